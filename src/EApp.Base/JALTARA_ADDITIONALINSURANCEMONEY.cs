/*
 * Row of table JALTARA_ADDITIONALINSURANCEMONEY for BaseDA; because it has a SORT property, GetAll
 * lists these rows by SORT rather than by ID.
 */
namespace EApp.Base
{
    using System;
    
    public partial class JALTARA_ADDITIONALINSURANCEMONEY
    {
        public decimal ID { get; set; }
        public string NAME { get; set; }
        public Nullable<decimal> STATUS { get; set; }
        public Nullable<decimal> SORT { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    }
}
