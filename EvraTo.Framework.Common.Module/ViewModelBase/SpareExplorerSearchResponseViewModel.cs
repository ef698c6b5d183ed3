using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A spare explorer search response, as its views show and edit it.
    /// </summary>
    public class SpareExplorerSearchResponseViewModel : BaseEntityWrapper<SpareExplorerSearchResponse>
    {
        #region Constructors

        public SpareExplorerSearchResponseViewModel()
        {
        }

        public SpareExplorerSearchResponseViewModel(SpareExplorerSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
