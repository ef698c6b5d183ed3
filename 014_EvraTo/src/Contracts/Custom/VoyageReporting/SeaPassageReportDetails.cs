/*
 * Carries one row of a sea passage report: activity, date, distance, time sailed, template and
 * verification data, fuel Rob values with charter requirements, speeds, consumptions and extra
 * column data.
 */
using System.Collections.Generic;
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The sea passage report details.
    /// </summary>
    public class SeaPassageReportDetails
    {
        public string Activity { get; set; }
        public DateTime? Date { get; set; }
        /// <summary>
        /// Distance is float? while OtherDistance is decimal?, so adding them needs an explicit
        /// cast.
        /// </summary>
        public float? Distance { get; set; }
        public string PositionListActivityType { get; set; }
        public string SeaPostionActivityId { get; set; }
        /// <summary>
        /// TimeSailed is a string, not a TimeSpan?, so any sum of times needs parsing first.
        /// </summary>
        public string TimeSailed { get; set; }
        public string TemplateName { get; set; }
        public string PlkIdEventVerificationStatus { get; set; }
        public string TemplateDescription { get; set; }
        public string TemplateId { get; set; }
        public string PositionListId { get; set; }
        public bool? IsNoonIncomplete { get; set; }
        /// <summary>
        /// Each fuel has a Rob value and a charter requirement value as float?, set side by side,
        /// for example FOROB with FoCharterRequirementLoaded.
        /// </summary>
        public float? FOROB { get; set; }
        public float? FoCharterRequirementLoaded { get; set; }
        public float? GOROB { get; set; }
        public float? GoCharterRequirementLoaded { get; set; }
        public float? DOROB { get; set; }
        public float? DoCharterRequirementLoaded { get; set; }
        /// <summary>
        /// IsDataCorrected, IsIDL, IsRequiredForCorrection and IsAverageSpeedError are non-nullable
        /// and read false until set, unlike IsNoonIncomplete, which is bool?.
        /// </summary>
        public bool IsDataCorrected { get; set; }
        public bool IsIDL { get; set; }
        /// <summary>
        /// ReportType is a non-nullable enum and defaults to its zero value when not set.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Vessel.SeaPassageActivityType ReportType { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// The time lost in breaks, as "H:MM".
        /// </summary>
        public string BreakHours { get; set; }
        public float? OtherConsumption { get; set; }
        public float? SpeedCharterRequirementLoaded { get; set; }
        public float? SpeedCharterRequirementBallast { get; set; }
        public float? FWDomesticROB { get; set; }
        public float? FWTechnicalROB { get; set; }
        /// <summary>
        /// The lists have no initializers, so each stays null until assigned.
        /// </summary>
        public List<PortEventAttributeData> FuelRob { get; set; }
        public List<PortEventAttributeData> CharterConsumptions { get; set; }
        public decimal? OtherDistance { get; set; }
        public List<SeaPassageActivityFuelConsumptionDetails> OtherConsumptionList { get; set; }
        /// <summary>
        /// AdditionalColumnsData and Columns share the element type SeaPassageAdditionalColumnData
        /// but are separate lists.
        /// </summary>
        public List<SeaPassageAdditionalColumnData> AdditionalColumnsData { get; set; }
        public List<SeaPassageAdditionalColumnData> Columns { get; set; }
        /// <summary>
        /// The digital verification of the event; set once the event is verified.
        /// </summary>
        public string DvrId { get; set; }
        public string EnhanceNoonReportId { get; set; }
        public bool IsRequiredForCorrection { get; set; }
        public float? LSFOROB { get; set; }
        public float? LsfoCharterRequirementLoaded { get; set; }
        public float? LNGROB { get; set; }
        public float? LNGCharterRequirementLoaded { get; set; }
        public float? Speed { get; set; }
        public bool IsAverageSpeedError { get; set; }
        public float? Fo { get; set; }
    }
}
