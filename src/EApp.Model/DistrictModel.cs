namespace EApp.Model
{
    using System;

    /// <summary>
    /// District belonging to a city through CITYID. A null CITYID leaves the district unattached.
    /// Property names are upper case, matching the column names.
    /// </summary>
    public class DistrictModel : BaseModel
    {
        public decimal? CITYID { get; set; }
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
