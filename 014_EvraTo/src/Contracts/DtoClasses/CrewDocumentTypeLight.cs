/*
 * Describes the settings of one document type as flat properties plus two child lists that stay
 * null until assigned. Most Doc* settings are nullable, so null means not set and must be told
 * apart from false or zero. CheckUniqueNumber, DocValidDataConsent and the Is* flags are plain
 * bools that default to false.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewDocumentTypeLight
    {
        public bool CheckUniqueNumber { get; set; }
        
        public string CrewDocumentTypeGroupId { get; set; }
        
        /// <summary>
        /// Both list properties are named exactly like their element types, including the trailing
        /// 1 and the Parent suffix, and Newtonsoft.Json by default uses these names as JSON keys.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewDocumentTypeLightTypes.CrewTrainingMatrixDocumentEquivalent1> CrewTrainingMatrixDocumentEquivalent1 { get; set; }
        
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewDocumentTypeLightTypes.CrewTrainingMatrixFlagDocumentParent> CrewTrainingMatrixFlagDocumentParent { get; set; }
        
        public string Description { get; set; }
        
        public bool? DocAllowFutureIssueDate { get; set; }
        
        public int? DocArchivedMethod { get; set; }
        
        public int? DocDefaultLeadTimeDays { get; set; }
        
        /// <summary>
        /// The expiry unit is free text; nothing here ties it to DocStdValidMonths, which is a
        /// separate nullable month count.
        /// </summary>
        public string DocExpiryUnit { get; set; }
        
        public bool? DocForceExpiry { get; set; }
        
        public string DocId { get; set; }
        
        public bool? DocIsValidForCentralisedRequest { get; set; }
        
        public int? DocMissingScanAllowed { get; set; }
        
        public int? DocMobileFiltered { get; set; }
        
        public bool? DocStatutory { get; set; }
        
        public int? DocStdValidMonths { get; set; }
        
        public bool DocValidDataConsent { get; set; }
        
        public bool? DocAllowWaiver { get; set; }
        
        public int? DocWarningDaysInNumbers { get; set; }
        
        /// <summary>
        /// The group's text travels with the type next to CrewDocumentTypeGroupId; nothing in this
        /// class keeps the two in step.
        /// </summary>
        public string GroupDescription { get; set; }
        
        public bool IsActive { get; set; }
        
        public bool IsMultipleAllowed { get; set; }
        
        public bool IsMultipleCountry { get; set; }
        
        public bool IsPrimaryDocument { get; set; }
        
        public string Reference { get; set; }
        
        public int? SequenceNumber { get; set; }
        
        public string ShortName { get; set; }
        
        public string DocShortCode { get; set; }
        
        public bool? DocShowOnCrewList { get; set; }
    }
}
