/*
 * Returns the full country list from CountryDA, cached under the fixed key "CountryBL-GetAll" when
 * EnableCache equals 1. A cached non-null list is returned as it is. A missing key or a null entry
 * leads to a DA query, and its result is stored with configCache.TimeExpire before it is returned.
 */
using System.Collections.Generic;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
namespace EApp.BL
{
    public class CountryBL : BaseBL
    {
        private readonly CountryDA _countryDA = new CountryDA();
         private readonly SettingConfigCache configCache = new SettingConfigCache();

		public List<CountryModel> GetAll()
        {
            // Any EnableCache value other than 1 skips the cache entirely: nothing is read from it
            // and nothing is written to it.
            if(configCache.EnableCache != 1)
            {
              return  _countryDA.GetAll();
            }
            var keyCache = "CountryBL-GetAll";
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (List<CountryModel>)Cache.GetCache(keyCache);//lay du lieu trong cache
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _countryDA.GetAll();//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _countryDA.GetAll();
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
        }
	}
}
