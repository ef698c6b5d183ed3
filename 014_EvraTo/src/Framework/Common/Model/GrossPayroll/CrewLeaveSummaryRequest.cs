/*
 * Request naming a client by CliId and whether it is a direct-employment client.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewLeaveSummaryRequest
    {
        public string CliId { get; set; }
        public bool IsDirectEmploymentClient { get; set; }
    }
}
