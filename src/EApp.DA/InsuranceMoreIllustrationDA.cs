/*
 * BaseDA for table JALTARA_INSURANCEMORE_ILLUSTRATION, read as InsuranceMoreIllustrationModel;
 * nothing added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class InsuranceMoreIllustrationDA : BaseDA<JALTARA_INSURANCEMORE_ILLUSTRATION, InsuranceMoreIllustrationModel>
    {
    }
}
