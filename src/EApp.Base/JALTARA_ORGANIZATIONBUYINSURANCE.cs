/*
 * Row of table JALTARA_ORGANIZATIONBUYINSURANCE for BaseDA. Spellings such as ORGANNIZATIONNAME
 * and ANDRESSCONTACT are the column names themselves, because BaseDA quotes each property name
 * into the SQL, so renaming a property changes the column it targets. BUSINESSNUM and TAXCODE are
 * strings, so their text is stored unchanged, leading zeros included.
 */
namespace EApp.Base
{
    using System;
    
    public partial class JALTARA_ORGANIZATIONBUYINSURANCE
    {
        public decimal ID { get; set; }
        public string ORGANNIZATIONNAME { get; set; }
        public string BUSINESSNUM { get; set; }
        public Nullable<System.DateTime> DATEOFLICENSE { get; set; }
        public string TAXCODE { get; set; }
        public string BUSINESSAREAS { get; set; }
        public Nullable<decimal> TAXUS { get; set; }
        public string ANDRESSCONTACT { get; set; }
        public string ORGANNIZATIONPHONE1 { get; set; }
        public string FULLNAME { get; set; }
        public string ORGANNIZATIONPHONE2 { get; set; }
        public string ORGANNIZATIONEMAIL { get; set; }
        public string IDENTITYNUM { get; set; }
        public Nullable<System.DateTime> BIRTHDAY { get; set; }
        public Nullable<System.DateTime> BIRTH_DATE { get; set; }
        public string BIRTH_PLACE { get; set; }
        public string ANDRESS_PERMANENT { get; set; }
        public string PHONE { get; set; }
        public string EMAIL { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    }
}
