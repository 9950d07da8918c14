/*
 * Row of table JALTARA_ILLUSTRATION for BaseDA, holding decimal amounts and durations. Every
 * property but ID is nullable, so a row may be saved with only one of them set. Null properties go
 * to the database as SQL NULL, and NULL columns read back leave the property null. The audit
 * fields CREATEDDATE through MODIFIEDBY are written only as the caller sets them, since BaseDA
 * fills in none of them.
 */
namespace EApp.Base
{
    using System;
    
    public partial class JALTARA_ILLUSTRATION
    {
        /// <summary>
        /// Key generated by the database on insert; Save writes it back here.
        /// </summary>
        public decimal ID { get; set; }
        public Nullable<decimal> PERSONBUYINSURANCEID { get; set; }
        public Nullable<decimal> ORGANIZATIONBUYINSURANCEID { get; set; }
        public Nullable<decimal> INSURANCEID { get; set; }
        public Nullable<decimal> INSURANCE_TOTAL { get; set; }
        public Nullable<decimal> INSURANCE_TOTALMORE { get; set; }
        public Nullable<decimal> INSURANCE_AGE { get; set; }
        public Nullable<decimal> INSURANCE_FEEBASE { get; set; }
        public Nullable<decimal> INSURANCE_FEEBASEMORE { get; set; }
        public Nullable<decimal> INSURANCE_FEETIME { get; set; }
        public Nullable<decimal> INSURANCE_DURATIONCONTRACT { get; set; }
        public Nullable<decimal> INSURANCE_DURATIONPAID { get; set; }
        public Nullable<decimal> INSURANCE_RIGHTSMORE { get; set; }
        public Nullable<decimal> INSURANCE_PLANPAID { get; set; }
        public Nullable<decimal> INSURANCE_FEERECURING { get; set; }
        public Nullable<decimal> INSURANCE_PLANMONEY { get; set; }
        public Nullable<decimal> AGEEXPIREID { get; set; }
        public Nullable<decimal> INTERESTID { get; set; }
        public Nullable<decimal> TOTALFEE_PLAN { get; set; }
        public Nullable<decimal> TOTALFEE_MORE { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    }
}
