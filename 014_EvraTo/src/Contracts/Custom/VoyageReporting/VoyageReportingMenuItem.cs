using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Serialized TreeMenu Item
    /// </summary>
    public class VoyageReportingMenuItem
    {
        /// <summary>
        /// Property identifying the cca id
        /// </summary>
        public string CcaId { get; set; }

        public string ParentMenuId { get; set; }

        public string ViewName { get; set; }

        /// <summary>
        /// Three independent flags; nothing here stops more than one being true.
        /// </summary>
        public bool GroupLevel1 { get; set; }

        public bool GroupLevel2 { get; set; }

        public bool GroupLevel3 { get; set; }

        public string PpfId { get; set; }
        public string MenuName { get; set; }
        /// <summary>
        /// Children forming the menu tree; null unless set, so check before recursing.
        /// </summary>
        public List<VoyageReportingMenuItem> ChildMenuItems { get; set; }

        public int SortIndex { get; set; }

        public bool IsInboundOutboundEvent { get; set; }

        /// <summary>
        /// Property identifying the filter type
        /// </summary>
        public PosActivityTypeDetail FilterType { get; set; }

        public string ParentPpfId { get; set; }

        /// <summary>
        /// Property identifying the template id
        /// </summary>
        public string TemplateId { get; set; }
    }
}
