/*
 * BaseDA for table JALTARA_INSURANCEBENEFICIARY, read as InsuranceBeneficiaryModel; no members
 * added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class InsuranceBeneficiaryDA : BaseDA<JALTARA_INSURANCEBENEFICIARY, InsuranceBeneficiaryModel>
    {
    }
}
