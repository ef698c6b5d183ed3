/*
 * Request identifying one crew service by its CrewId and SetId pair.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class BackDatePaySummaryForCrewServiceRequest
    {
        public string CrewId { get; set; }
        public string SetId { get; set; }
    }
}
