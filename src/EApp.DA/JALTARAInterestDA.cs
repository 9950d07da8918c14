/*
 * BaseDA for table JALTARA_INTEREST; GetAll orders by its SORT column.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class JALTARAInterestDA : BaseDA<JALTARA_INTEREST, JALTARAInterestModel>
    {
    }
}
