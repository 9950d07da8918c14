/*
 * Row of table JALTARA_INSURANCEBENEFICIARY for BaseDA, mixing decimal values, dates and free
 * text. Text properties such as PHONE1, EMAIL and INCOMEAVERAGE are strings, so BaseDA stores them
 * unparsed, and unset nullable decimals and dates go to the database as SQL NULL. Reads match
 * columns to these properties by name ignoring case, so a column without a property of that name
 * is skipped.
 */
namespace EApp.Base
{
    using System;
    
    public partial class JALTARA_INSURANCEBENEFICIARY
    {
        /// <summary>
        /// Set by Save from the inserted row's key.
        /// </summary>
        public decimal ID { get; set; }
        public Nullable<decimal> ILLUSTRATIONID { get; set; }
        public Nullable<decimal> PERSONRELATIONSHIPID { get; set; }
        public string FULLNAME { get; set; }
        public string CUSTOMERID { get; set; }
        public Nullable<decimal> GENDER { get; set; }
        public Nullable<decimal> IDENTITYTYPEID { get; set; }
        public string IDENTITY_NUM { get; set; }
        public Nullable<System.DateTime> IDENTITY_DATE { get; set; }
        public string IDENTITY_PLACE { get; set; }
        public Nullable<System.DateTime> BIRTHDAY { get; set; }
        public Nullable<decimal> COUNTRYID { get; set; }
        public Nullable<decimal> MARIALSTATUSID { get; set; }
        public Nullable<decimal> CAREERGROUPID { get; set; }
        public string CAREERDETAIL { get; set; }
        public string WORKPLACE { get; set; }
        public string INCOMEAVERAGE { get; set; }
        public string ANDRESS_PERMANENT { get; set; }
        public string EMAIL { get; set; }
        public string PHONE1 { get; set; }
        public string PHONE2 { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    }
}
