using System.Collections.Generic;
using EApp.DA;
using EApp.Model;
using EApp.Utils;
namespace EApp.BL
{
    public class InsuranceBL : BaseBL
    {
        private readonly InsuranceDA _insuranceDA = new InsuranceDA();
         private readonly SettingConfigCache configCache = new SettingConfigCache();

		/// <summary>
		/// If EnableCache is not 1, every call reads the database.
		/// </summary>
		public InsuranceModel GetByid(decimal id)
        {
            if(configCache.EnableCache != 1)
            {
              return  _insuranceDA.GetItemById(id);
            }
            // Keys are prefixed with the class and method name, so they stay apart from
            // CareerGroupBL keys for the same id.
            var keyCache = string.Format("InsuranceBL-GetByid-{0}",id);
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (InsuranceModel)Cache.GetCache(keyCache);//lay du lieu trong cache
                // A stored null counts as a miss. It is deleted and loaded again from the
                // database.
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _insuranceDA.GetItemById(id);//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _insuranceDA.GetItemById(id);
             // The result is cached even when it is null.
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
            }
		public List<InsuranceModel> GetAll()
        {
            // Unlike the career group list, this list is gated by EnableCache.
            if(configCache.EnableCache != 1)
            {
              return  _insuranceDA.GetAll();
            }
            var keyCache = "InsuranceBL-GetAll";
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (List<InsuranceModel>)Cache.GetCache(keyCache);//lay du lieu trong cache
                // An empty list is served from the cache until TimeExpire passes.
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _insuranceDA.GetAll();//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _insuranceDA.GetAll();
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;        }
	}
}
