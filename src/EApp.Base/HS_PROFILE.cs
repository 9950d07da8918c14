/*
 * Acts as the hub of a profile, holding payment details, other-income figures and audit stamps,
 * one USER reference and six child collections. The constructor gives each collection an empty
 * HashSet, so callers can Add children at once, while USER stays null until assigned. Each child
 * class carries its own reference back to HS_PROFILE, and adding a child here does not set that
 * reference.
 */
namespace EApp.Base
{
    using System;
    using System.Collections.Generic;
    
    public partial class HS_PROFILE
    {
        public HS_PROFILE()
        {
            // Every collection starts empty rather than null. An object initializer that sets one
            // of these properties replaces the set made here, because initializers run after the
            // constructor.
            this.HS_HEALTHINFOANSWER = new HashSet<HS_HEALTHINFOANSWER>();
            this.HS_LISTBENEFICIARY = new HashSet<HS_LISTBENEFICIARY>();
            this.HS_LISTCHILDREN = new HashSet<HS_LISTCHILDREN>();
            this.HS_LISTCONTRACT = new HashSet<HS_LISTCONTRACT>();
            this.HS_LISTINSURANCEOTHER = new HashSet<HS_LISTINSURANCEOTHER>();
            this.PROPOSALs = new HashSet<PROPOSAL>();
        }
    
        public decimal ID { get; set; }
        public Nullable<decimal> OTHER_TOTALINCOME { get; set; }
        public Nullable<decimal> OTHER_TOTALPARENT { get; set; }
        public Nullable<decimal> OTHER_INSURANCE { get; set; }
        public Nullable<decimal> TVVID { get; set; }
        public Nullable<decimal> PAYMENT_METHOD { get; set; }
        public string PAYMENTAUTO_NUMBER { get; set; }
        public string PAYMENTAUTO_NAME { get; set; }
        public string PAYMENTAUTO_BANK { get; set; }
        public string PAYMENTAUTO_BRANCH { get; set; }
        public string PAYMENTAUTO_TAXCODE { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    
        public virtual ICollection<HS_HEALTHINFOANSWER> HS_HEALTHINFOANSWER { get; set; }
        public virtual ICollection<HS_LISTBENEFICIARY> HS_LISTBENEFICIARY { get; set; }
        public virtual ICollection<HS_LISTCHILDREN> HS_LISTCHILDREN { get; set; }
        public virtual ICollection<HS_LISTCONTRACT> HS_LISTCONTRACT { get; set; }
        public virtual ICollection<HS_LISTINSURANCEOTHER> HS_LISTINSURANCEOTHER { get; set; }
        public virtual USER USER { get; set; }
        public virtual ICollection<PROPOSAL> PROPOSALs { get; set; }
    }
}
