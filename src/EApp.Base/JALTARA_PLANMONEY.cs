/*
 * Row of table JALTARA_PLANMONEY for BaseDA; CONTRACTYEAR is a string, so it is stored as text,
 * which the API test relies on when it finds rows by that value.
 */
namespace EApp.Base
{
    using System;
    
    public partial class JALTARA_PLANMONEY
    {
        public decimal ID { get; set; }
        public Nullable<decimal> ILLUSTRATIONID { get; set; }
        public string CONTRACTYEAR { get; set; }
        public Nullable<decimal> TOTALMONEY { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    }
}
