/*
 * Holds a named, typed entry with audit stamps and no reference properties, so this class links it
 * to no other entity.
 */
namespace EApp.Base
{
    using System;
    
    public partial class HS_LISTPROMISE
    {
        public decimal ID { get; set; }
        public string NAME { get; set; }
        public Nullable<decimal> TYPE { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    }
}
