/*
 * Carries a certificate preview with the same core fields as CertificateLight, plus a list of
 * vessel certificate log entries and without remarks, issuer or file name. Its Order numbers
 * differ from CertificateLight's, with ScrCertificate first and ScrId second, so the two contracts
 * do not share an element sequence.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class CertificatePreviewLight
    {
        [DataMember(Order = 1)]
        [StringLength(60)]
        public string ScrCertificate { get; set; }

        [DataMember(Order = 7)]
        [StringLength(6)]
        public string ScrCode { get; set; }

        [DataMember(Order = 3)]
        public DateTime? ScrExpiryDate { get; set; }

        [DataMember(Order = 2)]
        [Key, StringLength(12)]
        public string ScrId { get; set; }

        [DataMember(Order = 4)]
        public DateTime? ScrIssueDate { get; set; }

        [DataMember(Order = 8)]
        public int? ScrValidity { get; set; }

        [DataMember(Order = 5)]
        public int? ScrWindow { get; set; }

        /// <summary>
        /// VesselCertLogs is the last ordered member and stays null rather than empty when absent.
        /// </summary>
        [DataMember(Order = 9)]
        public List<DtoClasses.CertificatePreviewLightTypes.VesselCertLog> VesselCertLogs { get; set; }

        [DataMember(Order = 6)]
        [Required, StringLength(60)]
        public string VesselVesName { get; set; }

        [DataMember]
        public bool IsPermanent { get; set; }

        [DataMember]
        public bool IsInWindow { get; set; }

        [DataMember]
        public bool IsDue { get; set; }

        [DataMember]
        public bool IsOverdue { get; set; }

        [DataMember]
        public bool HasDocument { get; set; }
    }
}
