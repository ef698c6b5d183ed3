namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// A class representing the CIICargoDischargeSetupAttributeDetail entity.
    /// </summary>
    public class CIICargoDischargeSetupAttributeDetail
    {
        /// <summary>
        /// Gets or sets CdaId.
        /// </summary>
        public string CdaId { get; set; }

        /// <summary>
        /// Gets or sets PtrId.
        /// </summary>
        public string PtrId { get; set; }

        /// <summary>
        /// Gets or sets CdsId.
        /// </summary>
        public string CdsId { get; set; }

        /// <summary>
        /// Gets or sets PlkIdUnit.
        /// </summary>
        public string PlkIdUnit { get; set; }

        /// <summary>
        /// Gets or sets ComponentName.
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Gets or sets UnitName.
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// Gets or sets VesId.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets IsDeleted.
        /// </summary>
        public bool? IsDeleted { get; set; }
    }
}
