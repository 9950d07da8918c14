/*
 * Links one USER to one CHANEL through the non-nullable keys CHANELID and USERID, with audit
 * stamps. Both keys are 0 on a new instance until set.
 */
namespace EApp.Base
{
    using System;
    
    public partial class USERINCHANEL
    {
        public decimal CHANELID { get; set; }
        public decimal USERID { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    
        public virtual CHANEL CHANEL { get; set; }
        public virtual USER USER { get; set; }
    }
}
