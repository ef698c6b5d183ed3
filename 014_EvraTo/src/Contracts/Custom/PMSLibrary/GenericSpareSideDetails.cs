using System.Collections.Generic;
using EvraTo.Contracts.Custom.SpareMaintainer;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Generic spare side details model.
    /// </summary>
    public class GenericSpareSideDetails 
    {
        /// <summary>
        /// Gets or sets the vessel inventory id.
        /// </summary>
        /// <value>The vessel inventory id.</value>
        public string VivId { get; set; }

        /// <summary>
        /// Gets or sets the name of the vessel inventory.
        /// </summary>
        /// <value>The name of the vessel inventory.</value>
        public string VesselInventoryName { get; set; }

        /// <summary>
        /// Gets or sets the maker reference number.
        /// </summary>
        /// <value>The maker reference number.</value>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the plate sheet number.
        /// </summary>
        /// <value>The plate sheet number.</value>
        public string PlateSheetNumber { get; set; }

        /// <summary>
        /// Gets or sets the drawing position.
        /// </summary>
        /// <value>The drawing position.</value>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is critical.
        /// </summary>
        /// <value><c>true</c> if this instance is critical; otherwise, <c>false</c>.</value>
        public bool? IsCritical { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is technical critical.
        /// </summary>
        /// <value><c>true</c> if this instance is technical critical; otherwise, <c>false</c>.</value>
        public bool? IsTechnicalCritical { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is operational critical.
        /// </summary>
        /// <value><c>true</c> if this instance is operational critical; otherwise, <c>false</c>.</value>
        public bool? IsOperationalCritical { get; set; }

        /// <summary>
        /// Gets or sets the measurement unit.
        /// </summary>
        /// <value>The measurement unit.</value>
        public string MeasurementUnit { get; set; }

        /// <summary>
        /// Gets or sets the mapped components.
        /// </summary>
        /// <value>The mapped components.</value>
        public List<GenericSpareMappedComponentDetails> MappedComponents { get; set; }

        /// <summary>
        /// Gets or sets the weight.
        /// </summary>
        /// <value>The weight.</value>
        public decimal? Weight { get; set; }

        /// <summary>
        /// Gets or sets the weight measurement unit id.
        /// </summary>
        /// <value>The weight measurement unit id.</value>
        public string WeightMeasurementUnitId { get; set; }

        /// <summary>
        /// Gets or sets the weight measurement unit.
        /// </summary>
        /// <value>The weight measurement unit.</value>
        public string WeightMeasurementUnit { get; set; }

        /// <summary>
        /// Gets or sets the volume.
        /// </summary>
        /// <value>The volume.</value>
        public decimal? Volume { get; set; }

        /// <summary>
        /// Gets or sets the volume measuement unit id.
        /// </summary>
        /// <value>The volume measuement unit id.</value>
        public string VolumeMeasuementUnitId { get; set; }

        /// <summary>
        /// Gets or sets the volume measuement unit.
        /// </summary>
        /// <value>The volume measuement unit.</value>
        public string VolumeMeasuementUnit { get; set; }

        /// <summary>
        /// Gets or sets the shelf life duration.
        /// </summary>
        /// <value>The shelf life duration.</value>
        public int? ShelfLifeDuration { get; set; }

        /// <summary>
        /// Gets or sets the shelf life duration unit.
        /// </summary>
        /// <value>The shelf life duration unit.</value>
        public string ShelfLifeDurationUnit { get; set; }
    }
}
