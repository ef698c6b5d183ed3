/*
 * Tree node for a menu. Each item holds its identifier, text and type string, and child items of
 * the same type that point back through ParentIdentifier.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HOBGroupUserMenuItem
    {
        public string Identifier { get; set; }

        public string DisplayText { get; set; }

        public string UserMenuItemType { get; set; }

        /// <summary>
        /// HasChildren is stored, not derived from Children, so whoever fills the item must set
        /// both.
        /// </summary>
        public bool HasChildren { get; set; }

        public List<HOBGroupUserMenuItem> Children { get; set; }

        public string ParentIdentifier { get; set; }

        public string HrpId { get; set; }

        public bool IsNavigateFromVesselReportSummaryView { get; set; }
    }
}
