namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Spare explorer search response model.
    /// </summary>
    public class SpareExplorerSearchResponse
    {
        /// <summary>
        /// Gets or sets the vessel id.
        /// </summary>
        /// <value>The vessel id.</value>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        /// <value>The name of the vessel.</value>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or sets the vessel inventory id.
        /// </summary>
        /// <value>The vessel inventory id.</value>
        public string VivId { get; set; }

        /// <summary>
        /// Gets or sets the name of the vessel inventory.
        /// </summary>
        /// <value>The name of the vessel inventory.</value>
        public string VivName { get; set; }

        /// <summary>
        /// Gets or sets the part id.
        /// </summary>
        /// <value>The part id.</value>
        public string PartId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is consumable.
        /// </summary>
        /// <value><c>true</c> if this instance is consumable; otherwise, <c>false</c>.</value>
        public bool IsConsumable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is critical.
        /// </summary>
        /// <value><c>true</c> if this instance is critical; otherwise, <c>false</c>.</value>
        public bool IsCritical { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dangerous goods.
        /// </summary>
        /// <value><c>true</c> if this instance is dangerous goods; otherwise, <c>false</c>.</value>
        public bool IsDangerousGoods { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is certificate required.
        /// </summary>
        /// <value><c>true</c> if this instance is certificate required; otherwise, <c>false</c>.</value>
        public bool IsCertificateRequired { get; set; }

        /// <summary>
        /// Gets or sets the maker reference number.
        /// </summary>
        /// <value>The maker reference number.</value>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the drawing position.
        /// </summary>
        /// <value>The drawing position.</value>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// Gets or sets the plate sheet number.
        /// </summary>
        /// <value>The plate sheet number.</value>
        public string PlateSheetNumber { get; set; }

        /// <summary>
        /// Gets or sets the measurement unit.
        /// </summary>
        /// <value>The measurement unit.</value>
        public string MeasurementUnit { get; set; }

        /// <summary>
        /// Gets or sets the operational minimum stock.
        /// </summary>
        /// <value>The operational minimum stock.</value>
        public int? OperationalMinimumStock { get; set; }

        /// <summary>
        /// Gets or sets the technical minimum stock.
        /// </summary>
        /// <value>The technical minimum stock.</value>
        public int? TechnicalMinimumStock { get; set; }

        /// <summary>
        /// Gets or sets the component id.
        /// </summary>
        /// <value>The component id.</value>
        public string ComponentId { get; set; }

        /// <summary>
        /// Gets or sets the name of the component.
        /// </summary>
        /// <value>The name of the component.</value>
        public string ComponentName { get; set; }

        /// <summary>
        /// Gets or sets the total records.
        /// </summary>
        /// <value>The total records.</value>
        public int TotalRecords { get; set; }
    }
}
