/*
 * Bundles a file comment with the status, acceptance, audit, version and file fields sent
 * alongside it. All of these are settable properties, and the class has no logic.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using EvraTo.Contracts.Custom.Document;

    public class DocumentManagerFileCommentRequest
    {
        public string DmcId { get; set; }
        public string DmfId { get; set; }
        public string VesId { get; set; }
        public string DmcComment { get; set; }
        public string CommentEnteredById { get; set; }
        public string CommentEnteredBy { get; set; }        
        public string DmcVesselName { get; set; }
        /// <summary>
        /// DmcIsAccepted and DmcIsDeleted are plain bool, so an unset request reads as false,
        /// unlike the nullable fields below.
        /// </summary>
        public bool DmcIsAccepted { get; set; }
        public string DmcAcceptedById { get; set; }
        public string AcceptedBy { get; set; }
        public bool DmcIsDeleted { get; set; }
        /// <summary>
        /// DmcVersion, the created and updated dates, UpdatedOnUTC and FileSize are nullable, so
        /// null means no value was supplied rather than zero or DateTime.MinValue.
        /// </summary>
        public int? DmcVersion { get; set; }
        public string DmcCreatedBy { get; set; }
        public System.DateTime? DmcCreatedOn { get; set; }
        public string DmcUpdatedBy { get; set; }
        public System.DateTime? DmcUpdatedOn { get; set; }

        public string VlkIdStatus { get; set; }
        public string StatusName { get; set; }
        public System.DateTime? UpdatedOnUTC { get; set; }

        public string EttId { get; set; }
        public string FolderFileName { get; set; }
        public string FileType { get; set; }
        /// <summary>
        /// These nested types come from EvraTo.Contracts.Custom.Document, and each stays null
        /// unless set.
        /// </summary>
        public DocumentVersionDetails VersionDetails { get; set; }
        public string VersionNumber { get; set; }
        public DocManFileMarkDetails FileAttributeDetails { get; set; }
        /// <summary>
        /// IsControlledFolder is bool?, so it has three states: true, false, and null when unset.
        /// </summary>
        public bool? IsControlledFolder { get; set; }
        public string DatId { get; set; }
        public int? FileSize { get; set; }
    }
}
