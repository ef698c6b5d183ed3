/*
 * Sends a list of association details for one source id, together with a list of association type
 * ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTypeMaintainer
{
    public class MarineMaintainerAssociationDetailRequest
    {
        public List<MarineMaintainerAssociationDetail> MaintainerAssociations { get; set; }
        public string SourceId { get; set; }
        public List<string> VlkIdsAssociationTypeList { get; set; }
    }
}
