/*
 * Records one other insurance entry for a profile: company name, product and role codes, total
 * money, an activation date and a requirement text, with audit stamps.
 */
namespace EApp.Base
{
    using System;
    
    public partial class HS_LISTINSURANCEOTHER
    {
        public decimal ID { get; set; }
        public Nullable<decimal> INSURANCEROLE { get; set; }
        public string COMPANYNAME { get; set; }
        public Nullable<decimal> PRODUCT { get; set; }
        public Nullable<decimal> TOTALMONEY { get; set; }
        public Nullable<System.DateTime> DATEACTICE { get; set; }
        public string REQUIMENT { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        /// <summary>
        /// Nothing here keeps INSURANCEPROFILEID and the HS_PROFILE reference in step, so code that
        /// sets one must also set the other.
        /// </summary>
        public Nullable<decimal> INSURANCEPROFILEID { get; set; }
    
        public virtual HS_PROFILE HS_PROFILE { get; set; }
    }
}
