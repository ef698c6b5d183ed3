/*
 * Header summary for a vessel's onboard period. It covers vessel identity and type, client and
 * account company, client currency, the onboard flag, pay settings, payroll status, the submission
 * day, account and earning/deduction statuses, and the master's name.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class OBCrewVesselSummary
    {
        public string OnboardPeriodHeaderId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string? InternationalMaritimeOrganizationNumber { get; set; }
        public string VesselType { get; set; }
        /// <summary>
        /// VesselBuildYear is a full DateTime?, so the year is read from its Year property; for
        /// example, 2010-01-01 gives 2010.
        /// </summary>
        public DateTime? VesselBuildYear { get; set; }
        public string ClientId { get; set; }
        public string? VesselClientName { get; set; }
        public string AccountCompanyId { get; set; }
        public string AccountCompanyName { get; set; }
        public string ClientCurrency { get; set; }
        public bool? IsVesselOnboard { get; set; }
        public string PayId { get; set; }
        /// <summary>
        /// PayDays is nullable, but OBSubmissionDay below is a non-nullable int, so OBSubmissionDay
        /// reads 0 when it is unset.
        /// </summary>
        public int? PayDays { get; set; }
        public string PayrollStatus { get; set; }
        public int OBSubmissionDay { get; set; }
        public string AccountStatusId { get; set; }
        public string AccountStatusDescription { get; set; }
        public string EarningDeductionStatusId { get; set; }
        public string EarningDeductionStatusDescription { get; set; }
        public string? VesselMasterForeName { get; set; }
        public string? VesselMasterLastName { get; set; }
    }
}
