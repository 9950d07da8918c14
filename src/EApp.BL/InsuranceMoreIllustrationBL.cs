/*
 * Returns all insurance-more illustration records from InsuranceMoreIllustrationDA. When
 * EnableCache equals 1, the list is read from "InsuranceMoreIllustrationBL-GetAll" if a non-null
 * value is stored there. A missing key or a null value causes a DA query, and its result is cached
 * with TimeExpire. Any other setting bypasses the cache.
 */
using System.Collections.Generic;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
namespace EApp.BL
{
    public class InsuranceMoreIllustrationBL : BaseBL
    {
        private readonly InsuranceMoreIllustrationDA _insuranceMoreIllustrationDA = new InsuranceMoreIllustrationDA();
         private readonly SettingConfigCache configCache = new SettingConfigCache();

		public List<InsuranceMoreIllustrationModel> GetAll()
        {
            if(configCache.EnableCache != 1)
            {
              return  _insuranceMoreIllustrationDA.GetAll();
            }
            var keyCache = "InsuranceMoreIllustrationBL-GetAll";
            // The cast to the list type throws if the key holds an object of another type, and
            // that exception passes straight out of GetAll.
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (List<InsuranceMoreIllustrationModel>)Cache.GetCache(keyCache);//lay du lieu trong cache
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _insuranceMoreIllustrationDA.GetAll();//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _insuranceMoreIllustrationDA.GetAll();
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
        }
	}
}
