namespace EApp.Model
{
    using System;

    /// <summary>
    /// Lookup item for the relationship between a buyer or beneficiary and the insured person. Sort
    /// sets the display order.
    /// </summary>
    public class PersonRelationshipModel : BaseModel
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
