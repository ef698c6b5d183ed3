namespace EvraTo.Contracts.Custom.Vessel
{
    /// <summary>
    /// The preview reported defect work order returned by GetReportedDefectWOForPreview.
    /// </summary>
    public class PreviewReportedDefectWorkOrder
    {
    }
}
