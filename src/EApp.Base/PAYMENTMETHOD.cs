/*
 * Names a payment method with status and audit stamps, and keeps the PAYCONFIRM rows that point to
 * it in a set the constructor starts empty.
 */
namespace EApp.Base
{
    using System;
    using System.Collections.Generic;
    
    public partial class PAYMENTMETHOD
    {
        public PAYMENTMETHOD()
        {
            this.PAYCONFIRMs = new HashSet<PAYCONFIRM>();
        }
    
        public decimal ID { get; set; }
        public string NAME { get; set; }
        /// <summary>
        /// STATUS is a bare nullable decimal, and this class gives its values no meaning.
        /// </summary>
        public Nullable<decimal> STATUS { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    
        public virtual ICollection<PAYCONFIRM> PAYCONFIRMs { get; set; }
    }
}
