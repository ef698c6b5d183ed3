/*
 * Names a source chart header and the description for the copy.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CopyChartOfAccountRequest
    {
        public string SourceChartHeaderId { get; set; }
        public string ChartDescription { get; set; }
    }
}
