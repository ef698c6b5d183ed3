/*
 * Names two WrkId values and one CrewId, all plain strings with no checks here.
 */
namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class CombineCrewServiceDetail
    {
        public string FirstWrkId { get; set; }
        public string SecondWrkId { get; set; }
        public string CrewId { get; set; }
    }
}
