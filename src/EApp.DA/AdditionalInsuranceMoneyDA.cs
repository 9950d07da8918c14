/*
 * BaseDA for table JALTARA_ADDITIONALINSURANCEMONEY, read as AdditionalInsuranceMoneyModel; no
 * members added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class AdditionalInsuranceMoneyDA : BaseDA<JALTARA_ADDITIONALINSURANCEMONEY, AdditionalInsuranceMoneyModel>
    {
    }
}
