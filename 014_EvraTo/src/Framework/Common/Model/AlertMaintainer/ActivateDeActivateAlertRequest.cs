namespace EvraTo.Framework.Common.Model.AlertMaintainer
{
    /// <summary>
    /// Represents the request object used to activate or deactivate an alert by its identifier.
    /// </summary>
    public class ActivateDeActivateAlertRequest
    {
        /// <summary>
        /// Gets or sets the unique identifier of the alert.
        /// </summary>
        public string AldId { get; set; }

        /// <summary>
        /// Gets or sets the status to be applied to the alert.
        /// </summary>
        public string Status { get; set; }
    }
}
