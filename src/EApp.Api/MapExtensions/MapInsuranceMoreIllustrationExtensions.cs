/*
 * Copies a record linking an illustration to an InsuranceMore entry onto its entity, including
 * both IDs, the person, the total money and the created and modified stamps.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapInsuranceMoreIllustrationExtensions
	{
		public static void Map(this JALTARA_INSURANCEMORE_ILLUSTRATION entity, InsuranceMoreIllustrationModel viewModel)
		{
			entity.ID = viewModel.ID;
			entity.CREATEDBY = viewModel.CreatedBy;
			entity.CREATEDDATE = viewModel.CreatedDate;
			entity.ILLUSTRATIONID = viewModel.IllustrationId;
			entity.INSURANCEMOREID = viewModel.InsuranceMoreId;
			entity.PERSON = viewModel.Person;
			entity.TOTALMONEY = viewModel.TotalMoney;
			entity.MODIFIEDBY = viewModel.ModifiedBy;
			entity.MODIFIEDDATE = viewModel.ModifiedDate;
		}
	}
}
