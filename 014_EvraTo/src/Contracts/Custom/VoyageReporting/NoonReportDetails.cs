/*
 * Aggregates one noon report keyed by SpaId: navigation, weather, draft, fuel and consumption
 * sections, running hours, comments, synopses, breaks and corrections, each a nested object or
 * list, with no logic.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class NoonReportDetails
    {
        /// <summary>
        /// The nested sections and lists have no initializers, so each is null on a new instance
        /// and must be checked before use.
        /// </summary>
        public NoonReportNavigation NoonReportNvaigation { get; set; }
        public List<VoyageRunningHour> VoyageRunningHourList { get; set; }
        public NoonReportFreshWaterLubeOil NoonReportFreshWaterLubeOil { get; set; }
        public NoonReportSlipAndPowerOutput NoonReportSlipAndPowerOutput { get; set; }
        public List<NoonReport24Hweather> NoonReport24Weather { get; set; }
        public EventXMLDetails EventDetails { get; set; }
        /// <summary>
        /// SPAIsIncompleteEvent is bool? and can be null, unlike IsAcknowledged and IsDataCorrected
        /// below, which read false until set.
        /// </summary>
        public bool? SPAIsIncompleteEvent { get; set; }
        public NoonReportVesselDraft NoonReportVesselDraft { get; set; }
        public NoonReportWeather NoonReportWeather { get; set; }
        public NoonReportConsumptionCapacityRob NoonReportConsumptionCapacityRob { get; set; }
        public NoonReportFuelRob FuelRob { get; set; }
        public List<NoonReportComment> NoonComments { get; set; }
        public List<SeapassageNoonSynopsis> NoonSynopsis { get; set; }
        public List<SeaPassageBreak> SeaPassageBreaks { get; set; }
        /// <summary>
        /// TotRev, TotRev1, TotRev2, ObsSlip, PowerOutputMe and SpaSfoc are strings, while TrueSlip
        /// is float?, so numeric work on the strings needs parsing first.
        /// </summary>
        public string TotRev { get; set; }
        public float? TrueSlip { get; set; }
        public string ObsSlip { get; set; }
        public string PowerOutputMe { get; set; }
        public string SpaSfoc { get; set; }
        /// <summary>
        /// CounterRollover is byte?, so it holds 0 to 255 or null; CounterRolloverAt beside it is a
        /// string.
        /// </summary>
        public byte? CounterRollover { get; set; }
        public string TotRev2 { get; set; }
        public string CounterRolloverAt { get; set; }
        public string TotRev1 { get; set; }
        public List<PosEventFuelCorrectionDetail> FuelCorrectionDetails { get; set; }
        public List<PortDailyPositionActivityDetails> DailyPositionActivities { get; set; }
        public bool IsAcknowledged { get; set; }
        public bool IsDataCorrected { get; set; }
        public List<PortEventAttributeDetail> NoonReportFuelROBList { get; set; }
        public string PlkIdOffHireType { get; set; }
        public string SpaId { get; set; }
        public string SpaOffHire { get; set; }
        public string EntryEventId { get; set; }
        public bool IsEventInIceCondition { get; set; }
        public string TemplateId { get; set; }
        public string ReasonForDataCorrection { get; set; }
        public string PlkIdEventVerificationStatus { get; set; }
        public string ValidationComment { get; set; }
    }
}
