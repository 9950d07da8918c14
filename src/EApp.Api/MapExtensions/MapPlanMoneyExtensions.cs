/*
 * Copies a plan-money row's ID, contract year, total money, illustration link and created and
 * modified stamps from the model onto its entity in place.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapPlanMoneyExtensions
	{
		public static void Map(this JALTARA_PLANMONEY entity, PlanMoneyModel viewModel)
		{
			entity.ID = viewModel.ID;
			entity.CONTRACTYEAR = viewModel.ContractYear;
			entity.CREATEDBY = viewModel.CreatedBy;
			entity.MODIFIEDBY = viewModel.ModifiedBy;
			entity.MODIFIEDDATE = viewModel.ModifiedDate;
			entity.ILLUSTRATIONID = viewModel.IllustrationId;
			entity.TOTALMONEY = viewModel.TotalMoney;
			entity.CREATEDDATE = viewModel.CreatedDate;
		}
	}
}
