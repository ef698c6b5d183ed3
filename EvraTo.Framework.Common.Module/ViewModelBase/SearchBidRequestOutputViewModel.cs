using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A search bid request output, as its views show and edit it.
    /// </summary>
    public class SearchBidRequestOutputViewModel : BaseEntityWrapper<SearchBidRequestOutput>
    {
        #region Constructors

        public SearchBidRequestOutputViewModel(SearchBidRequestOutput entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SearchBidRequestOutputViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SearchBidRequestOutput(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public SearchBidRequestOutputViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
