/*
 * Copies every illustration value the model carries onto a JALTARA_ILLUSTRATION entity.
 * IllustrationController uses it both to fill a new entity before insert and to overwrite a loaded
 * one before saving. Because ID and CREATEDBY are copied as well, an update replaces them with
 * whatever the client sent.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapIllustrationExtensions
	{
		public static void Map(this JALTARA_ILLUSTRATION entity, IllustrationModel viewModel)
		{
			// The ID is copied as sent; Create later returns entity.ID to the caller.
			entity.ID = viewModel.ID;
			entity.INSURANCEID = viewModel.InsuranceId;
			entity.INSURANCE_AGE = viewModel.Insurance_Age;
			entity.INSURANCE_DURATIONCONTRACT = viewModel.Insurance_DurationContract;
			entity.INSURANCE_DURATIONPAID = viewModel.Insurance_DurationPaid;
			entity.INSURANCE_FEEBASE = viewModel.Insurance_Feebase;
			entity.INSURANCE_FEEBASEMORE = viewModel.Insurance_FeebaseMore;
			entity.INSURANCE_FEERECURING = viewModel.Insurance_Feerecuring;
			entity.INSURANCE_FEETIME = viewModel.Insurance_Feetime;
			entity.INSURANCE_PLANMONEY = viewModel.Insurance_PlanMoney;
			entity.INSURANCE_PLANPAID = viewModel.Insurance_PlanpaId;
			entity.INSURANCE_RIGHTSMORE = viewModel.Insurance_RightsMore;
			entity.INSURANCE_TOTAL = viewModel.Insurance_Total;
			entity.INSURANCE_TOTALMORE = viewModel.Insurance_TotalMore;
			entity.INTERESTID = viewModel.InterestID;
			entity.ORGANIZATIONBUYINSURANCEID = viewModel.OrganizationBuyInsuranceId;			
			entity.PERSONBUYINSURANCEID = viewModel.PersonBuyInsuranceId;
			entity.AGEEXPIREID = viewModel.AgeExpireID;
			entity.CREATEDBY = viewModel.CreatedBy;
			entity.MODIFIEDBY = viewModel.ModifiedBy;
			entity.MODIFIEDDATE = viewModel.ModifiedDate;
			entity.TOTALFEE_MORE = viewModel.TotalFee_More;
			entity.TOTALFEE_PLAN = viewModel.TotalFee_Plan;
		}
	}
}
