/*
 * Holds one named line in the PTTC_PLANANALYSISPRIORITY collection of a PTTC_FINANCIALANALYSIS,
 * with audit stamps and both a FINANCIALANALYSISID and a reference to that parent.
 */
namespace EApp.Base
{
    using System;
    
    public partial class PTTC_PLANANALYSISPRIORITY
    {
        public decimal ID { get; set; }
        public string NAME { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        public Nullable<decimal> FINANCIALANALYSISID { get; set; }
    
        public virtual PTTC_FINANCIALANALYSIS PTTC_FINANCIALANALYSIS { get; set; }
    }
}
