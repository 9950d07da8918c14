/*
 * Links one USER to one ROLE through the non-nullable keys ROLEID and USERID, with audit stamps.
 * Both keys are 0 on a new instance until assigned.
 */
namespace EApp.Base
{
    using System;
    
    public partial class USERINROLE
    {
        public decimal ROLEID { get; set; }
        public decimal USERID { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    
        public virtual ROLE ROLE { get; set; }
        public virtual USER USER { get; set; }
    }
}
