namespace EvraTo.Contracts.Custom.PcInventory
{
    /// <summary>
    /// PhysicalDriveDetails
    /// </summary>
    public  class PhysicalDriveDetails
    {
        /// <summary>
        /// Drive Letter
        /// </summary>
        public string DriveLetter { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Manufacturer
        /// </summary>
        public string Manufacturer { get; set; }
    }
}
