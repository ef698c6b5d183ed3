/*
 * Carries a single boolean, CrwMedHistory.
 */
namespace EvraTo.Contracts.DtoClasses.CrewMedicalHistoryMainTypes
{
    public class CrewPersonalDetail
    {            
        public bool CrwMedHistory { get; set; }
    }
}
