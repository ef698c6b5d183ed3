using System;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.ModuleNavigation.Certificates
{
    /// <summary>
    /// What the certificates screens open on: the vessel (through the filter's menu item), the
    /// certificate to select, the range and impact to filter by, and where the call came from.
    /// </summary>
    public class CertificatesStartParameter
    {
        public CertificatesStartParameter()
        {
            Filter = new VesselCertificateFilter();
        }

        /// <summary>
        /// Created with the parameter, so callers set its menu item straight away.
        /// </summary>
        public VesselCertificateFilter Filter { get; set; }
        public CertificatePreviewFilter CertificateFilter { get; set; }
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public string VesselName { get; set; }
        public string VesselCertificateId { get; set; }
        public string CertificateId { get; set; }
        public string CertificateCode { get; set; }
        public string CertificateName { get; set; }
        public string CertificateNumber { get; set; }
        public string ParentId { get; set; }
        public CertificateRangeType? CertificateRangeTypes { get; set; }
        public CertificateImpactFilters CertificateImpact { get; set; }
        public bool IsFromVesselDashboard { get; set; }
        public bool? IsMandatory { get; set; }
        public bool? IsAttachmentMissing { get; set; }
        public bool? IsCertificateActive { get; set; }
        public bool? GetDeletedCertificates { get; set; }
        public bool? IsAllStatusSelected { get; set; }
        public bool IsFromOrders { get; set; }
        public bool IsFromPortPlanning { get; set; }
        public PortPlanningParamters PortParameters { get; set; }
        public bool IncludePMS { get; set; }
        public bool IncludeVessel { get; set; }
        public bool IsExport { get; set; }
        public Action<object> ExportAction { get; set; }
        public object SharedObject { get; set; }
    }
}
