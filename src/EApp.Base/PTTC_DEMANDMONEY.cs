/*
 * Holds one named line with a MONEYDEBIT amount in the PTTC_DEMANDMONEY collection of a
 * PTTC_FINANCIALANALYSIS. Its properties share their names and types with those of PTTC_DEBITS.
 */
namespace EApp.Base
{
    using System;
    
    public partial class PTTC_DEMANDMONEY
    {
        public decimal ID { get; set; }
        public string NAME { get; set; }
        public Nullable<decimal> MONEYDEBIT { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        public Nullable<decimal> FINANCIALANALYSISID { get; set; }
    
        public virtual PTTC_FINANCIALANALYSIS PTTC_FINANCIALANALYSIS { get; set; }
    }
}
