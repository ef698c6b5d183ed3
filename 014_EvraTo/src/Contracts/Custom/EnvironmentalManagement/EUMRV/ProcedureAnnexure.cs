/*
 * Holds one procedure annexure entry for a vessel: its name, a title given as an id plus text in
 * ProceureTitle, a value and a deletion flag.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class ProcedureAnnexure
    {
        public string EpaId { get; set; }
        public string VesselId { get; set; }
        public string ProcedureName { get; set; }
        public string ProcedureTitleId { get; set; }
        public string ProceureTitle { get; set; }
        public string ProcedureValue { get; set; }
        public bool IsDeleted { get; set; }
    }
}
