namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// API Object Class for the Company entity.
    /// </summary>
    public class Company
    {
        /// <summary>
        /// Gets or sets the Company Name.
        /// </summary>
        public string CmpName { get; set; }
    }
}
