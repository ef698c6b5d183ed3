/*
 * Groups the site, mobilisation office, planning cell and mobilisation cell ids and names tied to
 * one TpaId. It also holds an SfcName and two plain flags, IsUserTpa and CanAddCrew, which default
 * to false when unset.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewTpaControlDetails
    {
        public string TpaId { get; set; }
        public string SiteId { get; set; }
        public string MobOfficeId { get; set; }
        public string MobOfficeName { get; set; }
        public string PlanningCellId { get; set; }
        public string PlanningCellName { get; set; }
        public string MobilisationCellId { get; set; }
        public string MobilisationCellName { get; set; }
        public string SfcName { get; set; }
        public bool IsUserTpa { get; set; }
        public bool CanAddCrew { get; set; }
    }
}
