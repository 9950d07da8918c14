/*
 * Defines a lookup row with a name, status and sort order, plus the reverse collection of
 * JALTARA_PERSONBUYINSURANCE rows, which the constructor starts as an empty set.
 */
namespace EApp.Base
{
    using System;
    using System.Collections.Generic;
    
    public partial class IDENTITYTYPE
    {
        public IDENTITYTYPE()
        {
            this.JALTARA_PERSONBUYINSURANCE = new HashSet<JALTARA_PERSONBUYINSURANCE>();
        }
    
        /// <summary>
        /// Reference list of identity document kinds used by JALTARA_PERSONBUYINSURANCE.
        /// </summary>
        public decimal ID { get; set; }
        public string NAME { get; set; }
        public Nullable<decimal> STATUS { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        /// <summary>
        /// SORT is nullable, and an in-memory OrderBy puts rows whose SORT is null before rows that
        /// have a value, so SORT values 2, null and 1 sort as null, 1, 2.
        /// </summary>
        public Nullable<decimal> SORT { get; set; }
    
        public virtual ICollection<JALTARA_PERSONBUYINSURANCE> JALTARA_PERSONBUYINSURANCE { get; set; }
    }
}
