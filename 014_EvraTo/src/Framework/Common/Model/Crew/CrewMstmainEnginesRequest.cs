/*
 * Request carrying a main engine record's identifiers, an active flag and the user who updated it.
 * IsActive defaults to false when unset.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMstmainEnginesRequest
    {
        public string MSTMainEngineId { get; set; }

        public string MakerId { get; set; }

        public string ModelId { get; set; }

        public string CategoryId { get; set; }

        public bool IsActive { get; set; }

        public string UpdatedBy { get; set; }
    }
}
