namespace EvraTo.Framework.ManagementOfChange
{
    /// <summary>
    /// Security keys of the ManagementOfChange card that the screens check.
    /// </summary>
    public static class ManagementOfChangeProfileConstants
    {
        /// <summary>
        /// Review of a change by its stakeholders (the key the review and approve dialog checks).
        /// </summary>
        public const string ManagementOfChangeReviewKey = "fd321843-541b-4fce-b3c2-4c2c995a1e77";
    }
}
