/*
 * Input for external document processing: a ReportLight report, an optional record date and
 * attribute type, the vessel id, a bookmark name and the EtxId, without the name, password and
 * path of the download form.
 */
#region using

using System;

using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

#endregion

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class ExternalDocumentImplementationRequest
    {
        public ReportLight ReportRequest { set; get; }
        public DateTime? RecordDate { set; get; }
        public string VesselId { set; get; }
        public VesselSpecificAttributeType? AttributeType { set; get; }
        public string BookmarkName { set; get; }
        public string EtxId { set; get; }
    }
}
