namespace EvraTo.Contracts.Custom.DefectManager
{
    /// <summary>
    /// The project report header defect request sent with GetProjectReportDefectDetail.
    /// </summary>
    public class ProjectReportHeaderDefectRequest
    {
    }
}
