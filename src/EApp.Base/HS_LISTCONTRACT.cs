/*
 * Holds one contact entry, with name, phone and email, audit stamps and an optional tie to an
 * HS_PROFILE.
 */
namespace EApp.Base
{
    using System;
    
    public partial class HS_LISTCONTRACT
    {
        public decimal ID { get; set; }
        public string NAME { get; set; }
        public string PHONE { get; set; }
        public string EMAIL { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        /// <summary>
        /// INSURANCEPROFILEID and HS_PROFILE are separate plain properties, so setting one leaves
        /// the other unchanged.
        /// </summary>
        public Nullable<decimal> INSURANCEPROFILEID { get; set; }
    
        public virtual HS_PROFILE HS_PROFILE { get; set; }
    }
}
