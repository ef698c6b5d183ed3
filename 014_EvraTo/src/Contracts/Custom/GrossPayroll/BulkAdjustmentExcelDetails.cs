/*
 * Describes a per-crew row for bulk adjustment: PpcId, crew id, PCN and name, rank, CrewStatusId,
 * an ErrorMessage, an IsCrewExcluded flag and PphId.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class BulkAdjustmentExcelDetails
    {
        public string PpcId { get; set; }
        public string CrewId { get; set; }
        public string CrewPCN { get; set; }
        public string CrewFullName { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public string CrewStatusId { get; set; }
        public string ErrorMessage { get; set; }
        public bool IsCrewExcluded { get; set; }
        public string PphId { get; set; }
    }
}
