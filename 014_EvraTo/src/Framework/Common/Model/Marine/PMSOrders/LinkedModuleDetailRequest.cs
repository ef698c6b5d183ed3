/*
 * Plain settable data holder with single identifiers, matching list forms and a nullable flag, and
 * no logic of its own.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class LinkedModuleDetailRequest
    {
        public string VesselId { get; set; }
        public string SourceId { get; set; }
        public string AssociationTypeId { get; set; }
        public string SourceName { get; set; }
        public string RelatedToName { get; set; }
        public string ModId { get; set; }
        public string RelatedId { get; set; }
        public List<string> SourceIds { get; set; }
        public List<string> RelatedIds { get; set; }
        /// <summary>
        /// Nullable, so a caller can leave this flag unset, which stays distinct from false.
        /// </summary>
        public bool? IsSource { get; set; }


    }
}
