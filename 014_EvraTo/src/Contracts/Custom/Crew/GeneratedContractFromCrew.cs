/*
 * Plain data carriers for crew planning: two row shapes for crew members with their pool, cell,
 * manager and vessel, and one row giving a crew-change cost per port. None of the classes has
 * behaviour, and every member defaults to null, zero or false until a caller fills it.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class PMCrewPlannedByOtherCell
    {
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewPoolDescription { get; set; }
        public string CMPCellDescription { get; set; }
        public string CrewPoolManager { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// Nullable so a row with no joining date can be represented; callers must check HasValue
        /// before reading it.
        /// </summary>
        public System.Nullable<System.DateTime> JoiningDate { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string CrewStatus { get; set; }
        public string RankDescription { get; set; }
        /// <summary>
        /// The number has no unit of its own; read it together with LengthOfContractUnit.
        /// </summary>
        public int LengthOfContract { get; set; }
        public string LengthOfContractUnit { get; set; }
    }

    public class PMEscalatedCrewDetails
    {
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string VesselName { get; set; }
        public string CrewPoolDescription { get; set; }
        public string CMPCellDescription { get; set; }
        public string CrewPoolManager { get; set; }
        public string PlanningHorizonLevel { get; set; }
        public string Rank { get; set; }
    }

    public class PortCrewChangeCostDetail
    {
        public string PortExtensionID { get; set; }
        public string PortID { get; set; }
        public string PortName { get; set; }
        /// <summary>
        /// Defaults to 0, so a row whose cost was never set looks the same as a zero cost.
        /// </summary>
        public decimal PortCrewChangeCost { get; set; }
    }
}
