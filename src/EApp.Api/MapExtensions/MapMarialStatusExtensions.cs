/*
 * Copies a marital status model's ID, name, status and modification stamp onto the entity in
 * place, leaving other fields untouched.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapMarialStatusExtensions
	{
		public static void Map(this MARIALSTATU entity, MarialStatusModel viewModel)
		{
			entity.ID = viewModel.ID;
			entity.NAME = viewModel.Name;
			entity.STATUS = viewModel.Status;
			entity.MODIFIEDBY = viewModel.ModifiedBy;
			entity.MODIFIEDDATE = viewModel.ModifiedDate;
		}
	}
}
