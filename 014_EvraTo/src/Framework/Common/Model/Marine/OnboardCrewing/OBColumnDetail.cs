/*
 * One column value for a crew member: an amount tied to HeaderId or AccountHeaderId, with a static
 * input value, SetId, account-detail ids and a nullable IsLeaver flag. Both earning/deduction
 * response types hold lists of it.
 */
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class OBColumnDetail
    {
        public string? HeaderId { get; set; }
        public decimal? Amount { get; set; }
        public string CrewId { get; set; }
        public string? AccountHeaderId { get; set; }
        public bool? IsLeaver { get; set; }
        public decimal? StaticInputValue { get; set; }
        public string? SetId { get; set; }
        public string? ObAccountDetailsId { get; set; }
        public string? ObAccountDetailsStatusId { get; set; }
    }
}
