/*
 * Returns all insurance-more records from InsuranceMoreDA, serving them from the cache key
 * "InsuranceMoreBL-GetAll" when EnableCache is 1 and a non-null list is stored there. Otherwise
 * the list is loaded from the DA and, if caching is on, saved under that key with TimeExpire
 * before it is returned.
 */
using System.Collections.Generic;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
namespace EApp.BL
{
    public class InsuranceMoreBL : BaseBL
    {
        private readonly InsuranceMoreDA _insuranceMoreDA = new InsuranceMoreDA();
         private readonly SettingConfigCache configCache = new SettingConfigCache();

		public List<InsuranceMoreModel> GetAll()
        {
            // With caching off, the DA is queried on every call and the key below is never built.
            if(configCache.EnableCache != 1)
            {
              return  _insuranceMoreDA.GetAll();
            }
            var keyCache = "InsuranceMoreBL-GetAll";
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (List<InsuranceMoreModel>)Cache.GetCache(keyCache);//lay du lieu trong cache
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _insuranceMoreDA.GetAll();//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _insuranceMoreDA.GetAll();
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
        }
	}
}
