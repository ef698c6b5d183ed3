/*
 * Records one formal warning for a crew member. It links the service, rank, master and witness by
 * id and also carries text copies such as rank descriptions and the witness name. All dates are
 * nullable, while IsAdmittedToMisconduct is a plain bool that defaults to false.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewFormalWarningMain
    {
        public string CrewId { get; set; }
        
        public string FormalWarningId { get; set; }
        
        public bool IsAdmittedToMisconduct { get; set; }
        
        public string MasterCrwId { get; set; }
        
        public string RankDescription { get; set; }
        
        public string RankId { get; set; }
        
        public string SeafarerComment { get; set; }
        
        public System.DateTime? ServiceEndDate { get; set; }
        
        public string ServiceId { get; set; }
        
        public System.DateTime? ServiceStartDate { get; set; }
        
        public string SubstanceOfReport { get; set; }
        
        public System.DateTime? WarningIssueDate { get; set; }
        
        /// <summary>
        /// The witness is held both as an id and as name and rank fields; nothing here keeps them
        /// consistent.
        /// </summary>
        public string WitnessCrewId { get; set; }
        
        public string WitnessName { get; set; }
        
        public string WitnessRankDescription { get; set; }
        
        public string WitnessRankId { get; set; }
    }
}
