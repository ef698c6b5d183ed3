/*
 * One component linked to a document: the vessel's name and id, the component's name, PtrId, code,
 * serial number and type, and its maker by id and name. All values are strings, so numeric-looking
 * codes keep any leading zeros.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    public class DocManLinkedComponentDetailResponse
    {
        public string VesName { get; set; }
        public string VesId { get; set; }
        public string ComponentName { get; set; }
        public string PtrId { get; set; }
        public string ComponentCode { get; set; }
        public string SerialNumber { get; set; }
        public string ComponentType { get; set; }
        public string MakerId { get; set; }
        public string Maker { get; set; }
    }
}
