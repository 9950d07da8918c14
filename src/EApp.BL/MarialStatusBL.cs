/*
 * Returns all marital status records from MarialStatusDA, cached under "MarialStatusBL-GetAll"
 * when EnableCache equals 1. A non-null cached list answers the call at once. A missing key or a
 * null value leads to a DA query, whose result is stored with TimeExpire and then returned.
 */
using System.Collections.Generic;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
namespace EApp.BL
{
    public class MarialStatusBL : BaseBL
    {
        private readonly MarialStatusDA _marialStatusDA = new MarialStatusDA();
         private readonly SettingConfigCache configCache = new SettingConfigCache();

		public List<MarialStatusModel> GetAll()
        {
            // The flag is read at the start of every call, so this one method covers both the
            // cached and the uncached behaviour.
            if(configCache.EnableCache != 1)
            {
              return  _marialStatusDA.GetAll();
            }
            var keyCache = "MarialStatusBL-GetAll";
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (List<MarialStatusModel>)Cache.GetCache(keyCache);//lay du lieu trong cache
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _marialStatusDA.GetAll();//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _marialStatusDA.GetAll();
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
        }
	}
}
