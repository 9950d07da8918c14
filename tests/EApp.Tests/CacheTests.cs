/*
 * Tests how the BL classes cache list and by-id results through CacheProvider under
 * Settings.SetCache. The constructor drops both list keys so each test starts from the database.
 * By these expectations, caching is on only when the first argument is exactly 1, a second
 * argument of 1 caches the career group list alone, and a third argument of 0 keeps entries from
 * being reused. Dispose restores (0, 0, 1), which leaves caching off for later tests.
 */
using System;
using EApp.Base;
using EApp.BL;
using EApp.DA;
using EApp.Utils;
using Xunit;

namespace EApp.Tests
{
    public class CacheTests : IDisposable
    {
        private readonly CacheProvider _cache = new CacheProvider();

        public CacheTests()
        {
            _cache.DeleteCache("CountryBL-GetAll");
            _cache.DeleteCache("CareerGroupBL-GetAll");
        }

        public void Dispose()
        {
            Settings.SetCache(0, 0, 1);
        }

        private static void AddCountry()
        {
            var countryDA = new CountryDA();
            countryDA.Add(new COUNTRY { NAME = "Nhật Bản" });
            countryDA.Save();
        }

        private static void AddCareerGroup()
        {
            var careerGroupDA = new CareerGroupDA();
            careerGroupDA.Add(new CAREERGROUP { NAME = "Giáo viên" });
            careerGroupDA.Save();
        }

        [Fact]
        public void SettingOtherThanOneReadsDatabaseEveryCall()
        {
            // A first argument of 2 rather than 1 must make each GetAll see the new row.
            Settings.SetCache(2, 2, 1);
            var count = new CountryBL().GetAll().Count;
            AddCountry();
            Assert.Equal(count + 1, new CountryBL().GetAll().Count);
        }

        [Fact]
        public void ListIsServedFromCacheUntilItExpires()
        {
            Settings.SetCache(1, 0, 1);
            var cached = new CountryBL().GetAll();
            AddCountry();
            // Assert.Same requires the very list object cached by the first call, which lacks the
            // added country.
            Assert.Same(cached, new CountryBL().GetAll());

            _cache.DeleteCache("CountryBL-GetAll");
            // With a third argument of 0, the list must not be reused.
            Settings.SetCache(1, 0, 0);
            var expired = new CountryBL().GetAll();
            AddCountry();
            Assert.Equal(expired.Count + 1, new CountryBL().GetAll().Count);
        }

        [Fact]
        public void StoredNullIsDeletedAndLoadedAgain()
        {
            Settings.SetCache(1, 0, 1);
            var moneyDA = new AdditionalInsuranceMoneyDA();
            var money = new JALTARA_ADDITIONALINSURANCEMONEY { NAME = "Tiền bảo hiểm bổ sung" };
            moneyDA.Add(money);
            moneyDA.Save();
            // Plants a null under the by-id key; GetByid must treat it as absent, read the row,
            // and cache a real value.
            _cache.Set("AdditionalInsuranceMoneyBL-GetByid-" + money.ID, null, 1);

            Assert.Equal(money.NAME, new AdditionalInsuranceMoneyBL().GetByid(money.ID).Name);
            Assert.NotNull(_cache.GetCache("AdditionalInsuranceMoneyBL-GetByid-" + money.ID));
        }

        [Fact]
        public void EnableCustomCacheGatesOnlyCareerGroupList()
        {
            Settings.SetCache(0, 1, 1);
            var careerGroups = new CareerGroupBL().GetAll();
            var countries = new CountryBL().GetAll();
            AddCareerGroup();
            AddCountry();
            // Under (0, 1, 1) only the career group list is cached, while the country list
            // reflects the insert.
            Assert.Same(careerGroups, new CareerGroupBL().GetAll());
            Assert.Equal(countries.Count + 1, new CountryBL().GetAll().Count);

            Settings.SetCache(1, 0, 1);
            var count = new CareerGroupBL().GetAll().Count;
            AddCareerGroup();
            Assert.Equal(count + 1, new CareerGroupBL().GetAll().Count);
        }
    }
}
