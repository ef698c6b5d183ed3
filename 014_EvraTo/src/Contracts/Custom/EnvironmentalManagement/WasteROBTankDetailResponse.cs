/*
 * Holds one waste tank's ROB figures. Tank type and tank are given as ids plus names, and the
 * previous ROB, current ROB and capacity are nullable decimals.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class WasteROBTankDetailResponse
    {
        public string EidId { get; set; }
        public string EnhId { get; set; }
        public string TankTypeId { get; set; }
        public string TankType { get; set; }
        public string TankId { get; set; }
        public string TankName { get; set; }
        public decimal? PreviousROB { get; set; }
        public decimal? CurrentROB { get; set; }
        public bool IsDeleted { get; set; }
        public decimal? TankCapacity { get; set; }
    }
}
