/*
 * BaseDA for table COUNTRY, read as CountryModel; no members added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class CountryDA : BaseDA<COUNTRY, CountryModel>
    {
    }
}
