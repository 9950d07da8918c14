namespace EApp.Model
{
    using System;

    /// <summary>
    /// Insurance product. Amount is a nullable decimal, so products without a set amount are
    /// allowed.
    /// </summary>
    public class InsuranceModel : BaseModel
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
        /// Null means no amount is set for the product.
        /// </summary>
        public decimal? Amount { get; set; }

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
