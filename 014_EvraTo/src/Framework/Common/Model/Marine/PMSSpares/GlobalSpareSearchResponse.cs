using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    public class GlobalSpareSearchResponse
    {
        /// <summary>
        /// Vessel Id of the spare
        /// </summary>
        public string VesselId { get;set; }

        /// <summary>
        /// Name of the Vessel
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Component Id
        /// </summary>
        public string ComponentId { get;set; }

        /// <summary>
        /// Component Name
        /// </summary>
        public string ComponentName { get;set; }

        /// <summary>
        /// Vessel inventory id
        /// </summary>
        public string VivId { get; set; }

        /// <summary>
        /// Part name
        /// </summary>
        public string VesselInventoryName { get; set; }

        /// <summary>
        /// Maker reference number
        /// </summary>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// Drawing position
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// Measurement Unit of the part
        /// </summary>
        public string MeasurementUnit { get; set; }

        /// <summary>
        /// Technical Minimum Stock of the spare
        /// </summary>
        public int? TechnicalMinimumStock { get; set; }

        /// <summary>
        /// Operational Minimum Stock of the spare
        /// </summary>
        public int? OperationalMinimumStock { get; set; }

        /// <summary>
        /// Total Pending Orders across all orders
        /// </summary>
        public int? PendingOrdersCount { get; set; }

        /// <summary>
        /// Critical or not.
        /// </summary>
        public bool IsCritical { get; set; } = false;

        /// <summary>
        /// Part Type
        /// </summary>
        public string PartTypeId { get; set; }

        /// <summary>
        /// Part Type name.
        /// </summary>
        public string PartTypeName { get; set; }

        /// <summary>
        /// ROB value.
        /// </summary>
        public int Rob { get; set; }

        /// <summary>
        /// Component Maker Id
        /// </summary>
        public string ComponentMakerNameId { get;set; }

        /// <summary>
        /// Component Maker
        /// </summary>
        public string ComponentMakerName { get; set; }

        /// <summary>
        /// Plate Sheet Number
        /// </summary>
        public string PlateSheetNumber { get; set; }

        /// <summary>
        /// Operational Impact Name
        /// </summary>
        public string OperationalImpactName { get; set; }

        /// <summary>
        /// Operational Impact Description
        /// </summary>
        public string OperationalImpactDesc { get; set; }
    }
}
