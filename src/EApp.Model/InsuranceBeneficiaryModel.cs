/*
 * Holds one beneficiary record: illustration and relationship IDs, identity, birth, nationality,
 * marital, career and income details, address, contacts, and audit fields.
 */
namespace EApp.Model
{
    using System;

    public class InsuranceBeneficiaryModel : BaseModel
    {
        public decimal? IllustrationId { get; set; }
        public decimal? PersonRelationshipId { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// CustomerId is a string, unlike the decimal ID fields around it.
        /// </summary>
        public string CustomerId { get; set; }
        public decimal? Gender { get; set; }
        /// <summary>
        /// Identity type is a nullable decimal ID here, while the history beneficiary model keeps
        /// IDENTITY_TYPE as a string.
        /// </summary>
        public decimal? IdentityTypeId { get; set; }
        public string Identity_Num { get; set; }
        public DateTime? Identity_Date { get; set; }
        public string Identity_Place { get; set; }
        public DateTime? BirthDay { get; set; }
        public decimal? CountryId { get; set; }
        public decimal? MarialStatusId { get; set; }
        public decimal? CareerGroupId { get; set; }
        public string CareerDetail { get; set; }
        public string WorkPlace { get; set; }
        public string IncomeAverage { get; set; }
        /// <summary>
        /// The address is a string here but a decimal in the history beneficiary model.
        /// </summary>
        public string Andress_Permanent { get; set; }
        public string Email { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public DateTime? CreatedDate { get; set; }
        public decimal? CreatedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public decimal? ModifiedBy { get; set; }
    }
}
