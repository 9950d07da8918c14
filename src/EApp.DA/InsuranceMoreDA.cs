/*
 * BaseDA for table INSURANCEMORE, read as InsuranceMoreModel; no members added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class InsuranceMoreDA : BaseDA<INSURANCEMORE, InsuranceMoreModel>
    {
    }
}
