/*
 * Wraps a component search result for binding; it declares no properties of its own, so views
 * reach the result only through the base wrapper.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A component found by the component search.
    /// </summary>
    public class SearchComponentsResponseViewModel : BaseEntityWrapper<SearchComponentsResponse>
    {
        #region Constructors

        /// <summary>
        /// The three flags sit where the other wrappers here pass isNew, isStartMarkingDirty and
        /// showDeleteConfirmation, so this result starts as not new and not marking dirty.
        /// </summary>
        public SearchComponentsResponseViewModel(SearchComponentsResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
