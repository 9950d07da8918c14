/*
 * Holds one named solution line under a PTTC_FINANCIALANALYSIS, with audit stamps.
 */
namespace EApp.Base
{
    using System;
    
    public partial class PTTC_SOLUTIONANALYSIS
    {
        public decimal ID { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// SORTORDER is nullable and unchecked, so two lines may share a value or have none.
        /// </summary>
        public Nullable<decimal> SORTORDER { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        public Nullable<decimal> FINANCIALANALYSISID { get; set; }
    
        public virtual PTTC_FINANCIALANALYSIS PTTC_FINANCIALANALYSIS { get; set; }
    }
}
