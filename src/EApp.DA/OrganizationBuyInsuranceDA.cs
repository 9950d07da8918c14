/*
 * BaseDA for table JALTARA_ORGANIZATIONBUYINSURANCE, read as OrganizationBuyInsuranceModel;
 * nothing added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class OrganizationBuyInsuranceDA : BaseDA<JALTARA_ORGANIZATIONBUYINSURANCE, OrganizationBuyInsuranceModel>
    {
    }
}
