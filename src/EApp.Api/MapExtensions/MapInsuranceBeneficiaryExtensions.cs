/*
 * Copies a beneficiary model's personal, identity, career, contact and linking fields onto a
 * JALTARA_INSURANCEBENEFICIARY entity in place, including ID, the created stamp and the customer
 * and illustration links. Each value is assigned as given, with no checks or conversion, so
 * whatever the model holds replaces the entity's value.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapInsuranceBeneficiaryExtensions
	{
		public static void Map(this JALTARA_INSURANCEBENEFICIARY entity, InsuranceBeneficiaryModel viewModel)
		{
			entity.ID = viewModel.ID;
			entity.FULLNAME = viewModel.FullName;
			entity.ANDRESS_PERMANENT = viewModel.Andress_Permanent;
			entity.BIRTHDAY = viewModel.BirthDay;
			entity.CAREERDETAIL = viewModel.CareerDetail;
			entity.CAREERGROUPID = viewModel.CareerGroupId;
			entity.COUNTRYID = viewModel.CountryId;
			entity.CREATEDBY = viewModel.CreatedBy;
			entity.CREATEDDATE = viewModel.CreatedDate;
			entity.CUSTOMERID = viewModel.CustomerId;
			entity.EMAIL = viewModel.Email;
			entity.GENDER = viewModel.Gender;
			entity.IDENTITYTYPEID = viewModel.IdentityTypeId;
			entity.IDENTITY_DATE = viewModel.Identity_Date;
			entity.IDENTITY_NUM = viewModel.Identity_Num;			
			entity.IDENTITY_PLACE = viewModel.Identity_Place;
			// ILLUSTRATIONID ties this beneficiary to an illustration record.
			entity.ILLUSTRATIONID = viewModel.IllustrationId;
			entity.INCOMEAVERAGE = viewModel.IncomeAverage;
			entity.MARIALSTATUSID = viewModel.MarialStatusId;
			entity.PERSONRELATIONSHIPID = viewModel.PersonRelationshipId;
			entity.PHONE1 = viewModel.Phone1;
			entity.PHONE2 = viewModel.Phone2;
			entity.WORKPLACE = viewModel.WorkPlace;
			entity.MODIFIEDBY = viewModel.ModifiedBy;
			entity.MODIFIEDDATE = viewModel.ModifiedDate;
		}
	}
}
