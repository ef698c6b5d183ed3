/*
 * Carries a client's whole payroll setup in one object: identity, active period, frequency,
 * templates, accounting links, many feature switches, due-day settings, and five child lists for
 * pay scale items, vessels, movements, accumulators and configurable statuses. Nothing here fills
 * or checks values, so each List property is null until a caller assigns it and must be
 * null-checked before iterating. The nullable bool and int settings keep "not configured" apart
 * from false or 0. The plain bool and int members near the end always have a value and default to
 * false or 0.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClientSetUpDetail
    {
        public string ClientIdentifier { get; set; }
        public string ClientName { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// A null StartDate or EndDate means no value was supplied; nothing here checks that
        /// StartDate is earlier than EndDate.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// The id and description come as a pair here and again below for accounting company, chart
        /// header and company; nothing keeps each pair consistent.
        /// </summary>
        public string FrequencyIdentifier { get; set; }
        public string FrequencyDescription { get; set; }
        public string ActivityScheduleTemplateId { get; set; }
        public string PortageTemplateId { get; set; }
        public string CurrencyId { get; set; }
        public string PayPeriodClosureBehaviour { get; set; }
        public string PayslipFormat { get; set; }
        public string AllotmentFileOption { get; set; }
        public int? MaxTravelDays { get; set; }
        public bool? ContractDatesLock { get; set; }
        public bool? CrewChangeInOffice { get; set; }
        /// <summary>
        /// As a nullable int, null and 0 are different states, so any comparison against this value
        /// must handle null first.
        /// </summary>
        public int? ContractDaysDIFF { get; set; }
        public string AccountingCompanyId { get; set; }
        public string AccountingCompanyName { get; set; }
        public string ChartHeaderId { get; set; }
        public string ChartHeaderDescription { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public bool? IsVesselOnboard { get; set; }
        public bool? IntegrateToAccount { get; set; }
        public bool? IsSendToSeaFerar { get; set; }
        public bool? IsSendToVesselMaster { get; set; }
        public string TravelPayId { get; set; }
        /// <summary>
        /// Each list property is null until set, and a null list is a different state from an empty
        /// one.
        /// </summary>
        public List<ClientPayScaleItemDetail> ClientPayScaleItems { get; set; }
        public List<ClientVesselDetail> ClientVesselsDetail { get; set; }
        public List<ClientMovementDetail> ClientMovementsDetail { get; set; }
        public List<ClientAccumulatorMappingDetail> AccumulatorList { get; set; }
        public bool? IsPFApplicable { get; set; }
        /// <summary>
        /// A null amount is unset, which is distinct from an amount of 0.
        /// </summary>
        public decimal? MaxPFContribution { get; set; }
        public bool? IsPaymentExcluded { get; set; }
        public bool? IsCliTimesheet { get; set; }
        public bool? IsCliEarningDeduction { get; set; }

        public bool? IsMutipleVessel { get; set; }

        /// <summary>
        /// The three due-day values are nullable ints with no range check, so any integer can be
        /// stored.
        /// </summary>
        public int?  CliSendDueDay { get; set; }

        public int?  CliReceiveDueDay { get; set; }

        public int?  CliApproveDueDay { get; set; }
        public bool? AllowPartDays { get; set; }
        /// <summary>
        /// The element type is ClientExcludedStatusMappings; the list is null until assigned.
        /// </summary>
        public List<ClientExcludedStatusMappings> ClientConfigurableStatuses { get; set; }
        public bool? IsExcludeTravelDays { get; set; }
        public bool? IncludeOBandTransit { get; set; }
        public bool? AllowPreProcessEstimations { get; set; }
        public bool? IsFdsRequired { get; set; }
        public bool? IsSignOnSignOffDateVisible { get; set; }
        public bool? CanSplitPortageByCategory { get; set; }
        public bool? IncludeExtraCrewInPortage { get; set; }
        public bool? IncludeExtraCrewInSummaryReport { get; set; }
        public int? MaxOverTimeHours { get; set; }
        /// <summary>
        /// Every member from here to the end is non-nullable, so an unset value reads 0 or false
        /// and cannot be told apart from an explicit one.
        /// </summary>
        public int OBSubmissionDay { get; set; }
        public bool EnableSeniorityRate { get; set; }
        public bool ImportOTHoursTA { get; set; }
        public bool IncludeAllCrew { get; set; }
        public bool EnableVesselEmail { get; set; }
        public bool CheckPreviousMonthPosted { get; set; }
        public bool RestrictOverdueContracts { get; set; }
        public bool IsImportExpenses { get; set; }
        public bool IsApplyCertificatePayments { get; set; }
        public bool IsLeisure { get; set; }
    }
}
