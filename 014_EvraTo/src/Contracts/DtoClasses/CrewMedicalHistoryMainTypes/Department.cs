/*
 * A department ID and name pair.
 */
namespace EvraTo.Contracts.DtoClasses.CrewMedicalHistoryMainTypes
{
    public class Department
    {
        public string DepId { get; set; }
        public string DepName { get; set; }
    }
}
