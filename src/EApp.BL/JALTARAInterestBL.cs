/*
 * Returns all interest records from JALTARAInterestDA, with an optional cache under
 * "JALTARAInterestBL-GetAll". When EnableCache is 1, a stored non-null list is returned without a
 * query. A missing key or a null value is refilled from the DA with TimeExpire, and any other
 * EnableCache value always queries the DA.
 */
using System.Collections.Generic;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
namespace EApp.BL
{
    public class JALTARAInterestBL : BaseBL
    {
        private readonly JALTARAInterestDA _interestDA = new JALTARAInterestDA();
         private readonly SettingConfigCache configCache = new SettingConfigCache();

		public List<JALTARAInterestModel> GetAll()
        {
            if(configCache.EnableCache != 1)
            {
              return  _interestDA.GetAll();
            }
            var keyCache = "JALTARAInterestBL-GetAll";
            // The key check comes before the read, so a key absent from the cache falls to the
            // path below instead of being cast.
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (List<JALTARAInterestModel>)Cache.GetCache(keyCache);//lay du lieu trong cache
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _interestDA.GetAll();//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _interestDA.GetAll();
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
        }
	}
}
