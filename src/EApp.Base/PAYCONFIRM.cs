/*
 * Stores a payment confirmation, with its fee, amount paid and payment method, and the PROPOSAL
 * rows that use it.
 */
namespace EApp.Base
{
    using System;
    using System.Collections.Generic;
    
    public partial class PAYCONFIRM
    {
        public PAYCONFIRM()
        {
            this.PROPOSALs = new HashSet<PROPOSAL>();
        }
    
        public decimal ID { get; set; }
        public string NAME { get; set; }
        public Nullable<decimal> FEE { get; set; }
        /// <summary>
        /// FEE and AMOUNTPAID are set independently, and this class neither derives one from the
        /// other nor checks that the paid amount covers the fee.
        /// </summary>
        public Nullable<decimal> AMOUNTPAID { get; set; }
        public Nullable<decimal> PAYMENTMETHODID { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    
        public virtual PAYMENTMETHOD PAYMENTMETHOD { get; set; }
        public virtual ICollection<PROPOSAL> PROPOSALs { get; set; }
    }
}
