/*
 * Carries one report row keyed by PosId, SpaId and VesId, grouping drafts, Rob values, cargo and
 * ballast figures, position parts and a fuel attribute list as settable properties.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class FaopDetail
    {
        /// <summary>
        /// Aft and Fore are float? but Mid and MeanDraft are decimal?, so computing across them
        /// needs an explicit cast; DraftMean is a separate decimal? property.
        /// </summary>
        public float? Aft { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// CountFit is a non-nullable int, so an unset value reads 0 rather than null.
        /// </summary>
        public int CountFit { get; set; }
        public float? Fore { get; set; }
        public decimal? MeanDraft { get; set; }
        public decimal? Mid { get; set; }
        public string PosId { get; set; }
        public DtoClasses.FaopDetailTypes.Poslist Poslist { get; set; }
        public string ReportType { get; set; }
        public decimal? RobAuxLubeOil { get; set; }
        public decimal? RobClo { get; set; }
        public decimal? RobCrankCase { get; set; }
        /// <summary>
        /// RobDo, RobFo, RobGo, RobLsfo and RobTechnical are float? while the other Rob values are
        /// decimal?, so sums across the two groups need conversion.
        /// </summary>
        public float? RobDo { get; set; }
        public decimal? RobDomestic { get; set; }
        public float? RobFo { get; set; }
        public float? RobGo { get; set; }
        public decimal? RobLng { get; set; }
        public float? RobLsfo { get; set; }
        public float? RobTechnical { get; set; }
        public DateTime? SpaDate { get; set; }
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
        public decimal? RobSewageGreyWater { get; set; }
        public string SpaSecurity { get; set; }
        public string Description { get; set; }
        public decimal? DraftMean { get; set; }
        public decimal? Dwt { get; set; }
        /// <summary>
        /// Each coordinate is split into decimal? degree and minute parts plus a string direction,
        /// and each part is set independently.
        /// </summary>
        public decimal? LatDegree { get; set; }
        public string LatDirection { get; set; }
        public decimal? LongDegree { get; set; }
        public string LongDirection { get; set; }
        public decimal? LongMinute { get; set; }
        public decimal? LatMinute { get; set; }
        public string SpaReferenceId { get; set; }
        public bool? SpaRouteChanged { get; set; }
        /// <summary>
        /// FuelAttributeList has no initializer, so it is null on a new instance until assigned.
        /// </summary>
        public List<PortEventAttributeDetail> FuelAttributeList { get; set; }
        public string PlkIdRouteChangeReason { get; set; }
        public string EntryEventId { get; set; }
        public bool IsEventInIceCondition { get; set; }
        public decimal? RobLngCargo { get; set; }
        public string SpaReferenceInfo { get; set; }
        public string SpaRefInfo { get; set; }
        public decimal? SpaCargoReefer { get; set; }
    }
}
