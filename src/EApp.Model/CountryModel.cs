namespace EApp.Model
{
    using System;

    /// <summary>
    /// Lookup item for countries. Status is a numeric code and is nullable. This item has no Sort
    /// field.
    /// </summary>
    public class CountryModel : BaseModel
    {

        /// <summary>
        /// Tên
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Tình trạng
        /// </summary>
        public decimal? Status { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public decimal? CreatedBy { get; set; }

        /// <summary>
        /// Ngày sửa
        /// </summary>
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Người sửa
        /// </summary>
        public decimal? ModifiedBy { get; set; }
    }
}
