/*
 * Request carrying a source record id, its module associations and a DischargeType.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class VesselModuleAssociationRequest
    {
        public string SourcePkId { get; set; }
        public List<VesModuleAssociationDetail> ModuleAssociations { get; set; }
        public DischargeType DischargeType { get; set; }
    }
}
