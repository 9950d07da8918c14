/*
 * Runs BaseDA against the real database through CountryDA, JALTARAAgeExpireDA and UserDA, with
 * each test adding its own rows.
 */
using System;
using EApp.Base;
using EApp.DA;
using Xunit;

namespace EApp.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void SaveInsertsUpdatesAndDeletesRows()
        {
            var countryDA = new CountryDA();
            var country = new COUNTRY { NAME = "Lào" };
            countryDA.Add(country);
            countryDA.Save();
            Assert.Equal("Lào", new CountryDA().GetItemById(country.ID).Name);

            var otherDA = new CountryDA();
            // Tracking happens only through GetById on this same DA object, so its Save writes the
            // changed NAME.
            var row = otherDA.GetById(country.ID);
            row.NAME = "Campuchia";
            otherDA.Save();
            Assert.Equal("Campuchia", new CountryDA().GetItemById(country.ID).Name);

            otherDA.Delete(row);
            otherDA.Save();
            Assert.Null(new CountryDA().GetById(country.ID));
            Assert.Null(new CountryDA().GetItemById(country.ID));
        }

        [Fact]
        public void FailedSaveWritesNothing()
        {
            var countryDA = new CountryDA();
            var country = new COUNTRY { NAME = "Thái Lan" };
            countryDA.Add(country);
            // GetById(-1) gives null, and queuing null makes Save throw at the delete step, after
            // the insert has already run.
            countryDA.Delete(countryDA.GetById(-1));
            Assert.ThrowsAny<Exception>(() => countryDA.Save());
            // The insert stored an ID before the failure, yet after the rollback no row has that
            // ID.
            Assert.NotEqual(0, country.ID);
            Assert.Null(new CountryDA().GetItemById(country.ID));
        }

        [Fact]
        public void GetAllOrdersBySort()
        {
            var ageExpireDA = new JALTARAAgeExpireDA();
            // Added later-first, so the ID order would list them the other way round; only ORDER
            // BY "SORT" puts earlier first.
            var later = new JALTARA_AGEEXPIRE { AGE = 85, SORT = 1000002 };
            var earlier = new JALTARA_AGEEXPIRE { AGE = 65, SORT = 1000001 };
            ageExpireDA.Add(later);
            ageExpireDA.Add(earlier);
            ageExpireDA.Save();

            var list = ageExpireDA.GetAll();
            Assert.True(list.FindIndex(m => m.ID == earlier.ID) < list.FindIndex(m => m.ID == later.ID));
        }

        [Fact]
        public void LoginJoinsFirstAndLastName()
        {
            // A GUID keeps the user name unique across runs.
            var userName = "login" + Guid.NewGuid().ToString("N");
            var userDA = new UserDA();
            userDA.Add(new USER { USERNAME = userName, FIRSTNAME = "Nguyễn", LASTNAME = "Văn An" });
            userDA.Save();

            var user = userDA.Login(userName);
            Assert.Equal("Nguyễn Văn An", user.FULLNAME);
            Assert.Equal(user.ID, userDA.GetByUserName(userName).ID);
            Assert.Null(userDA.Login(userName + "x"));
        }
    }
}
