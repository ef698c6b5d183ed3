/*
 * Batch of VessProcMaintainerFlagDetails entries in CoysVessId, null until set.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VessProcMaintainerFlagRequest
    {
        public List<VessProcMaintainerFlagDetails> CoysVessId { get; set; }
    }
}
