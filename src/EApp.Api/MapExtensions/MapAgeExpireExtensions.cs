/*
 * Overwrites an age-expire entity's ID, age, status, sort order and modification stamp with the
 * model's values; other fields stay unchanged.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapAgeExpireExtensions
	{
		public static void Map(this JALTARA_AGEEXPIRE entity, JALTARAAgeExpireModel viewModel)
		{
			entity.ID = viewModel.ID;
			entity.AGE = viewModel.Age;
			entity.STATUS = viewModel.Status;
			entity.MODIFIEDBY = viewModel.ModifiedBy;
			entity.MODIFIEDDATE = viewModel.ModifiedDate;
			entity.SORT = viewModel.Sort;
		}
	}
}
