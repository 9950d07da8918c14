/*
 * BaseDA for table JALTARA_PERSONBUYINSURANCE, read as PersonBuyInsuranceModel; no members added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class PersonBuyInsuranceDA : BaseDA<JALTARA_PERSONBUYINSURANCE, PersonBuyInsuranceModel>
    {
    }
}
