namespace EvraTo.Contracts.Custom.OfficeInspection
{
    /// <summary>
    /// The office inspection findings defect detail returned by GetInspectionFindingsAndDefectDetails.
    /// </summary>
    public class OfficeInspectionFindingsDefectDetail
    {
    }
}
