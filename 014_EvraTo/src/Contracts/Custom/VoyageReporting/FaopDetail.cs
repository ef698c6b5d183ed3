using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class FaopDetail
    {
        public string Aft { get; set; }
        public string Comments { get; set; }
        public int CountFit { get; set; }
        public string Fore { get; set; }
        public decimal MeanDraft { get; set; }
        public decimal Mid { get; set; }
        public string PosId { get; set; }
        public DtoClasses.SEEMPVoyageDetailTypes.Poslist Poslist { get; set; }
        public string ReportType { get; set; }
        public decimal RobAuxLubeOil { get; set; }
        public decimal RobClo { get; set; }
        public decimal RobCrankCase { get; set; }
        public string RobDo { get; set; }
        public decimal RobDomestic { get; set; }
        public string RobFo { get; set; }
        public string RobGo { get; set; }
        public decimal RobLng { get; set; }
        public string RobLsfo { get; set; }
        public string RobTechnical { get; set; }
        public DateTime SpaDate { get; set; }
        public string SpaId { get; set; }
        public float? TotRev2 { get; set; }
        public string VesId { get; set; }
        public decimal? SpaCargoQty { get; set; }
        public decimal? SpaBallastQty { get; set; }
        public string MunIdUnit { get; set; }
        public decimal? RobBilge { get; set; }
        public decimal? RobSewage { get; set; }
        public decimal? RobSlops { get; set; }
        public decimal? RobSludge { get; set; }
        public decimal? SpaGeneralLubeOilRob { get; set; }
        public string RobSewageGreyWater { get; set; }
        public string SpaSecurity { get; set; }
        public string Description { get; set; }
        public string DraftMean { get; set; }
        public decimal? Dwt { get; set; }
        public decimal? LatDegree { get; set; }
        public string LatDirection { get; set; }
        public decimal? LongDegree { get; set; }
        public string LongDirection { get; set; }
        public string LongMinute { get; set; }
        public string LatMinute { get; set; }
        public string SpaReferenceId { get; set; }
        public bool? SpaRouteChanged { get; set; }
        public List<PortEventAttributeDetail> FuelAttributeList { get; set; }
        public string PlkIdRouteChangeReason { get; set; }
        public string EntryEventId { get; set; }
        public bool IsEventInIceCondition { get; set; }
        public string RobLngCargo { get; set; }
        public string SpaReferenceInfo { get; set; }
        public string SpaRefInfo { get; set; }
    }
}
