/*
 * Alert detail row for a PosId, with optional from and to port priority IDs and a sea passage
 * flag.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Common
{
    public class VoyageDashboardAlertIndicationDetailResponse
    {
        public string PosId { get; set; }
        public string? FromPortPriorityId { get; set; }
        public string? ToPortPriorityId { get; set; }
        public bool IsSeaPassage { get; set; }
    }
}
