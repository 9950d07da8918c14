/*
 * Holds one illustration record. It links to the buying person or organization and to the
 * insurance, and keeps amounts, age, fees, durations, plan values, the chosen age-expire and
 * interest IDs, audit fields and fee totals. Every field except the inherited ID is nullable.
 */
namespace EApp.Model
{
    using System;

    public class IllustrationModel : BaseModel
    {
        public decimal? PersonBuyInsuranceId { get; set; }
        public decimal? OrganizationBuyInsuranceId { get; set; }
        public decimal? InsuranceId { get; set; }
        public decimal? Insurance_Total { get; set; }
        public decimal? Insurance_TotalMore { get; set; }
        public decimal? Insurance_Age { get; set; }
        public decimal? Insurance_Feebase { get; set; }
        public decimal? Insurance_FeebaseMore { get; set; }
        public decimal? Insurance_Feetime { get; set; }
        public decimal? Insurance_DurationContract { get; set; }
        public decimal? Insurance_DurationPaid { get; set; }
        public decimal? Insurance_RightsMore { get; set; }
        public decimal? Insurance_PlanpaId { get; set; }
        public decimal? Insurance_Feerecuring { get; set; }
        public decimal? Insurance_PlanMoney { get; set; }
        public decimal? AgeExpireID { get; set; }
        public decimal? InterestID { get; set; }
        public DateTime? CreatedDate { get; set; }
        public decimal? CreatedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public decimal? ModifiedBy { get; set; }
        /// <summary>
        /// TotalFee_Plan and TotalFee_More are plain stored values; nothing here derives them from
        /// the fee fields.
        /// </summary>
        public decimal? TotalFee_Plan { get; set; }
        public decimal? TotalFee_More { get; set; }

    }
}
