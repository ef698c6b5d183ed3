/*
 * Holds one certificate as assigned to a vessel, with its window sizes, dates and flags, and can
 * nest child certificates of the same type. Its certificate number is built from up to three
 * numeric sections joined by dots, falling back to a stored value when no section is set.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class VesselCertificateDetail
    {
        /// <summary>
        /// Holds the last value set on CertificateNumber; the sections are never derived from it.
        /// </summary>
        string _certificateNumber;
        public string CertificateId { get; set; }
        public string VesselCertificateId { get; set; }
        public int? Section1 { get; set; }
        public int? Section2 { get; set; }
        public int? Section3 { get; set; }
        public int? ExtendedNumber { get; set; }
        public string CertificateName { get; set; }
        public bool IsSelected { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// Children use this same type, so certificates form a tree in which each node builds its
        /// own number from its own sections.
        /// </summary>
        public List<VesselCertificateDetail> ChildCertificates { get; set; }
        public bool? AllowDuplicate { get; set; }
        public bool? ChildIsMandatory { get; set; }
        public int? CertificateValidity { get; set; }
        public int? CertificateWindowBeforeExpiry { get; set; }
        public int? CertificateWindowAfterExpiry { get; set; }
        public string CertifcateType { get; set; }
        /// <summary>
        /// Null sections are skipped, so no empty part or stray dot appears: sections 12, null and
        /// 4 give "12.4", and only section 2 set to 5 gives "5".
        /// </summary>
        public string CertificateNumber
        {
            get
            {
                // Any set section replaces any value given through the setter; when all sections
                // are null the setter's value is returned unchanged.
                string number = null;
                if(Section1 != null)
                {
                    number = Section1.Value.ToString();
                }
                if (Section2 != null)
                {
                    // The first non-null section starts the string; each later one is appended
                    // after a dot.
                    number = number == null ? Section2.Value.ToString() : number +"."+Section2.Value.ToString();
                }
                if (Section3 != null)
                {
                    number = number == null ? Section3.Value.ToString() : number + "." + Section3.Value.ToString();
                }
                return number ?? _certificateNumber;
            }
            set
            {
                _certificateNumber = value;
            }
        }

        public bool? AppendCertificateName { get; set; }
        public string CertificateAnnotation { get; set; }
        public string Reference { get; set; }
        public string Impact { get; set; }
        public string ParentCertificateId { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public bool IsActive { get; set; }
    }
}
