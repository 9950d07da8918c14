/*
 * Holds a user account, with login name and password, contact and personal details, location ids
 * with matching CITY, COUNTRY and DISTRICT references, status, activity tracking and audit stamps.
 * The constructor starts HS_PROFILE, USERINCHANELs and USERINROLES as empty sets, while the three
 * location references start null. Channel and role membership go through USERINCHANEL and
 * USERINROLE rows.
 */
namespace EApp.Base
{
    using System;
    using System.Collections.Generic;
    
    public partial class USER
    {
        public USER()
        {
            this.HS_PROFILE = new HashSet<HS_PROFILE>();
            this.USERINCHANELs = new HashSet<USERINCHANEL>();
            this.USERINROLES = new HashSet<USERINROLE>();
        }
    
        public decimal ID { get; set; }
        public string CODE { get; set; }
        public string USERNAME { get; set; }
        public string PASSWORD { get; set; }
        public string EMAIL { get; set; }
        public string PHONE { get; set; }
        public string FIRSTNAME { get; set; }
        public string LASTNAME { get; set; }
        public Nullable<decimal> GENDER { get; set; }
        public Nullable<System.DateTime> BIRTHDAY { get; set; }
        public Nullable<decimal> COUNTRYID { get; set; }
        public Nullable<decimal> CITYID { get; set; }
        public Nullable<decimal> DISTRICID { get; set; }
        public string ADDRESSFULL { get; set; }
        public Nullable<decimal> STATUS { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
        /// <summary>
        /// The count is nullable, and lifted arithmetic keeps null: with null, count + 1 is still
        /// null, while with 2 it gives 3. The count must start at 0 before it can be incremented.
        /// </summary>
        public Nullable<decimal> FAILEDPASSWORDATTEMPTCOUNT { get; set; }
        public Nullable<System.DateTime> LASTACTIVITYDATE { get; set; }
    
        public virtual CITY CITY { get; set; }
        public virtual COUNTRY COUNTRY { get; set; }
        public virtual DISTRICT DISTRICT { get; set; }
        public virtual ICollection<HS_PROFILE> HS_PROFILE { get; set; }
        public virtual ICollection<USERINCHANEL> USERINCHANELs { get; set; }
        public virtual ICollection<USERINROLE> USERINROLES { get; set; }
    }
}
