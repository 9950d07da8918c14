namespace EApp.Model
{
    using System;

    /// <summary>
    /// Lookup item for add-on cover amounts. Every field besides ID is nullable, so a row may carry
    /// a name alone. Sort orders the entries when they are listed.
    /// </summary>
    public class AdditionalInsuranceMoneyModel : BaseModel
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

        /// <summary>
        /// Thứ tự
        /// </summary>
        public decimal? Sort { get; set; }
    }
}
