/*
 * Pairs a SETId string with an integer SASId, used as list entries in CrewServiceLineupRequest.
 */
using enums = EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewServiceDetails
    {
        public string SETId { get; set; }
        public int SASId { get; set; }
    }

}
