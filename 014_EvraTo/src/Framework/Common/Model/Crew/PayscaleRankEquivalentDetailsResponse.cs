/*
 * Pairs a core rank id with one equivalent rank, given by its id, short code and description.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class PayscaleRankEquivalentDetailsResponse
    {
        public string RankIdCore { get; set; }
        public string RankIdEquivalent { get; set; }
        public string RankIdEquivalentShortCode { get; set; }
        public string RankIdEquivalentDesc { get; set; }
    }
}
