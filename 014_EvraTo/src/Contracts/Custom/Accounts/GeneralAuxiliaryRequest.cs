namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// This class is used to Handle General Auxiliary Request
    /// </summary>
    public class GeneralAuxiliaryRequest
    {
        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CodeTypeId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string ShortCode { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AuxiliaryDescription { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public bool Active { get; set; }
    }
}
