using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class NoonReportDetails
    {
        public string NoonReportNvaigation { get; set; }
        public List<VoyageRunningHour> VoyageRunningHourList { get; set; }
        public string NoonReportFreshWaterLubeOil { get; set; }
        public string NoonReportSlipAndPowerOutput { get; set; }
        public string NoonReport24Weather { get; set; }
        public EventXMLDetails EventDetails { get; set; }
        public bool SPAIsIncompleteEvent { get; set; }
        public string NoonReportVesselDraft { get; set; }
        public string NoonReportWeather { get; set; }
        public string NoonReportConsumptionCapacityRob { get; set; }
        public List<PortEventAttributeDetail> FuelRob { get; set; }
        public List<NoonReportComment> NoonComments { get; set; }
        public List<SeapassageNoonSynopsis> NoonSynopsis { get; set; }
        public List<SeaPassageBreak> SeaPassageBreaks { get; set; }
        public string TotRev { get; set; }
        public float? TrueSlip { get; set; }
        public string ObsSlip { get; set; }
        public string PowerOutputMe { get; set; }
        public string SpaSfoc { get; set; }
        public byte? CounterRollover { get; set; }
        public string TotRev2 { get; set; }
        public string CounterRolloverAt { get; set; }
        public string TotRev1 { get; set; }
        public List<PosEventFuelCorrectionDetail> FuelCorrectionDetails { get; set; }
        public List<PortDailyPositionActivityDetails> DailyPositionActivities { get; set; }
        public bool IsAcknowledged { get; set; }
        public bool IsDataCorrected { get; set; }
        public string NoonReportFuelROBList { get; set; }
        public string PlkIdOffHireType { get; set; }
        public string SpaId { get; set; }
        public string SpaOffHire { get; set; }
    }
}
