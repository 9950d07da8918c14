/*
 * Groups a code string with ten lists of lookup models, covering identity types, career groups,
 * marital statuses, relationships, countries, age-expire and interest options, additional amounts,
 * insurance products and add-ons.
 */
using System.Collections.Generic;

namespace EApp.Model
{
    public class FormJALTARAIllustrationModel
    {
        public string Code { get; set; }

        /// <summary>
        /// None of these lists is created here, so each stays null until assigned.
        /// </summary>
        public List<IdentityTypeModel> IdentityTypeModels { get; set; }

        public List<CareerGroupModel> CareerGroupModels { get; set; }

        public List<MarialStatusModel> MarialStatusModels { get; set; }

        public List<PersonRelationshipModel> PersonRelationshipModels { get; set; }

        public List<CountryModel> CountryModels { get; set; }

        public List<JALTARAAgeExpireModel> AgeExpireModels { get; set; }

        public List<JALTARAInterestModel> InterestModels { get; set; }

        public List<AdditionalInsuranceMoneyModel> AdditionalInsuranceMoneyModels { get; set; }

        public List<InsuranceModel> InsuranceModels { get; set; }

        public List<InsuranceMoreModel> InsuranceMoreModels { get; set; }
    }
}
