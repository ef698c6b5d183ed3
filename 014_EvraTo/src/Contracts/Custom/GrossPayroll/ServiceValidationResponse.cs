/*
 * Holds a service validation result for one crew member: identity, rank, status and vessel,
 * employment and service dates, payroll, expected and service day counts, PayRatio and overlap
 * flag. It ends with a list of ServiceValidationError entries, each an ErrorMessage with an
 * IsWarning flag.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ServiceValidationError
    {
        public string ErrorMessage { get; set; }
        public bool IsWarning { get; set; }
    }
    public class ServiceValidationResponse
    {
        public string CrewId { get; set; }
        public string PcnId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public DateTime? EmploymentStartDate { get; set; }
        /// <summary>
        /// PayrollPaydays and ExpectedPaydays are separate non-nullable decimals defaulting to
        /// zero; this type holds both but does not compare them.
        /// </summary>
        public decimal PayrollPaydays { get; set; }
        public decimal ExpectedPaydays { get; set; }
        /// <summary>
        /// Stays null unless assigned, so code that adds errors must create the list first.
        /// </summary>
        public List<ServiceValidationError> ValidationErrors { get; set; }
        public int RankSequenceNumber { get; set; }
        public bool IsOfficer { get; set; }
        public string VesselName { get; set; }
        public string StsId { get; set; }
        public string StsDescription { get; set; }
        public decimal PayRatio { get; set; }
        public bool PermitOverlap { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public decimal ServiceDays { get; set; }
        public bool IsSummary { get; set; }
        public string NationalityId { get; set; }
    }
}
