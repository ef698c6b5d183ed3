namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// A request class objected which is used by service invoked SaveAccountTask.
    /// </summary>
    public class UpdateMobileAccountRequest : MobileAccountRequest
    {
        /// <summary>
        /// MobileAccountId comes from the base request, and Email holds the new value.
        /// </summary>
        public string Email { get; set; }
    }
}
