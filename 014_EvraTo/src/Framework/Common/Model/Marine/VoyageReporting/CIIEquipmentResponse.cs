namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// CII Equipment Response Object.
    /// </summary>
    public class CIIEquipmentResponse
    {
        /// <summary>
        /// Gets or sets VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets CategoryId.
        /// </summary>
        public string CategoryId { get; set; }

        /// <summary>
        /// Gets or sets TypeId.
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// Gets or sets EquipmentId.
        /// </summary>
        public string EquipmentId { get; set; }

        /// <summary>
        /// Gets or sets EquipmentName.
        /// </summary>
        public string EquipmentName { get; set; }

        /// <summary>
        /// Gets or sets UnitId.
        /// </summary>
        public string UnitId { get; set; }

        /// <summary>
        /// Gets or sets UnitName.
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// Gets or sets CdaId.
        /// </summary>
        public string CdaId { get; set; }
    }
}
