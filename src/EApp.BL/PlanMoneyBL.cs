/*
 * Returns all plan money records from PlanMoneyDA, using the cache key "PlanMoneyBL-GetAll" when
 * EnableCache equals 1. A non-null cached list is returned without a query. A missing or null
 * entry is reloaded from the DA and stored with TimeExpire, and with caching off every call hits
 * the DA.
 */
using System.Collections.Generic;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
namespace EApp.BL
{
    public class PlanMoneyBL : BaseBL
    {
        private readonly PlanMoneyDA _planMoneyDA = new PlanMoneyDA();
         private readonly SettingConfigCache configCache = new SettingConfigCache();

		public List<PlanMoneyModel> GetAll()
        {
            if(configCache.EnableCache != 1)
            {
              return  _planMoneyDA.GetAll();
            }
            // The fixed key means all callers of this method share a single cached list.
            var keyCache = "PlanMoneyBL-GetAll";
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (List<PlanMoneyModel>)Cache.GetCache(keyCache);//lay du lieu trong cache
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _planMoneyDA.GetAll();//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _planMoneyDA.GetAll();
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
        }
	}
}
