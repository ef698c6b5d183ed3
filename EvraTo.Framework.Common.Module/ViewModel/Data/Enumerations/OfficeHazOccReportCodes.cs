namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Office haz occ report codes.
    /// </summary>
    public enum OfficeHazOccReportCodes
    {
        NonShoreReport,
        Incident,
        Accident,
        NearMiss,
        Observation,
        Open,
        OPIN
    }
}
