/*
 * Input for fetching an external document for a vessel report: the report, an optional record
 * date, the sub-module, vessel id and name, an optional attribute type and its path, a bookmark
 * name, the EtxId and an owner password.
 */
#region using

using System;

using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

#endregion

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class DownloadExternalDocumentImplementationRequest
    {
        public VesselReport ReportDetails { set; get; }
        public DateTime? RecordDate { set; get; }
        public SubModule SubModule { set; get; }
        public string VesselId { set; get; }
        public VesselSpecificAttributeType? AttributeType { set; get; }
        public string BookmarkName { set; get; }
        public string EtxId { set; get; }
        public string OwnerPassword { set; get; }
        public string VesselName { set; get; }
        public string AttributePath { get; set; }
    }
}
