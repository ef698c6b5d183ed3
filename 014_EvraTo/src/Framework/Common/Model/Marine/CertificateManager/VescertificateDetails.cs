/*
 * Describes one vessel certificate record with Scr-prefixed fields. Beside plain values it nests
 * related objects: its master definition, the vessel, the port, an issuing company and a list of
 * log entries. It also nests other instances of its own type, both as a single item and as a list,
 * so one certificate can carry related certificates.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class VescertificateDetails
    {
        public string ScrCertificate { get; set; }
        public string ScrCertNo { get; set; }
        public string ScrCode { get; set; }
        /// <summary>
        /// The three section numbers mirror CrtSection1 to CrtSection3 on VescertmasterDetails. All
        /// are nullable.
        /// </summary>
        public int? ScrSection1 { get; set; }
        public int? ScrSection2 { get; set; }
        public int? ScrSection3 { get; set; }
        public string CrtId { get; set; }
        public string ScrCertificateAnnotation { get; set; }
        public string ScrType { get; set; }
        public int? ScrCertExtendedNo { get; set; }
        /// <summary>
        /// Validity and the expiry windows are nullable ints, matching the Crt-prefixed fields on
        /// the master type. Null means not given.
        /// </summary>
        public int? ScrValidity { get; set; }
        public int? ScrWindowBeforeExpiry { get; set; }
        public int? ScrWindowAfterExpiry { get; set; }
        public string ScrNotes { get; set; }
        public string ScrIssuedBy { get; set; }
        public DateTime? ScrExpiryDate { get; set; }
        public DateTime? ScrIssueDate { get; set; }
        public string ScrIssuedWhere { get; set; }
        public string ScrIssuedWhereId { get; set; }
        public string VesId { get; set; }
        public string ScrIssuedById { get; set; }
        public string ScrParentId { get; set; }
        public string ScrId { get; set; }
        public bool? ScrDeleted { get; set; }
        public bool? ScrIsActive { get; set; }
        /// <summary>
        /// A single nested certificate of this same type, next to ScrParentId. A graph that links
        /// back to itself forms a cycle.
        /// </summary>
        public VescertificateDetails Vescertificate { get; set; }
        /// <summary>
        /// A list of certificates of this same type. It is null unless it is set.
        /// </summary>
        public List<VescertificateDetails> Vescertificate1 { get; set; }
        public VescertmasterDetails Vescertmaster { get; set; }
        public CertVesselDetail Vessel { get; set; }
        public PortDetails Port { get; set; }
        /// <summary>
        /// History entries, each carrying its own dates, certificate number and active flag.
        /// </summary>
        public List<VesselCertificateLogDetails> VesselCertificateLogs { get; set; }
        public EvraTo.Framework.Common.Model.Marine.Common.CompanyDetails CompanyIssuor { get; set; }
    }
}
