/*
 * One node in a tree of report configurations. Each node carries its entity, display text,
 * identifier and expanded state, and Children nests more nodes of the same type.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.DundasBI.ViewModel
{
    public class DashboardTemplateHierarchy
    {
        #region "Properties"

        public BiReportConfiguration Entity { get; set; }
        public string Node { get; set; }
        public string Title { get; set; }
        public string ID { get; set; }
        public bool IsExpanded { get; set; }
        public List<DashboardTemplateHierarchy> Children { get; set; }
        #endregion
    }
}
