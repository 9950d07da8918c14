namespace EApp.Model
{
    using System;

    /// <summary>
    /// Lookup item for career groups. It has no Sort field, unlike the other lookup lists, so any
    /// display order must come from elsewhere.
    /// </summary>
    public class CareerGroupModel : BaseModel
    {
        /// <summary>
        /// Tên
        /// </summary>
        public string Name { get; set; }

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
    }
}
