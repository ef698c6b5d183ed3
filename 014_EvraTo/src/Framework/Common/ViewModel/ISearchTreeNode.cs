/*
 * Contract for a searchable tree node that keeps separate expanded flags for view model and view,
 * marks search hits, and is told when it expands or collapses.
 */
namespace EvraTo.Framework.Common.ViewModel
{
    public interface ISearchTreeNode
    {
        bool IsNodeExpandedViewModel { get;set; }
        bool IsNodeExpandedView { get; set; }
        bool IsNodeExpandable { get; set; }
        bool IsSearched { get; set; }
        void OnTreeNodeExpansion(bool isExpanded);
    }
}
