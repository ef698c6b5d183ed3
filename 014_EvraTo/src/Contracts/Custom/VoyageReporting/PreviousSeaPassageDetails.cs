using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The previous sea passage details returned by GetPreviousNoonReportDetail.
    /// </summary>
    public class PreviousSeaPassageDetails
    {
        public decimal? AftDraft { get; set; }
        public string AuxLubOilRob { get; set; }
        public string AuxLuboilCapacity { get; set; }
        public float BilgeCapacity { get; set; }
        public string BilgeRob { get; set; }
        public string CLOLuboilCapacity { get; set; }
        public Nullable<decimal> CharterSpeed { get; set; }
        public string ClyLubeOilRob { get; set; }
        public string CrankCaseRob { get; set; }
        public string CrankLuboilCapacity { get; set; }
        public float? DistanceToGo { get; set; }
        public decimal DistanceTravelled { get; set; }
        public decimal? Do { get; set; }
        public float? DoCapacity { get; set; }
        public int? ElectricalLoad { get; set; }
        public string FWDomesticCapacity { get; set; }
        public string FWTechnicalCapacity { get; set; }
        public decimal? Fo { get; set; }
        public float? FoCapacity { get; set; }
        public string FwRob { get; set; }
        public string FwTech { get; set; }
        public string FwdDraft { get; set; }
        public string GeneralLubOilRob { get; set; }
        public string GeneralLuboilCapacity { get; set; }
        public decimal? Go { get; set; }
        public float? GoCapacity { get; set; }
        public decimal? Lng { get; set; }
        public float? LngCapacity { get; set; }
        public decimal? Lsfo { get; set; }
        public string LsfoCapacity { get; set; }
        public string MCR { get; set; }
        public decimal? MidDraft { get; set; }
        public string NoonReportFuelROBList { get; set; }
        public string RobSewageGreyWater { get; set; }
        public string SewageCapacity { get; set; }
        public string SewageCapacityGreyWater { get; set; }
        public string SewageRob { get; set; }
        public float SlopCapacity { get; set; }
        public string SlopRob { get; set; }
        public float SludgeCapacity { get; set; }
        public string SludgeRob { get; set; }
        public DateTime? SpaDate { get; set; }
        public float? TotalDistance { get; set; }
        public string TotalRev { get; set; }
        public string TotalTimeSailedD { get; set; }
        public int VesCountFit { get; set; }
        public double? VesMinDrft { get; set; }
        public string VesPropellerPitch { get; set; }
        public string VoyageRunningHourFigures { get; set; }
    }
}
