/*
 * BaseDA for table INSURANCE, read as InsuranceModel; no members added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class InsuranceDA : BaseDA<INSURANCE, InsuranceModel>
    {
    }
}
