/*
 * WCF message whose seven body members, ordered one to seven, describe a document request by
 * category, report, date, submodule, vessel, attribute type and bookmark name. Several are
 * nullable value types, so a caller can leave them unset instead of sending enum or date defaults.
 */
using System;
using System.ServiceModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class ExternalDocumentImplementationRequest
    {
        [MessageBodyMember(Order = 1)]
        public DocumentCategory? DocumentCategory { get; set; }
        [MessageBodyMember(Order = 2)]
        public ReportLight ReportRequest { get; set; }
        [MessageBodyMember(Order = 3)]
        public DateTime? RecordDate { get; set; }
        [MessageBodyMember(Order = 4)]
        public SubModule? SubModule { get; set; }
        [MessageBodyMember(Order = 5)]
        public string VesselId { get; set; }
        [MessageBodyMember(Order = 6)]
        public VesselSpecificAttributeType? AttributeType { get; set; }
        [MessageBodyMember(Order = 7)]
        public string BookmarkName { get; set; }
    }
}
