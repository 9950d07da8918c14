namespace EApp.Model
{
    using System;

    /// <summary>
    /// Benefit value for one contract year of an illustration. ContractYear is text, so sorting by
    /// it is lexical. For example, "10" sorts before "2".
    /// </summary>
    public class PlanMoneyModel : BaseModel
    {
        /// <summary>
        /// Minh họa hợp đồng bảo hiểm
        /// </summary>
        public decimal? IllustrationId { get; set; }
        /// <summary>
        /// Năm hợp đồng
        /// </summary>
        public string ContractYear { get; set; }

        /// <summary>
        /// Giá trị quyền lợi bảo hiểm
        /// </summary>
        public decimal? TotalMoney { get; set; }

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
