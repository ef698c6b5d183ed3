/*
 * Request and response shapes for e-permit versions and links. They cover a version snapshot that
 * reuses the section list type, a lookup of linked e-permits by source id and association types,
 * and a request for other permits keyed by maintainer, parent maintainer and vessel. None of them
 * has behaviour, and their list properties stay null until set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.EPermitMaintainer
{
    public class EPermitVersionDetail
    {
        public string EpmId { get; set; }
        public string ParentEpmId { get; set; }
        public string EpmName { get; set; }
        public string Version { get; set; }
        public List<EPermitSectionDetail> MappedSectionList { get; set; }
    }

    public class LinkedEPermitMaintainerDetailRequest
    {
        public string SourceId { get; set; }
        public List<string> VlkIdsAssociationTypeList { get; set; }
    }

    public class LinkedEPermitMaintainerDetailResponse
    {
        public string MmaId { get; set; }
        public string SourceId { get; set; }
        public string EPermitId { get; set; }
        public string AssociationTypeId { get; set; }
        public string EPermitName { get; set; }
        public string EpermitStatus { get; set; }
        public bool IsDeleted { get; set; }
        public List<Common.MaintenanceAttributeLookup> Authorities { get; set; }
    }

    public class EPermitOtherPermitsRequest
    {
        public string EpmId { get; set; }
        public string ParentEpmId { get; set; }
        public string VesselId { get; set; }

    }
}
