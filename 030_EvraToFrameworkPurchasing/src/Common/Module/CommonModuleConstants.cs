namespace EvraTo.Framework.Common.Module
{
    /// <summary>
    /// The titles of the purchasing report screens, as their view models name themselves.
    /// </summary>
    public static class CommonModuleConstants
    {
        public const string AllOutstandingDeliveries = "All Outstanding Deliveries";

        public const string ProjectCodeAnalysis = "Project Code Analysis";
    }
}
