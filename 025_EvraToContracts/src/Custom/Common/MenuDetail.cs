/*
 * Describes one menu entry as a WCF data contract: its id, label, tooltip, parent id, navigation
 * data for a WPF module and view, icon resource name, ordering, module and quick-link flags,
 * search keywords and hierarchy text.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class MenuDetail
    {
        [DataMember]
        public string SMNId { get; set; }

        [DataMember]
        public string MenuName { get; set; }

        [DataMember]
        public string ToolTip { get; set; }

        [DataMember]
        public string ParentSMNId { get; set; }

        [DataMember]
        public bool IsQuickLink { get; set; }

        [DataMember]
        public string NavigationType { get; set; }

        [DataMember]
        public string WPFModuleName { get; set; }

        [DataMember]
        public string WPFViewName { get; set; }

        [DataMember]
        public string WPFIconGeometryResourceName { get; set; }

        /// <summary>
        /// Navigation parameters travel as one string; nothing in this class parses or checks the
        /// JSON.
        /// </summary>
        [DataMember]
        public string WPFNavigationParametersJson { get; set; }

        /// <summary>
        /// There are two nullable sequence fields, one int and one decimal, so either can be absent
        /// independently of the other.
        /// </summary>
        [DataMember]
        public int? MenuSequence { get; set; }

        [DataMember]
        public decimal? MenuSequenceDec { get; set; }

        [DataMember]
        public bool IsModule { get; set; }

        [DataMember]
        public string ModuleIdentifier { get; set; }

        /// <summary>
        /// An int rather than a bool, so values other than zero and one can pass through.
        /// </summary>
        [DataMember]
        public int IsVesselView { get; set; }

        [DataMember]
        public string ParentQuickLink { get; set; }

        [DataMember]
        public string SearchKeywords { get; set; }

        [DataMember]
        public string HierarchyText { get; set; }
    }
}
