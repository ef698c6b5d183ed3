/*
 * Carries four string identifiers, DmcId, DmfId, VesselId and SsmId, each null unless set.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class LogFileDownloadRequest
    {
        public string DmcId { get; set; }
        public string DmfId { get; set; }
        public string VesselId { get; set; }
        public string SsmId { get; set; }
    }
}
