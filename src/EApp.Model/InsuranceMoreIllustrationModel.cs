namespace EApp.Model
{
    using System;

    /// <summary>
    /// Links one add-on cover to an illustration. TotalMoney and InputMoney are kept as separate
    /// values, so the amount entered can differ from the stored total.
    /// </summary>
    public class InsuranceMoreIllustrationModel : BaseModel
    {
        /// <summary>
        /// Minh họa hợp đồng bảo hiểm
        /// </summary>
        public decimal? IllustrationId { get; set; }

        /// <summary>
        /// Bảo hiểm thêm
        /// </summary>
        public decimal? InsuranceMoreId { get; set; }

        /// <summary>
        /// Người
        /// </summary>
        public decimal? Person { get; set; }

        /// <summary>
        /// Tổng số tiền
        /// </summary>
        public decimal? TotalMoney { get; set; }

        /// <summary>
        /// Số tiền nhập
        /// </summary>
        public decimal? InputMoney { get; set; }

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
