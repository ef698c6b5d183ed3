namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Carries an optional long Attribute; null leaves the attribute unspecified.
    /// </summary>
    public class ReasonCodeRequest
    {
        public long? Attribute { get; set; }
    }
}
