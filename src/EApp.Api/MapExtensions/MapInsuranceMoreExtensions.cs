/*
 * Copies an InsuranceMoreModel onto its entity in place, covering ID, name, status, type, sort
 * order and both the created and modified stamps.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
	public static class MapInsuranceMoreExtensions
	{
		public static void Map(this INSURANCEMORE entity, InsuranceMoreModel viewModel)
		{
			entity.ID = viewModel.ID;
			entity.NAME = viewModel.Name;
			entity.STATUS = viewModel.Status;			
			entity.MODIFIEDBY = viewModel.ModifiedBy;
			entity.MODIFIEDDATE = viewModel.ModifiedDate;
			entity.CREATEDDATE = viewModel.CreatedDate;
			entity.CREATEDBY = viewModel.CreatedBy;
			entity.SORT = viewModel.Sort;
			entity.TYPE = viewModel.Type;
		}
	}
}
