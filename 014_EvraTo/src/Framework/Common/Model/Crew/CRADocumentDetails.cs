using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Crew document approval row. It pairs the current document (Crd fields) with its future
    /// document (Ft fields) so both can be compared side by side.
    /// </summary>
    public class CRADocumentDetails
    {
        /// <summary>
        /// Gets or sets the value of CrewId
        /// </summary>
        public string CrewId { get; set; }
        /// <summary>
        /// Gets or sets the value of PCN
        /// </summary>
        public string PCN { get; set; }
        /// <summary>
        /// Gets or sets the value of first name
        /// </summary>
        public string FirstName { get; set; }
        /// <summary>
        /// Gets or sets the value of Surname
        /// </summary>
        public string Surname { get; set; }
        /// <summary>
        ///  Gets or sets the value of vessel name
        /// </summary>
        public string VesName { get; set; }
        /// <summary>
        ///  Gets or sets the value of vessel flag
        /// </summary>
        public string VesFlag { get; set; }
        /// <summary>
        ///  Gets or sets the value of vessel flag description
        /// </summary>
        public string VesFlagDesc { get; set; }
        /// <summary>
        ///  Gets or sets the value of shortcode abbreviation
        /// </summary>
        public string RankShortCode { get; set; }
        /// <summary>
        ///  Gets or sets the value of rank description
        /// </summary>
        public string RankDesc { get; set; }
        /// <summary>
        /// Gets or sets the value of crew service start date.
        /// </summary>
        public DateTime? SetStartDate { get; set; }
        /// <summary>
        /// Gets or sets the value of crew service end date.
        /// </summary>
        public DateTime? SetEndDate { get; set; }
        /// <summary>
        ///  Gets or sets the value of Planning cell description
        /// </summary>
        public string PlanCellDesc { get; set; }
        /// <summary>
        ///  Gets or sets the value of Mobilization cell description
        /// </summary>
        public string MobCellDesc { get; set; }
        /// <summary>
        ///  Gets or sets the value of Management cell description
        /// </summary>
        public string CmpCellDesc { get; set; }
        /// <summary>
        ///  Gets or sets the value of Technical Office description
        /// </summary>
        public string TechOfficeDesc { get; set; }
        /// <summary>
        ///  Gets or sets the value of documents reffrence code.
        /// </summary>
        public string DocId { get; set; }
        /// <summary>
        ///  Gets or sets the value of document description.
        /// </summary>
        public string DocDesc { get; set; }
        /// <summary>
        ///  Gets or sets the value boolean to indicate if future issue date is allowed for the document.
        /// </summary>
        public bool? IsAllowFutureIssueDate { get; set; }
        /// <summary>
        ///  Gets or sets the value M indicating the document is valid M document.
        /// </summary>
        public bool IsValidPrimary { get; set; }
        /// <summary>
        ///  Gets or sets the value of document ID..CRD ID
        /// </summary>
        public string CrdId { get; set; }
        /// <summary>
        ///  Gets or sets the value of document number.
        /// </summary>
        public string DocNumber { get; set; }
        /// <summary>
        ///  Gets or sets the value of document issued country.
        /// </summary>
        public string DocCountry { get; set; }
        /// <summary>
        ///  Gets or sets the value of document issued country description.
        /// </summary>
        public string DocCountryDesc { get; set; }
        /// <summary>
        ///  Gets or sets the value of document issued date.
        /// </summary>
        public DateTime? IssuedDate { get; set; }
        /// <summary>
        ///  Gets or sets the value of document expiry date.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        ///  Gets or sets the value boolean to indicate if the doc is primary document.
        /// </summary>
        public bool IsPrimaryDocument { get; set; }
        /// <summary>
        ///  Gets or sets the value of document status id.
        /// </summary>
        public string DocStatusId { get; set; }
        /// <summary>
        ///  Gets or sets the value of crew document approved by.
        /// </summary>
        public string CrdApprovedBy { get; set; }
        /// <summary>
        ///  Gets or sets the value of crew document approved by or issued place.
        /// </summary>
        public string CrdPlace { get; set; }
        /// <summary>
        ///  Gets or sets the value of crew document comments.
        /// </summary>
        public string CrdComments { get; set; }
        /// <summary>
        ///  Gets or sets the value of created date.
        /// </summary>
        public DateTime? CrdCreatedOn { get; set; }
        /// <summary>
        ///  Gets or sets the value of created by.
        /// </summary>
        public string CrdCreatedBy { get; set; }
        /// <summary>
        ///  Gets or sets the value of updated date.
        /// </summary>
        public DateTime? CrdUpdatedOn { get; set; }
        /// <summary>
        ///  Gets or sets the value of updated by.
        /// </summary>
        public string CrdUpdatedBy { get; set; }
        /// <summary>
        ///  Gets or sets the value of attachment count.
        /// </summary>
        public int? AttachmentCount { get; set; }
        /// <summary>
        ///  Gets or sets the value of future type document reference code
        /// </summary>
        public string FtCrdId { get; set; }
        /// <summary>
        ///  Gets or sets the value of future type document linked refferance code
        /// </summary>
        public string FtCrdIdCra { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document number.
        /// </summary>
        public string FtDocNumber { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document issued country
        /// </summary>
        public string FtDocCountry { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document issued country.
        /// </summary>
        public string FtDocCountryDesc { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document issued date.
        /// </summary>
        public DateTime? FtIssuedDate { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document expiry date.
        /// </summary>
        public DateTime? FtExpiryDate { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document is primary.
        /// </summary>
        public bool FtIsPrimaryDocument { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document status id.
        /// </summary>
        public string FtDocStatusId { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document sub status id.
        /// </summary>
        public int? FtDocSubStatusId { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document sub status description.
        /// </summary>
        public string FtDocSubStatusDesc { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document aproved by.
        /// </summary>
        public string FtCrdApprovedBy { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document approved by or place.
        /// </summary>
        public string FtCrdPlace { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document comments.
        /// </summary>
        public string FtCrdComments { get; set; }
        /// <summary>
        ///  Gets or sets the value of future created date.
        /// </summary>
        public DateTime? FtCrdCreatedOn { get; set; }
        /// <summary>
        ///  Gets or sets the value of future created by.
        /// </summary>
        public string FtCrdCreatedBy { get; set; }
        /// <summary>
        ///  Gets or sets the value of future updated date.
        /// </summary>
        public DateTime? FtCrdUpdatedOn { get; set; }
        /// <summary>
        ///  Gets or sets the value of future updated by.
        /// </summary>
        public string FtCrdUpdatedBy { get; set; }
        /// <summary>
        ///  Gets or sets the value of future document attachment count.
        /// </summary>
        public int? FtAttachmentCount { get; set; }
        /// <summary>
        /// Gets or sets the boolean vlaue to indicate if the crew is locked
        /// </summary>
        public bool IsCrewLock { get; set; }
        /// <summary>
        /// Berth, active and planning status values for the crew service. CrewActiveStatusId is an
        /// int while the other two are strings.
        /// </summary>
        public string BerthStatusId { get; set; }
        public int CrewActiveStatusId { get; set; }
        public string PlanningStatusId { get; set; }
    }
}
