using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The voyage report prev faop detail returned by GetPrevEospDetails.
    /// </summary>
    public class VoyageReportPrevFaopDetail
    {
        public string ActivityName { get; set; }
        public string AuxLubOilRob { get; set; }
        public string AuxLuboilCapacity { get; set; }
        public float BilgeCapacity { get; set; }
        public string BilgeRob { get; set; }
        public string CLOLuboilCapacity { get; set; }
        public string ClyLubeOilRob { get; set; }
        public string CrankCaseRob { get; set; }
        public string CrankLuboilCapacity { get; set; }
        public float? DoCapacity { get; set; }
        public string DoRob { get; set; }
        public string FWDomesticCapacity { get; set; }
        public string FWTechnicalCapacity { get; set; }
        public float? FoCapacity { get; set; }
        public string FoRob { get; set; }
        public List<PortEventAttributeDetail> FuelRobs { get; set; }
        public string FwRob { get; set; }
        public string FwTech { get; set; }
        public string GeneralLubOilRob { get; set; }
        public string GeneralLuboilCapacity { get; set; }
        public float? GoCapacity { get; set; }
        public string GoRob { get; set; }
        public float? LngCapacity { get; set; }
        public string LngRob { get; set; }
        public string LsfoCapacity { get; set; }
        public string LsfoRob { get; set; }
        public string MCR { get; set; }
        public string SewageCapacity { get; set; }
        public string SewageRob { get; set; }
        public float SlopCapacity { get; set; }
        public string SlopRob { get; set; }
        public float SludgeCapacity { get; set; }
        public string SludgeRob { get; set; }
        public string SpaId { get; set; }
        public int VesCountFit { get; set; }
        public double? VesMinDrft { get; set; }
        public string VesPropPitch { get; set; }
        public List<EvraTo.Contracts.Custom.VoyageReporting.VoyageRunningHour> VoyageRunningHourList { get; set; }
    }
}
