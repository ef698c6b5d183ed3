using System;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    /// <summary>
    /// Paging members come from BasePagedRequest; this type adds only the filters.
    /// </summary>
    public class SearchVesselCertificateRequest : BasePagedRequest
    {
        //Identifier to specify if call is for Certificate Manager (Menu Type - "CM") or for Certificate Expire Range(Menu Type - "CER")
        public string MenuType { get; set; }

        /// <summary>
        /// Identifier is separate from MenuType. Both are free strings and are not validated here.
        /// </summary>
        public string Identifier { get; set; }

        public string VesselId { get; set; }

        public string CertificateRangeType { get; set; }

        public string CertificateId { get; set; }

        /// <summary>
        /// To get the certificates which are linked to an order based on the certificate required impact type [MLA_ID_Impact]
        /// </summary>
        public string CertificateImpactId { get; set; }

        /// <summary>
        /// In case of type = SearchByExpiryDate , To filter Vessel Certificate List for an expiry date range .
        /// </summary>
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// Either date bound may be null, and this type does not check that FromDate comes before
        /// ToDate.
        /// </summary>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// I case of type = SearchByExpiryDate, To include certificatewindow
        /// </summary>
        public bool IncludeWindow { get; set; } = false;
        /// <summary>
        /// IncludeWindow defaults to false, and Newtonsoft keeps that default when the key is
        /// absent. The flags below are nullable, so a caller can send no value at all rather than
        /// false.
        /// </summary>
        public string CertificateType { get; set; }
        public bool? IsCertificateActive { get; set; }
        public bool? IsCertificatesChanged { get; set; }
        public bool? IsDeleted { get; set; }
        public bool? RequireShipVisit { get; set; }
        public string PosId { get; set; }

        /// <summary>
        /// To Check if Certificate is Mandatory Certificate(Impact = Port State Control)
        /// </summary>
        public bool? IsMandatory { get; set; }

        /// <summary>
        /// To Check the certificates for which the document is missing
        /// </summary>
        public bool? IsAttachmentMissing { get; set; }

        /// <summary>
        /// To Check the certificates for which the Serveyor range is yet to be enerted
        /// </summary>
        public bool? WithinSurveyRange { get; set; }
    }
}
