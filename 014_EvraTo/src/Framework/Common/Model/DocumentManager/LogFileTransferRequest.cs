/*
 * Carries a list of DmfId values for one VesselId, so a single request can cover several files.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System.Collections.Generic;
    using EvraTo.Framework.Common.Model.BaseContracts;
    public class LogFileTransferRequest 
    {
        public List<string> DmfId { get; set; }
        public string VesselId { get; set; }
    }
}
