/*
 * BaseDA for table IDENTITYTYPE, read as IdentityTypeModel; no members added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class IdentityTypeDA : BaseDA<IDENTITYTYPE, IdentityTypeModel>
    {
    }
}
