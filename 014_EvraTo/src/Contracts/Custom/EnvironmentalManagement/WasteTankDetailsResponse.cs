
/*
 * Holds one waste tank detail row tied to a source and its type. Each tank type, tank and capacity
 * is paired with a matching To field.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class WasteTankDetailsResponse
    {
        public string EidId { get; set; }
        public string EnhId { get; set; }
        public string SourceId { get; set; }
        public string SourceType { get; set; }
        public string TankTypeId { get; set; }
        public string ToTankTypeId { get; set; }
        public string TankType { get; set; }
        public string ToTankType { get; set; }
        public string TankId { get; set; }
        public string ToTankId { get; set; }
        public string TankName { get; set; }
        public string ToTankName { get; set; }
        /// <summary>
        /// The ROB values and the initial, discharge and final quantities are all nullable decimals
        /// and may be absent.
        /// </summary>
        public decimal? PreviousROB { get; set; }
        public decimal? CurrentROB { get; set; }
        public decimal? InitialQty { get; set; }
        public decimal? DischargeQty { get; set; }
        public decimal? FinalQty { get; set; }
        public bool IsDeleted { get; set; }
        public decimal? TankCapacity{ get; set; }
        public decimal? ToTankCapacity { get; set; }
        /// <summary>
        /// VtaDeleted is a nullable bool kept apart from IsDeleted. EalIdMethodType and
        /// IsCleanedTank are carried alongside it.
        /// </summary>
        public bool? VtaDeleted { get; set; }
        public string EalIdMethodType { get; set; }
        public bool IsCleanedTank { get; set; }
    }
}
