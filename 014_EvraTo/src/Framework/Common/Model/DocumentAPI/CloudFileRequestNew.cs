using System.Collections.Generic;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    /// <summary>
    /// Generic cloud file request
    /// </summary>
    public class CloudFileRequestNew
    {
        /// <summary>dbo.CMP_Module_ExtnID</summary>
        public string EttId { get; set; }
        /// <summary>dbo.CMP_Module_Extn_ExtendedID</summary>
        public string EtxId { get; set; }
        /// <summary>CvsUploadedFiles or dbo.CMP_Module_Extn_Ext</summary>
        public string EtxTableName { get; set; }
        /// <summary>dbo.CMP_Module_Extn_ExtendedID</summary>
        public string MatchedId { get; set; }

        /// <summary>Sequence of line item</summary>
        public int Sequence { get; set; }

        /// <summary>Local file name with extension</summary>
        public string FileName { get; set; }

        /// <summary>Friendly/display name shown in UI</summary>
        public string FileDescription { get; set; }

        /// <summary>Size of the document in bytes</summary>
        public int DocumentFileSize { get; set; }
        public bool Cancelled { get; set; }
        public string Reference1 { get; set; }
        public string Reference2 { get; set; }
        public string Reference3 { get; set; }
        public string Reference4 { get; set; }

        /// <summary>Current cloud upload status of the parent record</summary>
        public NewCloudUploadStatus CloudStatus { get; set; }
        public string SiteId { get; set; }
        public string UpdatedBy { get; set; }
        public string CreatedBy { get; set; }
        public string CrewId { get; set; }
        public string VesselId { get; set; }
        public string CmpId { get; set; }
        public string CoyId { get; set; }
        public bool IsFileSync { get; set; }
        public string BudgetId { get; set; }

        /// <summary>New GUID-based file name sent to the server</summary>
        public string FriendlyFileName { get; set; }
        public string CrewImageThumbnailImageName { get; set; }
        /// <summary>
        /// Null until set, so consumers must handle a missing list as well as an empty one.
        /// </summary>
        public List<FileUploadLabelRequest> Labels { get; set; }

        /// <summary>
        /// DocumentFileSize is an int, so it can report at most int.MaxValue bytes. Nothing is
        /// initialised here, so Labels and every string start null, Sequence and the size start at
        /// zero, and the flags start false.
        /// </summary>
        public CloudFileRequestNew() { }
    }
}
