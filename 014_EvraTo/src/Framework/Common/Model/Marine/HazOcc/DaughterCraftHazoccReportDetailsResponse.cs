namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    /// <summary>
    /// One reported occurrence of the daughter craft overview.
    /// </summary>
    public class DaughterCraftHazoccReportDetailsResponse
    {
    }
}
