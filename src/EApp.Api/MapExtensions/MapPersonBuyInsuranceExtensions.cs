/*
 * Copies a PersonBuyInsuranceModel onto its entity in place, covering personal, identity, career,
 * income, contact and address fields, the linked type and group IDs, and the created and modified
 * stamps. BIRTH_PLACE, TAXUS, PHONE2, ANDRESS_FOREIGN, IDENTITYNUM and EMAIL are each assigned on
 * two lines from the same property. Because the later line runs last, it decides the stored value,
 * so a change to one of these mappings needs both lines kept in step.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapPersonBuyInsuranceExtensions
	{
		public static void Map(this JALTARA_PERSONBUYINSURANCE entity, PersonBuyInsuranceModel viewModel)
		{
			entity.ID = viewModel.ID;
			entity.FULLNAME = viewModel.FullName;
			entity.GENDER = viewModel.Gender;
			entity.EMAIL = viewModel.Email;
			entity.CREATEDDATE = viewModel.CreatedDate;
			entity.CREATEDBY = viewModel.CreatedBy;
			entity.MODIFIEDBY = viewModel.ModifiedBy;
			entity.IDENTITYTYPEID = viewModel.IdentityTypeId;
			entity.BIRTH_PLACE = viewModel.Birth_Place;
			entity.CAREERGROUPID = viewModel.CareerGroupId;
			entity.TAXUS = viewModel.TaxUs;
			entity.PHONE2 = viewModel.Phone2;
			entity.ANDRESS_FOREIGN = viewModel.Andress_Foreign;
			entity.PERSONRELATIONSHIPID = viewModel.PersonRelationshipId;
			entity.MODIFIEDDATE = viewModel.ModifiedDate;
			entity.IDENTITYNUM = viewModel.IdentityNum;
			entity.IDENTITYDATE = viewModel.IdentityDate;
			entity.IDENTITYPLACE = viewModel.IdentityPlace;
			entity.BIRTHDAY = viewModel.BirthDay;
			// This later assignment of BIRTH_PLACE runs after the earlier one and decides the
			// final value.
			entity.BIRTH_PLACE = viewModel.Birth_Place;
			entity.COUNTRYID = viewModel.CountryId;
			entity.MARIALSTATUSID = viewModel.MarialStatusId;
			entity.CAREERDETAIL = viewModel.CareerDetail;
			entity.IDENTITYNUM = viewModel.IdentityNum;
			entity.WORKPLACE = viewModel.WorkPlace;
			entity.INCOMEAVERAGE = viewModel.IncomeAverage;
			entity.PHONE1 = viewModel.Phone1;
			entity.PHONE2 = viewModel.Phone2;
			entity.TAXUS = viewModel.TaxUs;
			entity.ANDRESS_PERMANENT = viewModel.Andress_Permanent;
			entity.ANDRESS_FOREIGN = viewModel.Andress_Foreign;
			entity.EMAIL = viewModel.Email;
		}
	}
}
