namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    /// <summary>
    /// Asks for the reported occurrences of the daughter craft overview.
    /// </summary>
    public class DaughterCraftHazoccReportDetailsRequest
    {
    }
}
