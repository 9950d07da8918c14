/*
 * Offers two ways of copying a UserModel onto a USER entity. Map copies every listed field
 * including PASSWORD. MapUpdate copies the same fields except PASSWORD, so an entity loaded from
 * storage keeps the password it already held. Both copy ID, the created stamps, the failed-attempt
 * count, last activity date and status straight from the model.
 */
using EApp.Base;
using EApp.Model;

namespace EApp.Api.MapExtensions
{
    public static class MapUserExtensions
    {
        /// <summary>
        /// PASSWORD is assigned exactly as the model holds it, with no transformation applied here.
        /// </summary>
        public static void Map(this USER entity, UserModel viewModel)
        {
            entity.ID = viewModel.ID;
            entity.FIRSTNAME = viewModel.FIRSTNAME;
            entity.LASTNAME = viewModel.LASTNAME;
            entity.USERNAME = viewModel.USERNAME;
            entity.PASSWORD = viewModel.PASSWORD;
            entity.BIRTHDAY = viewModel.BIRTHDAY;
            entity.ADDRESSFULL = viewModel.ADDRESSFULL;
            entity.CITYID = viewModel.CITYID;
            entity.CODE = viewModel.CODE;
            entity.COUNTRYID = viewModel.COUNTRYID;
            entity.CREATEDBY = viewModel.CREATEDBY;
            entity.EMAIL = viewModel.EMAIL;
            entity.GENDER = viewModel.GENDER;
            entity.CREATEDDATE = viewModel.CREATEDDATE;
            entity.MODIFIEDBY = viewModel.MODIFIEDBY;
            entity.MODIFIEDDATE = viewModel.MODIFIEDDATE;
            entity.FAILEDPASSWORDATTEMPTCOUNT = viewModel.FAILEDPASSWORDATTEMPTCOUNT;
            entity.LASTACTIVITYDATE = viewModel.LASTACTIVITYDATE;
            entity.STATUS = viewModel.STATUS;
            entity.PHONE = viewModel.PHONE;
        }
        /// <summary>
        /// Differs from Map only in skipping PASSWORD; every other field, including
        /// FAILEDPASSWORDATTEMPTCOUNT and STATUS, still comes from the model.
        /// </summary>
        public static void MapUpdate(this USER entity, UserModel viewModel)
        {
            entity.ID = viewModel.ID;
            entity.FIRSTNAME = viewModel.FIRSTNAME;
            entity.LASTNAME = viewModel.LASTNAME;
            entity.USERNAME = viewModel.USERNAME;
            entity.BIRTHDAY = viewModel.BIRTHDAY;
            entity.ADDRESSFULL = viewModel.ADDRESSFULL;
            entity.CITYID = viewModel.CITYID;
            entity.CODE = viewModel.CODE;
            entity.COUNTRYID = viewModel.COUNTRYID;
            entity.CREATEDBY = viewModel.CREATEDBY;
            entity.EMAIL = viewModel.EMAIL;
            entity.GENDER = viewModel.GENDER;
            entity.CREATEDDATE = viewModel.CREATEDDATE;
            entity.MODIFIEDBY = viewModel.MODIFIEDBY;
            entity.MODIFIEDDATE = viewModel.MODIFIEDDATE;
            entity.FAILEDPASSWORDATTEMPTCOUNT = viewModel.FAILEDPASSWORDATTEMPTCOUNT;
            entity.LASTACTIVITYDATE = viewModel.LASTACTIVITYDATE;
            entity.STATUS = viewModel.STATUS;
            entity.PHONE = viewModel.PHONE;
        }
    }
}
