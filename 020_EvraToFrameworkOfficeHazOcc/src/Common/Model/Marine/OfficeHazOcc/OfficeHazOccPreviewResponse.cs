namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    /// <summary>
    /// An office report as the list and the reopen-comment dialog hold it: the preview the service
    /// returns, with the comments given when the report was reopened.
    /// </summary>
    public class OfficeHazOccPreviewResponse : EvraTo.DataServices.Shared.Contracts.OfficeHazOccPreviewResponse
    {
        public string ReopenComments { get; set; }
    }
}
