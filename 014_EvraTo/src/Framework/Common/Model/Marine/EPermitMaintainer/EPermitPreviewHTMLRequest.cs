/*
 * Names the single EpmId whose HTML preview is requested.
 */
namespace EvraTo.Framework.Common.Model.Marine.EPermitMaintainer
{
    public class EPermitPreviewHTMLRequest
    {
        public string EpmId { get; set; }
    }
}
