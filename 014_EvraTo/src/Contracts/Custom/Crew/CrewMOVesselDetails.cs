/*
 * Summary of one vessel: identity, client, flag, technical office, management and planning-cell
 * strings, followed by five integer crew totals.
 */
namespace EvraTo.Contracts.Custom.Crew

{

    public class CrewMOVesselDetails

    {

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string VesselType { get; set; }

        public string Client { get; set; }

        public string ImoNumber { get; set; }

        public string TechnicalOffice { get; set; }

        public string Flag { get; set; }

        public string VesselManagementId { get; set; }

        public string VesselPlanningCell { get; set; }

        public string VesselPlanningCellManager { get; set; }

        /// <summary>
        /// The totals are plain ints, so a vessel with no figures reports 0 rather than null.
        /// Nothing in this type ties them together; for example, officers plus ratings plus
        /// trainees is not forced to equal TotalVesselOnBoard.
        /// </summary>
        public int TotalOfficers { get; set; }

        public int TotalRatings { get; set; }

        public int TotalTrainees { get; set; }

        public int TotalCellOnBoard { get; set; }

        public int TotalVesselOnBoard { get; set; }

    }

}
