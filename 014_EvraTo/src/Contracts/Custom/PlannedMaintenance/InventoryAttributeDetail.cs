namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Represents the custom attribute detail
    /// </summary>
    public class InventoryAttributeDetail
    {
        /// <summary>
        /// Gets or sets the primary key of PlannedInventoryAttribute
        /// </summary>
        public string PiaId { get; set; }

        /// <summary>
        /// Gets or sets the primart key of VesselInventory
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets the vesinventory id
        /// </summary>
        public string VivId { get; set; }

        /// <summary>
        /// Gets or sets the attribute id
        /// </summary>
        public string AttributeId { get; set; }

        /// <summary>
        /// Gets or sets the attribute name
        /// </summary>
        public string AttributeName { get; set; }

        /// <summary>
        /// Gets or sets the attribute value
        /// </summary>
        public string AttributeValue { get; set; }

        /// <summary>
        /// Gets or sets the data type
        /// </summary>
        public int DataType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether attribute is deleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the Unit id if any
        /// </summary>
        public string UnitId { get; set; }

        /// <summary>
        /// Gets or sets the unit name
        /// </summary>
        public string UnitName { get; set; }
    }
}
