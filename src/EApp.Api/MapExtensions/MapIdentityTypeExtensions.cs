/*
 * Copies an identity type model's ID, name, status and modification stamp onto the entity in
 * place, leaving other fields untouched.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapIdentityTypeExtensions
	{
		public static void Map(this IDENTITYTYPE entity, IdentityTypeModel viewModel)
		{
			entity.ID = viewModel.ID;
			entity.NAME = viewModel.Name;
			entity.STATUS = viewModel.Status;
			entity.MODIFIEDBY = viewModel.ModifiedBy;
			entity.MODIFIEDDATE = viewModel.ModifiedDate;
		}
	}
}
