namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Save outcome. IsNotificationSent stays null when the result does not report a notification.
    /// </summary>
    public class UpdateAndNotifyResult
    {
        /// <summary>
        /// Specifies whether the data has been saved
        /// </summary>
        public bool IsDataSaved { get; set; }

        /// <summary>
        /// Specifies whether the notification has been sent
        /// </summary>
        public bool? IsNotificationSent { get; set; }

        /// <summary>
        /// Gets the notification success message
        /// </summary>
        public string NotificationSuccessMessage { get; set; }

        /// <summary>
        /// Gets the primary key of the saved record
        /// </summary>
        public string PrimaryKey { get; set; }
    }
}
