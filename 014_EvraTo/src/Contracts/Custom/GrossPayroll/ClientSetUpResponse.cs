/*
 * Returns a client's set-up as one flat record: client and vessel identity, accounting and company
 * links, currency, frequency, payslip and allotment options, and a run of behaviour flags. Several
 * settings come as an identifier paired with a description, such as FrequencyIdentifier and
 * FrequencyDescription.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClientSetUpResponse
    {
        public string ClientIdentifier { get; set; }

        public string ClientName { get; set; }

        public string VesselIdentifier { get; set; }

        public string VesselName { get; set; }

        public string VesselManagmentId { get; set; }

        /// <summary>
        /// IsActive and the other plain bool fields read false when unset. The nullable bool? flags
        /// below can also be null.
        /// </summary>
        public bool IsActive { get; set; }

        public string AccountingCompanyId { get; set; }

        public string AccountingCompanyName { get; set; }

        public string FrequencyIdentifier { get; set; }

        public string FrequencyDescription { get; set; }

        public string VesselCurrencyId { get; set; }

        public string CompanyId { get; set; }

        public string CompanyName { get; set; }

        /// <summary>
        /// Start and end dates are nullable, so an unset date stays null rather than becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? ClientStartDate { get; set; }

        public DateTime? ClientEndDate { get; set; }

        public bool IsVesselITF { get; set; }

        /// <summary>
        /// PayslipFormat, MaxTravelDays and AllotmentFileOption are nullable ints, so an unset
        /// option is null, not 0.
        /// </summary>
        public int? PayslipFormat { get; set; }

        public string ChartHeaderIdentifier { get; set; }

        public bool? IsVesselOnboard { get; set; }

        public bool? ClientIsFirstSetupTemplate { get; set; }

        public bool? IsPensionFundApplicable { get; set; }

        public decimal? PensionFundMaxContribution { get; set; }

        public int? MaxTravelDays { get; set; }

        public bool? EditInitial { get; set; }

        public bool IsMultiVessel { get; set; }

        public bool? IsTimesheetApplicable { get; set; }

        public string CurrencyId { get; set; }

        public string CurrencyDescription { get; set; }

        public int? AllotmentFileOption { get; set; }

        public string AllotmentFileOptionDescription { get; set; }

        /// <summary>
        /// MappedVesselCount is a plain int and reads 0 until set.
        /// </summary>
        public int MappedVesselCount { get; set; }

        public bool AllowPreProcessEstimates { get; set; }

        public string PayslipReportFileName { get; set; }

        public bool EnableSeniorityRate { get; set; }

        public bool ImportOTHoursTA { get; set; }

        public bool IncludeAllCrew { get; set; }

        public bool EnableVesselEmail { get; set; }

        /// <summary>
        /// CheckPreviousMonthPosted, IsPreviousMonthPosted and LastPostedPeriod are separate
        /// fields. Nothing here ties them together, so any agreement between them depends on
        /// whoever fills the record.
        /// </summary>
        public bool CheckPreviousMonthPosted { get; set; }

        public bool IsPreviousMonthPosted { get; set; }

        public DateTime? LastPostedPeriod { get; set; }

        public bool RestrictOverdueContracts { get; set; }

        public string OwnerPoolId { get; set; }
    }
}
