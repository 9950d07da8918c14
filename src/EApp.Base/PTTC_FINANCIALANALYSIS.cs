/*
 * Gathers one customer's analysis record, with contact data, birthday and audit stamps, eight
 * child collections of PTTC rows and the PROPOSAL rows that use it. The constructor starts all
 * nine collections as empty HashSets, so a new instance can take children through Add at once.
 * Each child type carries both a FINANCIALANALYSISID and a reference back here. Adding a child to
 * a collection here sets neither of them in this code, so both stay as they were unless set
 * separately.
 */
namespace EApp.Base
{
    using System;
    using System.Collections.Generic;
    
    public partial class PTTC_FINANCIALANALYSIS
    {
        public PTTC_FINANCIALANALYSIS()
        {
            this.PROPOSALs = new HashSet<PROPOSAL>();
            this.PTTC_ASSETS = new HashSet<PTTC_ASSETS>();
            this.PTTC_DEBITS = new HashSet<PTTC_DEBITS>();
            this.PTTC_DEMANDMONEY = new HashSet<PTTC_DEMANDMONEY>();
            this.PTTC_INFOANALYSIS = new HashSet<PTTC_INFOANALYSIS>();
            this.PTTC_LISTFAMILY = new HashSet<PTTC_LISTFAMILY>();
            this.PTTC_PLANANALYSISPRIORITY = new HashSet<PTTC_PLANANALYSISPRIORITY>();
            this.PTTC_SOLUTIONANALYSIS = new HashSet<PTTC_SOLUTIONANALYSIS>();
            this.PTTC_SUPPORTANALYSIS = new HashSet<PTTC_SUPPORTANALYSIS>();
        }
    
        public decimal ID { get; set; }
        public string CUSTOMERNAME { get; set; }
        public Nullable<System.DateTime> BIRTHDAY { get; set; }
        public string ANDRESS { get; set; }
        public string EMAIL { get; set; }
        /// <summary>
        /// PHONE1 and PHONE2 are two free-text strings, and this class sets no format or precedence
        /// rule between them.
        /// </summary>
        public string PHONE1 { get; set; }
        public string PHONE2 { get; set; }
        public Nullable<System.DateTime> CREATEDDATE { get; set; }
        public Nullable<decimal> CREATEDBY { get; set; }
        public Nullable<System.DateTime> MODIFIEDDATE { get; set; }
        public Nullable<decimal> MODIFIEDBY { get; set; }
    
        public virtual ICollection<PROPOSAL> PROPOSALs { get; set; }
        public virtual ICollection<PTTC_ASSETS> PTTC_ASSETS { get; set; }
        public virtual ICollection<PTTC_DEBITS> PTTC_DEBITS { get; set; }
        public virtual ICollection<PTTC_DEMANDMONEY> PTTC_DEMANDMONEY { get; set; }
        public virtual ICollection<PTTC_INFOANALYSIS> PTTC_INFOANALYSIS { get; set; }
        public virtual ICollection<PTTC_LISTFAMILY> PTTC_LISTFAMILY { get; set; }
        public virtual ICollection<PTTC_PLANANALYSISPRIORITY> PTTC_PLANANALYSISPRIORITY { get; set; }
        public virtual ICollection<PTTC_SOLUTIONANALYSIS> PTTC_SOLUTIONANALYSIS { get; set; }
        public virtual ICollection<PTTC_SUPPORTANALYSIS> PTTC_SUPPORTANALYSIS { get; set; }
    }
}
