
/*
 * For one service id, flags whether a policy record and a briefing record exist.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPolicyOrBriefingRecordsResponse
    {
        public string ServiceId { get; set; }
        public bool IsPolicyRecordExists { get; set; }
        public bool IsBriefingRecordExists { get; set; }
    }
}
