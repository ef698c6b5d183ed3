/*
 * Holds the tank figures, drafts, engine details and running hours from a previous report of the
 * voyage, with one value per capacity and ROB. The numeric types are mixed (float, double and
 * decimal), so arithmetic across fields needs explicit conversions.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The voyage report prev faop detail returned by GetPrevEospDetails.
    /// </summary>
    public class VoyageReportPrevFaopDetail
    {
        public string ActivityName { get; set; }
        public float? AuxLubOilRob { get; set; }
        public float? AuxLuboilCapacity { get; set; }
        /// <summary>
        /// BilgeCapacity, SlopCapacity and SludgeCapacity are non-nullable floats, so an unset
        /// capacity reads as 0 while the matching ROB stays null.
        /// </summary>
        public float BilgeCapacity { get; set; }
        public float? BilgeRob { get; set; }
        public float? CLOLuboilCapacity { get; set; }
        public float? ClyLubeOilRob { get; set; }
        public float? CrankCaseRob { get; set; }
        public float? CrankLuboilCapacity { get; set; }
        public float? DoCapacity { get; set; }
        public float? DoRob { get; set; }
        public float? FWDomesticCapacity { get; set; }
        public float? FWTechnicalCapacity { get; set; }
        public float? FoCapacity { get; set; }
        public float? FoRob { get; set; }
        /// <summary>
        /// A list of PortEventAttributeDetail items, null until a producer assigns one.
        /// </summary>
        public List<PortEventAttributeDetail> FuelRobs { get; set; }
        public float? FwRob { get; set; }
        public float? FwTech { get; set; }
        public float? GeneralLubOilRob { get; set; }
        public float? GeneralLuboilCapacity { get; set; }
        public float? GoCapacity { get; set; }
        public float? GoRob { get; set; }
        public float? LngCapacity { get; set; }
        public float? LngRob { get; set; }
        public float? LsfoCapacity { get; set; }
        public float? LsfoRob { get; set; }
        /// <summary>
        /// MCR is the only decimal here and VesMinDrft the only double; the other tank and draft
        /// figures are floats.
        /// </summary>
        public decimal? MCR { get; set; }
        public float? SewageCapacity { get; set; }
        public float? SewageRob { get; set; }
        public float SlopCapacity { get; set; }
        public float? SlopRob { get; set; }
        public float SludgeCapacity { get; set; }
        public float? SludgeRob { get; set; }
        public string SpaId { get; set; }
        /// <summary>
        /// VesCountFit is an int and IsVesCount a bool; when unset, they default to 0 and false.
        /// </summary>
        public int VesCountFit { get; set; }
        public double? VesMinDrft { get; set; }
        public float? VesPropPitch { get; set; }
        /// <summary>
        /// Holds VoyageRunningHour items, which carry their own PosId and SpaId; nothing here ties
        /// those to this object's values.
        /// </summary>
        public List<EvraTo.Contracts.Custom.VoyageReporting.VoyageRunningHour> VoyageRunningHourList { get; set; }
        public bool IsFromPortFaop { get; set; }
        public float? FwdDraft { get; set; }
        public float? MidDraft { get; set; }
        public float? AftDraft { get; set; }
        public bool IsVesCount { get; set; }
        public float? RobSewageGreyWater { get; set; }
        public float? SewageCapacityGreyWater { get; set; }
        public float? LngCargoCapacity { get; set; }
        public string PosId { get; set; }
    }
}
