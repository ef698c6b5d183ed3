/*
 * Response row for a certificate linked to an order, with certificate and vessel certificate ids,
 * name, number, annotation, type and impact, validity dates, the windows before and after expiry,
 * and the log id and VmaId references.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class LinkedOrdersCertificateResponse
    {
        public string CertificateId { get; set; }

        public string VesselCertificateId { get; set; }

        public string Name { get; set; }

        public string Annotation { get; set; }

        public string VesselId { get; set; }

        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }

        public string CertificateNumber { get; set; }

        public int? WindowBeforeExpiry { get; set; }

        public int? WindowAfterExpiry { get; set; }

        public string CertificateType { get; set; }

        public string CertificateImpact { get; set; }

        public string VesselCertificateLogId { get; set; }

        public string VmaId { get; set; }
    }
}
