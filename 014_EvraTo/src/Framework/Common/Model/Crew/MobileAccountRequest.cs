namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Request holding the input parameters for mobile account requests
    /// </summary>
    public class MobileAccountRequest
    {
        /// <summary>
        /// Mobile account id
        /// </summary>
        public string MobileAccountId { get; set; }
    }
}
