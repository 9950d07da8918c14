using EApp.DA;
using EApp.Model;
using EApp.Base;
using EApp.Utils;
namespace EApp.BL
{
    /// <summary>
    /// Each method follows the same order of steps: check the setting, build the key, read the
    /// cache, and on null or absence load from the database and store the result.
    /// </summary>
    public class UserBL : BaseBL
    {
        private readonly UserDA _userDA = new UserDA();
        SettingConfigCache configCache = new SettingConfigCache();
		public UserModel GetByid(decimal id)
        {
            if(configCache.EnableCache != 1)
            {
              return  _userDA.GetItemById(id);
            }
            // The id is formatted with its decimal scale, so 7 and 7.00m are cached under separate
            // keys.
            var keyCache = string.Format("UserBL-GetByid-{0}",id);
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (UserModel)Cache.GetCache(keyCache);//lay du lieu trong cache
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _userDA.GetItemById(id);//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _userDA.GetItemById(id);
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
            }
		/// <summary>
		/// The result for a user name is cached for TimeExpire. Changes to that account in the
		/// database are not seen until the entry expires or is deleted.
		/// </summary>
		public UserModel Login(string userName)
        {
            if(configCache.EnableCache != 1)
            {
              return  _userDA.Login(userName);
            }
            // The key uses the user name exactly as given, so "Admin" and "admin" are separate
            // entries. A null user name gives the key "UserBL-Login-".
            var keyCache = string.Format("UserBL-Login-{0}",userName);
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                var dataCache = (UserModel)Cache.GetCache(keyCache);//lay du lieu trong cache
                // When no user matches, null is stored, and every later call deletes that entry
                // and queries the database again.
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _userDA.Login(userName);//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _userDA.Login(userName);
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;        }
		public USER GetByUserName(string userName)
        {
            if(configCache.EnableCache != 1)
            {
              return  _userDA.GetByUserName(userName);
            }
            // This method uses a different key prefix from Login, so the same user name is cached
            // separately in each.
            var keyCache = string.Format("UserBL-GetByUserName-{0}",userName);
            if (Cache.KeyExistsCache(keyCache))//kiem tra xem key ton tai trong cache khong
            {
                // A cached value must be a USER. A different type stored under this key makes the
                // cast throw.
                var dataCache = (USER)Cache.GetCache(keyCache);//lay du lieu trong cache
                if(dataCache != null)
                {
                    return dataCache; //neu lay duoc trong cache, khong can query xuong database nua
                }
                Cache.DeleteCache(keyCache);// trong truong hop lay du lieu trong cache bi null, tien hanh xoa no di
                var data = _userDA.GetByUserName(userName);//query xuong database
                Cache.Set(keyCache, data, configCache.TimeExpire);//cache lai du lieu moi
                return data;//tra ket qua ve cho client
            }
            //truong hop khi chua co data cache
             var datanew = _userDA.GetByUserName(userName);
             // A null result is stored as well, and the next call treats it as a miss.
             Cache.Set(keyCache, datanew, configCache.TimeExpire);
             return datanew;
            }
	}
}
