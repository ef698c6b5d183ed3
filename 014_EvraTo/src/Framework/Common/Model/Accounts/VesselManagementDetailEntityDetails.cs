namespace EvraTo.Framework.Common.Model.Accounts
{
    /// <summary>
    /// VesselManagementDetailEntityDetails class.
    /// </summary>
    public class VesselManagementDetailEntityDetails
    {
        /// <summary>
        /// Gets or sets VesId.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets WelnerenVesselName.
        /// </summary>
        public string WelnerenVesselName { get; set; }

        /// <summary>
        /// Gets or sets CoyId.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets CmpId.
        /// </summary>
        public string CmpId { get; set; }
    }
}
