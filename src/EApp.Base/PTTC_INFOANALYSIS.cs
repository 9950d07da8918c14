/*
 * Holds one income record under a PTTC_FINANCIALANALYSIS, with a monthly income, an extra amount
 * and a total.
 */
namespace EApp.Base
{
    using System;
    
    public partial class PTTC_INFOANALYSIS
    {
        public decimal ID { get; set; }
        public Nullable<decimal> INCOMEMONTH { get; set; }
        public Nullable<decimal> INCOMEMONTH_MORE { get; set; }
        /// <summary>
        /// INCOMEMONTH_TOTAL is stored, not computed. Setting INCOMEMONTH to 100 and
        /// INCOMEMONTH_MORE to 20 leaves it null until code assigns 120 or another value.
        /// </summary>
        public Nullable<decimal> INCOMEMONTH_TOTAL { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        public Nullable<decimal> FINANCIALANALYSISID { get; set; }
    
        public virtual PTTC_FINANCIALANALYSIS PTTC_FINANCIALANALYSIS { get; set; }
    }
}
