/*
 * BaseDA for table JALTARA_AGEEXPIRE; GetAll orders by its SORT column.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.DA
{
    public class JALTARAAgeExpireDA : BaseDA<JALTARA_AGEEXPIRE, JALTARAAgeExpireModel>
    {
    }
}
