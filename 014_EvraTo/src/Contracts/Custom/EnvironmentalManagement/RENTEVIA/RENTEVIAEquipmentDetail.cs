/*
 * One equipment row for RENTEVIA change-over hours: equipment type, rate of consumption, service
 * FO, two applicability flags, hours and a remark.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class RENTEVIAEquipmentDetail
    {
        public string? RENTEVIAChangeOverHoursID { get; set; }
        public string? RENTEVIAEquipmentDetailID { get; set; }
        public string? EquipmentTypeID { get; set; }
        public decimal? RateOfConsumption { get; set; }
        public decimal? ServiceFO { get; set; }
        /// <summary>
        /// Both applicability flags are nullable, allowing true, false or unset.
        /// </summary>
        public bool? IsEquipmentTypeApplicable { get; set; }
        public bool? IsChangeOverApplicable { get; set; }
        public string? Remark { get; set; }
        public decimal? Hours { get; set; }
        public string? VesselId { get; set; }
    }
}
