namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// MOCPossibleScenarioRequest
    /// </summary>
    public class MOCPossibleScenarioRequest
    {
        /// <summary>
        /// Gets or sets the role identifier.
        /// </summary>
        /// <value>The role identifier.</value>
        public string RoleId { get; set; }
    }
}
