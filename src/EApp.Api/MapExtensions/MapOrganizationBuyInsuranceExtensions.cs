/*
 * Copies an organization buyer's details onto its entity in place. These cover the organization's
 * name, email, phones, business number, business areas, license date and tax codes, together with
 * the contact person's name, birth data, identity number, addresses, email and phone, and the
 * created and modified stamps.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapOrganizationBuyInsuranceExtensions
	{
		public static void Map(this JALTARA_ORGANIZATIONBUYINSURANCE entity, OrganizationBuyInsuranceModel viewModel)
		{
			entity.ID = viewModel.ID;
			entity.ANDRESSCONTACT = viewModel.AndressContact;
			entity.ANDRESS_PERMANENT = viewModel.Andress_Permanent;			
			entity.BIRTHDAY = viewModel.BirthDay;
			// BIRTHDAY and BIRTH_DATE are separate entity fields, each copied from its own model
			// property.
			entity.BIRTH_DATE = viewModel.Birth_Date;
			entity.BIRTH_PLACE = viewModel.Birth_Place;
			entity.BUSINESSAREAS = viewModel.BusinessAreas;
			entity.BUSINESSNUM = viewModel.BusinessNum;
			entity.EMAIL = viewModel.Email;
			entity.FULLNAME = viewModel.FullName;
			entity.DATEOFLICENSE = viewModel.DateOfLicense;
			entity.IDENTITYNUM = viewModel.IdentityNum;
			entity.ORGANNIZATIONEMAIL = viewModel.OrgannizationEmail;
			entity.ORGANNIZATIONNAME = viewModel.OrgannizationName;
			entity.ORGANNIZATIONPHONE1 = viewModel.OrgannizationPhone1;
			entity.ORGANNIZATIONPHONE2 = viewModel.OrgannizationPhone2;
			entity.PHONE = viewModel.Phone;
			entity.TAXCODE = viewModel.TaxCode;
			entity.TAXUS = viewModel.TaxUs;
			entity.CREATEDBY = viewModel.CreatedBy;
			entity.MODIFIEDBY = viewModel.ModifiedBy;
			entity.CREATEDDATE = viewModel.CreatedDate;
			entity.MODIFIEDDATE = viewModel.ModifiedDate;
		}
	}
}
