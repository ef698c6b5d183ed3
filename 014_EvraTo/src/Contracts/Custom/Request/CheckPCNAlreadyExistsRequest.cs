/*
 * Pairs a crew id with a PCN number for an existence check.
 */
namespace EvraTo.Contracts.Custom.Request
{
    public class CheckPCNAlreadyExistsRequest
    {
        public string CrewIdTp { get; set; }
        public string PcnNumber { get; set; }
    }
}
