namespace EvraTo.Framework.ManagementOfChange.ViewModel
{
    /// <summary>
    /// The kind of hazard a further control measure is added for.
    /// </summary>
    public enum HazardTypeEnum
    {
        /// <summary>
        /// A hazard of a work activity of the risk assessment.
        /// </summary>
        WorkActivity
    }
}
