/*
 * Summarises one vessel for the crew list. It covers identity and registry, tonnage and size,
 * management, crewing and technical offices, client, planning cell and fleet. It also holds wage,
 * invoice, budget, supplier and payment card provider settings, and feature flags. It is only
 * settable properties, so each consumer decides how its nullable members are shown.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewListVesselSummary
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string? InternationalMaritimeOrganizationNumber { get; set; }
        public string VesselType { get; set; }
        public string VesselTypeId { get; set; }

        public string? CountryId { get; set; }
        public string? CountryName { get; set; }
        /// <summary>
        /// Deadweight is decimal while GrossTon and VesLoa are float, so comparing or summing them
        /// across types needs a conversion.
        /// </summary>
        public decimal? VesselDeadWeightTonnage { get; set; }
        public float? GrossTon { get; set; }
        public string ManagementOfficeType { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public int? NumberOfCrewOnBoard { get; set; }
        /// <summary>
        /// A year held as a DateTime?, so readers take .Year from it; BudgetYear is held the same
        /// way.
        /// </summary>
        public DateTime? VesselBuildYear { get; set; }
        public string? FleetPersonnelManager { get; set; }
        public string TechnicalOfficeName { get; set; }
        public string CrewingOfficeName { get; set; }
        public string VesselClientName { get; set; }
        public string VesselClientId { get; set; }
        public string WageGroupTypeId { get; set; }
        public string? ECDISModel { get; set; }
        public string? ConfigurationType { get; set; }
        public string PlanningCellDesc { get; set; }
        public string PlanningFleetDesc { get; set; }
        public string VesselOfficialNumber { get; set; }
        public string PortOfRegistry { get; set; }
        /// <summary>
        /// These non-nullable flags read as false when unset, unlike the nullable bools further
        /// down.
        /// </summary>
        public bool IsForwardPlanningApplicable { get; set; }
        public bool IsOptimiserEnabled { get; set; }
        public bool HasActiveWageScales { get; set; }
        public string VesselWageGroupId { get; set; }
        public string VesselGroupType { get; set; }
        public float? VesLoa { get; set; }
        public string? EngineMaker { get; set; }
        public string? EngineType { get; set; }
        public string? FleetManager { get; set; }
        public string? VesselFleetDesc { get; set; }
        /// <summary>
        /// Nullable bools here are three-state: null means not supplied, which callers must treat
        /// apart from false.
        /// </summary>
        public bool? IsPOEAPrintingEnable { get; set; }
        public int? VesselLSACrewCount { get; set; }
        public bool? IsFly2cEnable { get; set; }
        public bool? CanExportToKronos { get; set; }
        public bool? IsCrewChangeForOffice { get; set; }
        /// <summary>
        /// Nullable count beside TrainingSystemAbbr and TrainingSystemDesc.
        /// </summary>
        public int? TrainingSystemsCount { get; set; }
        /// <summary>
        /// The explicit null initialisers match the default, so these two start null like the other
        /// strings.
        /// </summary>
        public string TrainingSystemAbbr { get; set; } = null;
        public string TrainingSystemDesc { get; set; } = null;
        public bool ShowCBA { get; set; }
        public bool CanUserAccessWageScalePersonalisation { get; set; }

        public string? VesselInvoiceTypeId { get; set; }
        public string? VesselInvoiceType { get; set; }

        public int? VesselBudgetCount { get; set; }

        public string? SupplierDescription { get; set; }
        /// <summary>
        /// Supplier dates form an optional range; either end may be null.
        /// </summary>
        public DateTime? SupplierStartDate { get; set; }
        public DateTime? SupplierEndDate { get; set; }

        public string? CoyId { get; set; }
        public string? PaymentCardProviderType { get; set; }
        /// <summary>
        /// The payment card provider dates also form an optional range with nullable ends.
        /// </summary>
        public DateTime? PaymentCardProviderStartDate { get; set; }
        public DateTime? PaymentCardProviderEndDate { get; set; }
        public DateTime? BudgetYear { get; set; }
        public string? VesselStatusId { get; set; }
    }
}
