namespace EvraTo.Contracts.Custom.JSALibrary
{
    /// <summary>
    /// Activate Deactivate JSA Library Request
    /// </summary>
    public class ActivateDeactivateJsaLibraryRequest
    {
        /// <summary>
        /// Job Id
        /// </summary>
        public string JobId { get; set; }

        /// <summary>
        /// Is Active
        /// </summary>
        public bool IsActive { get; set; }
    }
}
