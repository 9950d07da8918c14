/*
 * Overwrites an interest entity's ID, name, status, sort order and modification stamp with the
 * model's values; other fields stay unchanged.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapInterestExtensions
	{
		public static void Map(this JALTARA_INTEREST entity, JALTARAInterestModel viewModel)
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
