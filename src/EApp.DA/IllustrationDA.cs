/*
 * BaseDA for table JALTARA_ILLUSTRATION, read as IllustrationModel; no members added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class IllustrationDA : BaseDA<JALTARA_ILLUSTRATION, IllustrationModel>
    {
    }
}
