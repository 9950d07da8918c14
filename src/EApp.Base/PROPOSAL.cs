/*
 * Ties one proposal to an illustration, a profile, a financial analysis and a payment
 * confirmation, each held both as a nullable id and as a reference, along with status fields and
 * audit stamps.
 */
namespace EApp.Base
{
    using System;
    
    public partial class PROPOSAL
    {
        public decimal ID { get; set; }
        public Nullable<decimal> IDCORE { get; set; }
        public Nullable<decimal> ILLUTRATIONID { get; set; }
        public Nullable<decimal> PROFILEID { get; set; }
        public Nullable<decimal> FINANCIALANALYSISID { get; set; }
        public Nullable<decimal> PAYCONFIRMID { get; set; }
        /// <summary>
        /// STATUSCHANGE and STATUS are separate nullable decimals, and this class updates neither
        /// when the other changes.
        /// </summary>
        public Nullable<decimal> STATUSCHANGE { get; set; }
        public Nullable<decimal> STATUS { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    
        public virtual JALTARA_ILLUSTRATION JALTARA_ILLUSTRATION { get; set; }
        public virtual HS_PROFILE HS_PROFILE { get; set; }
        public virtual PAYCONFIRM PAYCONFIRM { get; set; }
        public virtual PTTC_FINANCIALANALYSIS PTTC_FINANCIALANALYSIS { get; set; }
    }
}
