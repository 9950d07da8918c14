/*
 * BaseDA for table MARIALSTATU, read as MarialStatusModel; no members added.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class MarialStatusDA : BaseDA<MARIALSTATU, MarialStatusModel>
    {
    }
}
