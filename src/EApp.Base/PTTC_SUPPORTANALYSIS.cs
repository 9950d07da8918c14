/*
 * Holds one named line with a nullable AMOUNT in the PTTC_SUPPORTANALYSIS collection of a
 * PTTC_FINANCIALANALYSIS.
 */
namespace EApp.Base
{
    using System;
    
    public partial class PTTC_SUPPORTANALYSIS
    {
        public decimal ID { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// A null AMOUNT means no value was set. LINQ Sum over decimal? skips nulls, so the amounts
        /// 10, null and 5 add up to 15.
        /// </summary>
        public Nullable<decimal> AMOUNT { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        public Nullable<decimal> FINANCIALANALYSISID { get; set; }
    
        public virtual PTTC_FINANCIALANALYSIS PTTC_FINANCIALANALYSIS { get; set; }
    }
}
