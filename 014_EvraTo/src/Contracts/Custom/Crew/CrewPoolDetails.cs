/*
 * Holds a lighter pool record than CrewPoolDetail: id, description, type, contact addresses and
 * three bools. IsDefaultCell and IsAssignedCell read false when unset.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPoolDetails
    {
        public string CrewPoolId { get; set; }

        public string CrewPoolDescription { get; set; }

        public int CrewPoolType { get; set; }

        public bool IsActive { get; set; }

        public string PoolEmailAddress { get; set; }

        public string TeamsEmailAddress { get; set; }

        public string CrewPoolTypeDescription { get; set; }

        public bool IsDefaultCell { get; set; }

        public bool IsAssignedCell { get; set; }
    }
}
