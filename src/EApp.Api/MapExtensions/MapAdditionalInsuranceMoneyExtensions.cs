/*
 * Copies ID, name, status, modification stamp and sort order from the model onto an existing
 * entity in place; every other entity field is left as it was.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapAdditionalInsuranceMoneyExtensions
	{
		public static void Map(this JALTARA_ADDITIONALINSURANCEMONEY entity, AdditionalInsuranceMoneyModel viewModel)
		{
			entity.ID = viewModel.ID;
			entity.NAME = viewModel.Name;
			entity.STATUS = viewModel.Status;			
			entity.MODIFIEDBY = viewModel.ModifiedBy;
			entity.MODIFIEDDATE = viewModel.ModifiedDate;
			entity.SORT = viewModel.Sort;
		}
	}
}
