namespace EApp.Model
{
    using System;

    /// <summary>
    /// Add-on cover product. Type is a numeric code that groups add-ons, and Sort orders them in
    /// lists. Code is free text and nothing here requires it to be unique.
    /// </summary>
    public class InsuranceMoreModel : BaseModel
    {
        /// <summary>
        /// Tên
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Mã
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Mô tả
        /// </summary>
        public string Description { get; set; }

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

        /// <summary>
        /// Bảo hiểm thêm
        /// </summary>
        public decimal? Type { get; set; }

        /// <summary>
        /// Thứ tự
        /// </summary>
        public decimal? Sort { get; set; }
    }
}
