/*
 * Request carrying optional search text, an optional active-crew flag, and two plain flags for the
 * client crew search restriction and TPA users.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewDetailsPagedRequest
    {
        public string? SearchText { get; set; }
        public bool? IncludeOnlyActiveCrew { get; set; }

        //Client Crew Search Restrict
        public bool CanCheckClientCrewSearchRestrict { get; set; }

        public bool IsUserTpa { get; set; }
    }
}
