/*
 * Holds one family member under a PTTC_FINANCIALANALYSIS, with name, gender code, birthday,
 * relationship and career text, and audit stamps.
 */
namespace EApp.Base
{
    using System;
    
    public partial class PTTC_LISTFAMILY
    {
        public decimal ID { get; set; }
        public Nullable<decimal> FINANCIALANALYSISID { get; set; }
        public string NAME { get; set; }
        public Nullable<decimal> GENDER { get; set; }
        public Nullable<System.DateTime> BIRTHDAY { get; set; }
        /// <summary>
        /// RELATIONSHIP is free text, not a link to PERSONRELATIONSHIP, so its values are not
        /// checked against that lookup.
        /// </summary>
        public string RELATIONSHIP { get; set; }
        public string CARRER { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    
        public virtual PTTC_FINANCIALANALYSIS PTTC_FINANCIALANALYSIS { get; set; }
    }
}
