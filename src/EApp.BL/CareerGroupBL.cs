using System.Collections.Generic;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
namespace EApp.BL
{
    /// <summary>
    /// Each public lookup serves from the shared cache only when its setting equals 1. Any other
    /// value reads the database on every call.
    /// </summary>
    public class CareerGroupBL : BaseBL
    {
        private readonly CareerGroupDA _careerGroupDA = new CareerGroupDA();
         private readonly SettingConfigCache configCache = new SettingConfigCache();

		public CareerGroupModel GetByid(decimal id)
        {
            // Only the value 1 enables caching. Values such as 0 or 2 both skip the cache.
            if(configCache.EnableCache != 1)
            {
              return  _careerGroupDA.GetItemById(id);
            }
            // A decimal keeps its scale when formatted, so ids 5 and 5.0m give different keys,
            // "CareerGroupBL-GetByid-5" and "CareerGroupBL-GetByid-5.0". The decimal separator
            // also follows the current culture.
            var keyCache = string.Format("CareerGroupBL-GetByid-{0}",id);
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (CareerGroupModel)Cache.GetCache(keyCache);//lay du lieu trong cache
                // A key can exist while holding null, because a null result from the database is
                // stored as well. That entry is deleted and the database is queried again.
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _careerGroupDA.GetItemById(id);//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _careerGroupDA.GetItemById(id);
             // A null result is stored here too, so the next call for this id also reaches the
             // database through the delete-and-reload path.
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
            }
		public List<CareerGroupModel> GetAll()
        {
            // This list is gated by EnableCustomCache, while GetByid is gated by EnableCache. The
            // two settings switch caching on and off independently.
            if(configCache.EnableCustomCache != 1)
            {
              return  _careerGroupDA.GetAll();
            }
            // There is one fixed key for the whole list. Each entry expires after TimeExpire, so
            // changes in the database may not show until then.
            var keyCache = "CareerGroupBL-GetAll";
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (List<CareerGroupModel>)Cache.GetCache(keyCache);//lay du lieu trong cache
                // An empty list is not null and is returned from the cache as it is. Only a null
                // entry triggers a reload.
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _careerGroupDA.GetAll();//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _careerGroupDA.GetAll();
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;        }
	}
}
