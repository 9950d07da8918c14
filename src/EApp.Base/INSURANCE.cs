/*
 * Describes an insurance item with name, status and amount, plus two reverse collections that the
 * constructor starts as empty sets.
 */
namespace EApp.Base
{
    using System;
    using System.Collections.Generic;
    
    public partial class INSURANCE
    {
        public INSURANCE()
        {
            this.JALTARA_ILLUSTRATION = new HashSet<JALTARA_ILLUSTRATION>();
            this.CHANEL_INSURANCE = new HashSet<CHANEL_INSURANCE>();
        }
    
        public decimal ID { get; set; }
        public string NAME { get; set; }
        public Nullable<decimal> STATUS { get; set; }
        /// <summary>
        /// A missing AMOUNT stays null rather than 0, and lifted arithmetic keeps it null, so null
        /// + 5 gives null.
        /// </summary>
        public Nullable<decimal> AMOUNT { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    
        public virtual ICollection<JALTARA_ILLUSTRATION> JALTARA_ILLUSTRATION { get; set; }
        public virtual ICollection<CHANEL_INSURANCE> CHANEL_INSURANCE { get; set; }
    }
}
