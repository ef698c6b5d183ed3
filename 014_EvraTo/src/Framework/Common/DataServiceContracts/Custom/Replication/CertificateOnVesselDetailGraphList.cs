/*
 * Holds one entry for a certificate status chart: the status enum with its text, a nullable count,
 * and an office selection held as a plain object.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Replication
{
    public class CertificateOnVesselDetailGraphList
    {
        public string CertificateStatusDescription { set; get; }
        public CertificateActiveStatus CertificateStatus { set; get; }
        public int? CertificateCount { set; get; }
        public object SelectedOfficeDetails { set; get; }
    }
}
