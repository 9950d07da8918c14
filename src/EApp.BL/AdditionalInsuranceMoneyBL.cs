/*
 * Reads additional insurance money records, by id or as a full list, from
 * AdditionalInsuranceMoneyDA with an optional cache in front. When EnableCache is not 1, every
 * call goes straight to the DA. Otherwise each method checks its key and returns a non-null cached
 * value. On a miss or a null entry it loads from the DA and stores the result with TimeExpire.
 */
using System.Collections.Generic;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
namespace EApp.BL
{
    public class AdditionalInsuranceMoneyBL : BaseBL
    {
        private readonly AdditionalInsuranceMoneyDA _additionalInsuranceMoneyDA = new AdditionalInsuranceMoneyDA();
         private readonly SettingConfigCache configCache = new SettingConfigCache();

		public AdditionalInsuranceMoneyModel GetByid(decimal id)
        {
            // Any value other than 1, such as 0, turns caching off for this call, so the cache is
            // neither read nor written.
            if(configCache.EnableCache != 1)
            {
              return  _additionalInsuranceMoneyDA.GetItemById(id);
            }
            // The key holds the decimal id as text, so id 5 gives
            // "AdditionalInsuranceMoneyBL-GetByid-5". Because decimal keeps its scale, 5.0 gives a
            // different key and a separate cache entry.
            var keyCache = string.Format("AdditionalInsuranceMoneyBL-GetByid-{0}",id);
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (AdditionalInsuranceMoneyModel)Cache.GetCache(keyCache);//lay du lieu trong cache
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _additionalInsuranceMoneyDA.GetItemById(id);//query xuong database
                // Whatever the DA returns is stored, null included; a later null read still leads
                // back to a DA query.
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _additionalInsuranceMoneyDA.GetItemById(id);
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
        }
		public List<AdditionalInsuranceMoneyModel> GetAll()
        {
            if(configCache.EnableCache != 1)
            {
              return  _additionalInsuranceMoneyDA.GetAll();
            }
            // A single fixed key serves the list, because the query takes no parameters.
            var keyCache = "AdditionalInsuranceMoneyBL-GetAll";
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (List<AdditionalInsuranceMoneyModel>)Cache.GetCache(keyCache);//lay du lieu trong cache
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _additionalInsuranceMoneyDA.GetAll();//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _additionalInsuranceMoneyDA.GetAll();
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
        }
	}
}
