/*
 * Request carrying a crew pool id, an overdue day count that defaults to 0, and an extension flag.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetMOContractODDetailsByPoolIdRequest
    {
        public string CrewPoolId { get; set; }
        public int OverdueDays { get; set; }
        public bool IsExtension { get; set; }
    }
}
