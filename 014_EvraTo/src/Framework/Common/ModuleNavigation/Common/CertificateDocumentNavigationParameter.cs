/*
 * Carries job, vessel, system area and parent ids plus job names and type for certificate document
 * navigation; IsEnableGroupType is a plain field that starts true and stays true unless the caller
 * clears it.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class CertificateDocumentNavigationParameter
    {
        public string JobId { get; set; }
        public string SystemAreaId { get; set; }
        public string VesselId { get; set; }
        public string JobType { get; set; }
        public string ParentId { get; set; }
        public object MappedCertificateDocumentsList { get; set; }
        public bool IsEnableGroupType = true;
        public bool IsLinkFromComponents { get; set; }
        public string JobName { get; set; }
        public string JobSubTypeName { get; set; }
    }
}
