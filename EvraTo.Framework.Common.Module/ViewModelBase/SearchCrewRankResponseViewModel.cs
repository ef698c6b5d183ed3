using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A search crew rank response, as its views show and edit it.
    /// </summary>
    public class SearchCrewRankResponseViewModel : BaseEntityWrapper<SearchCrewRankResponse>
    {
        #region Constructors

        public SearchCrewRankResponseViewModel(SearchCrewRankResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
