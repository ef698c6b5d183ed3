/*
 * Pairs a maker id with a model id, both plain strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMstmainEnginesResponse
    {
        public string MakerId { get; set; }

        public string ModelId { get; set; }
    }
}
