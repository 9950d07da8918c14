/*
 * Provides a lookup row with name, status and sort order, which JALTARA_INSURANCEBENEFICIARY and
 * JALTARA_PERSONBUYINSURANCE rows both point to, each kind with its own reverse collection.
 */
namespace EApp.Base
{
    using System;
    using System.Collections.Generic;
    
    public partial class MARIALSTATU
    {
        public MARIALSTATU()
        {
            // Both sets start empty, so code can enumerate them or Add to them on a new instance
            // without a null check. Because the setters are public, assigning null to either puts
            // null back.
            this.JALTARA_INSURANCEBENEFICIARY = new HashSet<JALTARA_INSURANCEBENEFICIARY>();
            this.JALTARA_PERSONBUYINSURANCE = new HashSet<JALTARA_PERSONBUYINSURANCE>();
        }
    
        public decimal ID { get; set; }
        public string NAME { get; set; }
        public Nullable<decimal> STATUS { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        public Nullable<decimal> SORT { get; set; }
    
        public virtual ICollection<JALTARA_INSURANCEBENEFICIARY> JALTARA_INSURANCEBENEFICIARY { get; set; }
        public virtual ICollection<JALTARA_PERSONBUYINSURANCE> JALTARA_PERSONBUYINSURANCE { get; set; }
    }
}
