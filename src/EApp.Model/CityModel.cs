namespace EApp.Model
{
    using System;

    /// <summary>
    /// Lookup item for cities. Districts point to a city through CITYID. STATUS is a nullable
    /// numeric code.
    /// </summary>
    public class CityModel : BaseModel
    {
        /// <summary>
        /// Tên
        /// </summary>
        public string NAME { get; set; }

        /// <summary>
        /// Tình trạng
        /// </summary>
        public decimal? STATUS { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime? CREATEDDATE { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public decimal? CREATEDBY { get; set; }

        /// <summary>
        /// Ngày sửa
        /// </summary>
        public DateTime? MODIFIEDDATE { get; set; }

        /// <summary>
        /// Người sửa
        /// </summary>
        public decimal? MODIFIEDBY { get; set; }
    }
}
