/*
 * One tank row in a sewage discharge, with type, name, capacity and initial, discharged and final
 * quantities, all nullable so unknown values stay null. It is used as
 * SewageBlackGreyWaterDetail.SewageTankDetail.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class SewageTankDetailResponse
    {
        public string EidId { get; set; }
        public string EnsId { get; set; }
        public string TankTypeId { get; set; }
        public string TankType { get; set; }
        public string TankId { get; set; }
        public string TankName { get; set; }
        public decimal? InitialQuantity { get; set; }
        public decimal? DischargeQuantity { get; set; }
        public decimal? FinalQuantity { get; set; }
        public bool IsDeleted { get; set; }

        public decimal? TankCapacity { get; set; }

        public string SourceId { get; set; }
        public string EalIdSourceType { get; set; }
    }
}
