namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// A model class containing responsibility user details.
    /// </summary>
    public class VesselResponsibilityUserDetails
    {
        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>The user identifier.</value>
        public string UserId { get; set; }
        /// <summary>
        /// Gets or sets the display name of the user.
        /// </summary>
        /// <value>The display name of the user.</value>
        public string UserDisplayName { get; set; }
    }
}
