namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// This class is used to maintain Hfmc Code for auxiliary
    /// </summary>
    public class GeneralAuxiliaryResponse
    {
        /// <summary>
        /// Gets or sets CodeTypeDescription
        /// </summary>
        public string CodeTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets Hfmc
        /// </summary>
        public string ShortCode { get; set; }

        /// <summary>
        /// Gets or sets Code Description
        /// </summary>
        public string AuxiliaryDescription { get; set; }

        /// <summary>
        /// Gets or sets Comments
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets Code Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets Code type Id
        /// </summary>
        public string CodeTypeId { get; set; }
    }
}
