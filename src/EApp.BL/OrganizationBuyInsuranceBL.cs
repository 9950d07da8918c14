/*
 * Returns all organisation buyer records from OrganizationBuyInsuranceDA, cached under
 * "OrganizationBuyInsuranceBL-GetAll" when EnableCache is 1. A stored non-null list is returned
 * directly. A missing key or a null value makes the method query the DA, cache that result with
 * TimeExpire and return it. Any other flag value goes straight to the DA.
 */
using System.Collections.Generic;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
namespace EApp.BL
{
    public class OrganizationBuyInsuranceBL : BaseBL
    {
        private readonly OrganizationBuyInsuranceDA _organizationBuyInsuranceDA = new OrganizationBuyInsuranceDA();
         private readonly SettingConfigCache configCache = new SettingConfigCache();

		public List<OrganizationBuyInsuranceModel> GetAll()
        {
            if(configCache.EnableCache != 1)
            {
              return  _organizationBuyInsuranceDA.GetAll();
            }
            var keyCache = "OrganizationBuyInsuranceBL-GetAll";
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                // A null read here is handled by the removal and refill below, not returned to the
                // caller.
                var dataCache = (List<OrganizationBuyInsuranceModel>)Cache.GetCache(keyCache);//lay du lieu trong cache
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _organizationBuyInsuranceDA.GetAll();//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _organizationBuyInsuranceDA.GetAll();
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
        }
	}
}
