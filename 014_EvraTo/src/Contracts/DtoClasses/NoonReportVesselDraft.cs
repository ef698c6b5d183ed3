namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report vessel draft returned by GetNoonReportVesselDraft.
    /// </summary>
    public class NoonReportVesselDraft
    {
    }
}
