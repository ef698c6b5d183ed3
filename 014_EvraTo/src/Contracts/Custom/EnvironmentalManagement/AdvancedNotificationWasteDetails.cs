/*
 * Describes one waste row of a notification: MarPol and waste type ids, quantities and capacity,
 * the port, and DischargeToPort and IsDeleted flags, with no logic.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class AdvancedNotificationWasteDetails
    {
        public string EndId { get; set; }

        public string MarPol { get; set; }

        public string WasteTypeId { get; set; }

        /// <summary>
        /// Quantities are nullable decimal, so an unset value serializes as null, not 0.
        /// </summary>
        public decimal? ArrivalDischargeVol { get; set; }

        public decimal? MaximumCapacity { get; set; }

        public decimal? DischargedRetained { get; set; }

        public bool DischargeToPort { get; set; }

        public bool IsDeleted { get; set; }

        public string PortId { get; set; }

        public string PortName { get; set; }

        public string WasteType { get; set; }

        public decimal? PlannedQty { get; set; }
    }
}
