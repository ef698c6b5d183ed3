/*
 * Contract for a paged, scrollable collection with group and sort definitions: it reports total
 * and current page and whether scrolling is under way, and loads a given or the next page
 * asynchronously.
 */
using GalaSoft.MvvmLight;
using System.Threading.Tasks;
namespace EvraTo.Framework.Common.ViewModel
{
    public interface IScrollCollection : ICleanup
    {
        GroupDefinitionCollection GroupDefinitions { get; }
        SortDefinitionCollection SortDefinitions { get; }
        bool IsScrolling { get; }
        int TotalPages { get; }
        int CurrentPage { get; }
        bool AutoPage { get; set; }
        Task RetreivePage(int pageNumber);
        Task RetreiveNextPage();
    }
}
