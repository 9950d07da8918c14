/*
 * Names a role with a PERMISSION string and audit stamps, and links it to users through USERINROLE
 * rows kept in a set the constructor starts empty.
 */
namespace EApp.Base
{
    using System;
    using System.Collections.Generic;
    
    public partial class ROLE
    {
        public ROLE()
        {
            this.USERINROLES = new HashSet<USERINROLE>();
        }
    
        public decimal ID { get; set; }
        public string ROLENAME { get; set; }
        /// <summary>
        /// PERMISSION is stored as one string, and this class neither parses nor splits it.
        /// </summary>
        public string PERMISSION { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    
        public virtual ICollection<USERINROLE> USERINROLES { get; set; }
    }
}
