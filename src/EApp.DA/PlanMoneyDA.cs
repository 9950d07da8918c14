/*
 * BaseDA for table JALTARA_PLANMONEY, read as PlanMoneyModel; no members added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class PlanMoneyDA : BaseDA<JALTARA_PLANMONEY, PlanMoneyModel>
    {
    }
}
