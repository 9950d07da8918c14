/*
 * BaseDA for table CAREERGROUP, read as CareerGroupModel; no members added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class CareerGroupDA : BaseDA<CAREERGROUP, CareerGroupModel>
    {
    }
}
