/*
 * Describes an additional insurance item with name, status, sort order, type and a CODE string,
 * and the JALTARA_INSURANCEMORE_ILLUSTRATION rows that refer to it, kept in a set the constructor
 * starts empty.
 */
namespace EApp.Base
{
    using System;
    using System.Collections.Generic;
    
    public partial class INSURANCEMORE
    {
        public INSURANCEMORE()
        {
            this.JALTARA_INSURANCEMORE_ILLUSTRATION = new HashSet<JALTARA_INSURANCEMORE_ILLUSTRATION>();
        }
    
        public decimal ID { get; set; }
        public string NAME { get; set; }
        public Nullable<decimal> STATUS { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        public Nullable<decimal> SORT { get; set; }
        public Nullable<decimal> TYPE { get; set; }
        /// <summary>
        /// CODE is free text, and this class checks neither its format nor its uniqueness.
        /// </summary>
        public string CODE { get; set; }
    
        public virtual ICollection<JALTARA_INSURANCEMORE_ILLUSTRATION> JALTARA_INSURANCEMORE_ILLUSTRATION { get; set; }
    }
}
