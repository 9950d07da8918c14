/*
 * Row of table JALTARA_PERSONBUYINSURANCE for BaseDA. BaseDA writes every property shown except
 * ID, so these 25 columns take parameters @p0 to @p24, and ID is bound as @p25 in the UPDATE.
 * Unset nullable properties are written as SQL NULL and read back as null, while strings such as
 * PHONE1 and INCOMEAVERAGE are stored as given.
 */
namespace EApp.Base
{
    using System;
    
    public partial class JALTARA_PERSONBUYINSURANCE
    {
        public decimal ID { get; set; }
        public string FULLNAME { get; set; }
        public Nullable<decimal> GENDER { get; set; }
        public Nullable<decimal> IDENTITYTYPEID { get; set; }
        public string IDENTITYNUM { get; set; }
        public Nullable<System.DateTime> IDENTITYDATE { get; set; }
        public string IDENTITYPLACE { get; set; }
        public Nullable<System.DateTime> BIRTHDAY { get; set; }
        public string BIRTH_PLACE { get; set; }
        public Nullable<decimal> COUNTRYID { get; set; }
        public Nullable<decimal> MARIALSTATUSID { get; set; }
        public Nullable<decimal> CAREERGROUPID { get; set; }
        public Nullable<decimal> PERSONRELATIONSHIPID { get; set; }
        public string CAREERDETAIL { get; set; }
        public string WORKPLACE { get; set; }
        public string INCOMEAVERAGE { get; set; }
        public string PHONE1 { get; set; }
        public string PHONE2 { get; set; }
        public Nullable<decimal> TAXUS { get; set; }
        public string ANDRESS_PERMANENT { get; set; }
        public string ANDRESS_FOREIGN { get; set; }
        public string EMAIL { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    }
}
