/*
 * Defines a lookup row with name, status and sort order, and keeps two reverse collections that
 * the constructor starts as empty sets.
 */
namespace EApp.Base
{
    using System;
    using System.Collections.Generic;
    
    public partial class PERSONRELATIONSHIP
    {
        public PERSONRELATIONSHIP()
        {
            this.JALTARA_INSURANCEBENEFICIARY = new HashSet<JALTARA_INSURANCEBENEFICIARY>();
            this.HS_LISTBENEFICIARY = new HashSet<HS_LISTBENEFICIARY>();
        }
    
        /// <summary>
        /// Relationship types shared by JALTARA beneficiaries and HS beneficiaries, so changing a row
        /// affects both.
        /// </summary>
        public decimal ID { get; set; }
        public string NAME { get; set; }
        public Nullable<decimal> STATUS { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        /// <summary>
        /// In an in-memory OrderBy on this nullable SORT, rows whose SORT is null come before rows
        /// with values. OrderBy is stable, so rows that share a value keep their input order.
        /// </summary>
        public Nullable<decimal> SORT { get; set; }
    
        public virtual ICollection<JALTARA_INSURANCEBENEFICIARY> JALTARA_INSURANCEBENEFICIARY { get; set; }
        public virtual ICollection<HS_LISTBENEFICIARY> HS_LISTBENEFICIARY { get; set; }
    }
}
