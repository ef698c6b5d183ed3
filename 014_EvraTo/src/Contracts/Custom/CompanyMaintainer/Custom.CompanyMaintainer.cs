namespace EvraTo.Contracts.Custom.CompanyMaintainer
{
    using System;

    /// <summary>
    /// Company response
    /// </summary>
    public class CompanyResponse
    {
        /// <summary>
        /// Company address
        /// </summary>
        public string CmpAddr { get; set; }

        /// <summary>
        /// Company Access Setup Y/N
        /// </summary>
        public bool? CmpB2Baccess { get; set; }

        /// <summary>
        /// Company B2B Catering process detail
        /// </summary>
        public bool? CmpB2Bcatering { get; set; }

        /// <summary>
        /// Company has B2B Freight/Courrier
        /// </summary>
        public bool? CmpB2Bfreight { get; set; }

        /// <summary>
        /// Company has B2B Invoice process
        /// </summary>
        public bool? CmpB2Binvoice { get; set; }

        /// <summary>
        /// Company has B2B Quote
        /// </summary>
        public bool? CmpB2Bquotes { get; set; }

        /// <summary>
        /// Company’s date the access has been activated
        /// </summary>
        public DateTime? CmpDateActive { get; set; }

        /// <summary>
        /// Company’s access expiry date 
        /// </summary>
        public DateTime? CmpDateExpiry { get; set; }

        /// <summary>
        /// Company Exists = 0, Company Deleted = 1 
        /// </summary>
        public bool CmpDeleted { get; set; }

        /// <summary>
        /// For future development, currently will be null
        /// Security Key
        /// </summary>
        public string CmpEcommerceId { get; set; }

        /// <summary>
        /// Company Email address
        /// </summary>
        public string CmpEmail { get; set; }

        /// <summary>
        /// For future development,currently will be null 
        /// Security Key        
        /// </summary>
        public string CmpFacebookId { get; set; }

        /// <summary>
        /// Company’s fax number 
        /// </summary>
        public string CmpFax { get; set; }

        /// <summary>
        /// Company ID 
        /// </summary>
        public string CmpId { get; set; }

        /// <summary>
        /// Company’s IMO number 
        /// </summary>
        public string CmpImonumber { get; set; }

        /// <summary>
        /// For future development,currently will be null
        /// Company’s incremental Invoice Number 
        /// </summary>
        public string CmpInvoiceNo { get; set; }

        /// <summary>
        /// Belvito vendor Y/N
        /// </summary>
        public bool CmpBelvito { get; set; }

        /// <summary>
        /// Company’s mobile number 
        /// </summary>
        public string CmpMobile { get; set; }

        /// <summary>
        /// Company name
        /// </summary>
        public string CmpName { get; set; }

        /// <summary>
        /// Additional company note 
        /// </summary>
        public string CmpNote { get; set; }

        /// <summary>
        /// Company’s postcode 
        /// </summary>
        public string CmpPostCode { get; set; }

        /// <summary>
        /// For future development,currently will be null
        /// Company Preferred Communication Type
        /// </summary>
        public string CmpPreferredCom { get; set; }

        /// <summary>
        /// Reason why company access will be/was deleted 
        /// </summary>
        public string CmpReason { get; set; }

        /// <summary>
        /// Company’s registration number 
        /// </summary>
        public string CmpRegno { get; set; }

        /// <summary>
        /// For future development,currently will be null
        /// RFQ company Internal reference number 
        /// </summary>
        public string CmpRfqreference { get; set; }

        /// <summary>
        /// For future development,currently will be null
        /// Security Key
        /// </summary>
        public string CmpSkypeId { get; set; }

        /// <summary>
        /// Company’s geographical address (county/state)
        /// </summary>
        public string CmpState { get; set; }

        /// <summary>
        /// Company support Information 
        /// </summary>
        public string CmpSupportInformation { get; set; }

        /// <summary>
        /// Company’s tax number 
        /// </summary>
        public string CmpTaxnumber { get; set; }

        /// <summary>
        /// Company’s main telephone number 
        /// </summary>
        public string CmpTelephone { get; set; }

        /// <summary>
        /// Company‘s main contact name prefix
        /// </summary>
        public string CmpTitle { get; set; }

        /// <summary>
        /// Company’s location (town/city) 
        /// </summary>
        public string CmpTown { get; set; }

        /// <summary>
        /// Company’s website address 
        /// </summary>
        public string CmpWww { get; set; }

        /// <summary>
        /// Company Country Id 
        /// </summary>
        public string CntId { get; set; }

        /// <summary>
        /// PRILEFEN partner One time supplier
        /// </summary>
        public bool? IsOneTimeSupplier { get; set; }

        /// <summary>
        /// PRILEFEN partner which is a non marine supplier
        /// </summary>
        public bool? NonMarine { get; set; }

        /// <summary>
        /// PRILEFEN company category 
        /// </summary>
        public string VcId { get; set; }

        /// <summary>
        /// For future development,currently will be null
        /// </summary>
        public string CMPAUXCode { get; set; }

        /// <summary>
        /// For future development,currently will be null
        /// </summary>
        public string CMPAlternateCode { get; set; }

        /// <summary>
        /// PRILEFEN vessel id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// PRILEFEN vessel Name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Belvito supplier Y/N
        /// </summary>
        public bool IsBelvitoSupplier { get; set; }

        /// <summary>
        /// PRILEFEN partner ID
        /// </summary>
        public string PucId { get; set; }
    }
}
