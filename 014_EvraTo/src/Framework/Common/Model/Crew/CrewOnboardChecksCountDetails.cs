/*
 * Holds the onboard checks counts for missing contracts and for super briefings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewOnboardChecksCountDetails
    {
        public int MissingContractCount { get; set; }
        public int SuperBriefingCount { get; set; }

    }
}
