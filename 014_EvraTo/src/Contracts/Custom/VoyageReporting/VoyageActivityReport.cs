namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The voyage activity report returned by GetEOSPFAOPAttributesForPosId.
    /// </summary>
    public class VoyageActivityReport
    {
    }
}
