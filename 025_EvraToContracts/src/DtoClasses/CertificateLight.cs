/*
 * Carries a summary of one vessel certificate: its identity, issue and expiry dates, validity and
 * window figures, issuer, file name and status flags. The flags IsPermanent, IsInWindow, IsDue,
 * IsOverdue and HasDocument are plain values set by whoever fills the object; nothing here derives
 * them from the dates.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class CertificateLight
    {
        /// <summary>
        /// Explicit orders run from 1 to 10 without repeats, and the unordered members at the end
        /// are serialized first, alphabetically.
        /// </summary>
        [DataMember(Order = 3)]
        [StringLength(60)]
        public string ScrCertificate { get; set; }

        [DataMember(Order = 7)]
        [StringLength(6)]
        public string ScrCode { get; set; }

        [DataMember(Order = 4)]
        public DateTime? ScrExpiryDate { get; set; }

        [StringLength(200)]
        [DataMember(Order = 10)]
        public string ScrFileName { get; set; }

        [DataMember(Order = 1)]
        [Key, StringLength(12)]
        public string ScrId { get; set; }

        [DataMember(Order = 2)]
        public DateTime? ScrIssueDate { get; set; }

        [DataMember(Order = 8)]
        [StringLength(30)]
        public string ScrIssuedBy { get; set; }

        [DataMember(Order = 5)]
        public int? ScrValidity { get; set; }

        [DataMember(Order = 6)]
        public int? ScrWindow { get; set; }

        /// <summary>
        /// VesselVesName is the only Required member, so validation fails when it is null or empty.
        /// </summary>
        [DataMember(Order = 9)]
        [Required, StringLength(60)]
        public string VesselVesName { get; set; }

        [DataMember]
        public string Remarks { get; set; }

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
