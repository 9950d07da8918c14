namespace EApp.Model
{
    using System;

    /// <summary>
    /// Lookup item for interest options. Name, Description and Sort are all optional. Sort orders
    /// the entries for display.
    /// </summary>
    public class JALTARAInterestModel : BaseModel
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

        /// <summary>
        /// Thứ tự
        /// </summary>
        public decimal? Sort { get; set; }
    }
}
