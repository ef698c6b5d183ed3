/*
 * Carries the figures of a previous sea passage: drafts, fuel and other Rob amounts with their
 * capacities, sulphur values, distances, revolutions, running hours and vessel settings, as
 * settable properties.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The previous sea passage details returned by GetPreviousNoonReportDetail.
    /// </summary>
    public class PreviousSeaPassageDetails
    {
        /// <summary>
        /// Drafts are float? except VesMinDrft, which is double?, so comparing them needs a
        /// conversion.
        /// </summary>
        public float? AftDraft { get; set; }
        /// <summary>
        /// Rob amounts such as AuxLubOilRob and BilgeRob are decimal? while capacities such as
        /// AuxLuboilCapacity are float?, so dividing one by the other needs an explicit cast; for
        /// example 50m divided by (decimal)200f gives 0.25.
        /// </summary>
        public decimal? AuxLubOilRob { get; set; }
        public float? AuxLuboilCapacity { get; set; }
        public float? BilgeCapacity { get; set; }
        public decimal? BilgeRob { get; set; }
        public float? CLOLuboilCapacity { get; set; }
        public float? CharterSpeed { get; set; }
        public decimal? ClyLubeOilRob { get; set; }
        public decimal? CrankCaseRob { get; set; }
        public float? CrankLuboilCapacity { get; set; }
        public float? DistanceToGo { get; set; }
        public float? DistanceTravelled { get; set; }
        /// <summary>
        /// Do, Fo, Go and Lsfo are float?, but Lng is decimal? and LngCargo float?, so the fuel
        /// values do not share one numeric type.
        /// </summary>
        public float? Do { get; set; }
        public float? DoCapacity { get; set; }
        public int? ElectricalLoad { get; set; }
        public float? FWDomesticCapacity { get; set; }
        public float? FWTechnicalCapacity { get; set; }
        public float? Fo { get; set; }
        public float? FoCapacity { get; set; }
        public decimal? FwRob { get; set; }
        public float? FwTech { get; set; }
        public float? FwdDraft { get; set; }
        public decimal? GeneralLubOilRob { get; set; }
        public float? GeneralLuboilCapacity { get; set; }
        public float? Go { get; set; }
        public float? GoCapacity { get; set; }
        public decimal? Lng { get; set; }
        public float? LngCapacity { get; set; }
        public float? Lsfo { get; set; }
        public float? LsfoCapacity { get; set; }
        public decimal? MCR { get; set; }
        public float? MidDraft { get; set; }
        public List<PortEventAttributeDetail> NoonReportFuelROBList { get; set; }
        public decimal? RobSewageGreyWater { get; set; }
        public float? SewageCapacity { get; set; }
        /// <summary>
        /// SewageCapacityGreyWater is decimal? while the other capacities here are float?.
        /// </summary>
        public decimal? SewageCapacityGreyWater { get; set; }
        public decimal? SewageRob { get; set; }
        public float? SlopCapacity { get; set; }
        public decimal? SlopRob { get; set; }
        public float? SludgeCapacity { get; set; }
        public decimal? SludgeRob { get; set; }
        public DateTime? SpaDate { get; set; }
        public float? TotalDistance { get; set; }
        public float? TotalRev { get; set; }
        public float? TotalTimeSailedD { get; set; }
        /// <summary>
        /// VesCountFit is a non-nullable int and reads 0 until set.
        /// </summary>
        public int VesCountFit { get; set; }
        public double? VesMinDrft { get; set; }
        public float? VesPropellerPitch { get; set; }
        /// <summary>
        /// VoyageRunningHourFigures and NoonReportFuelROBList have no initializers and stay null
        /// until assigned.
        /// </summary>
        public List<VoyageRunningHour> VoyageRunningHourFigures { get; set; }
        public float? FoSulphur { get; set; }
        public float? LsfoSulphur { get; set; }
        public float? DoSulphur { get; set; }
        public float? GoSulphur { get; set; }
        public float? LngCargo { get; set; }
        public float? LngCargoCapacity { get; set; }
    }
}
