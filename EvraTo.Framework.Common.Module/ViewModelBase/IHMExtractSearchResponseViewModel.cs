using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An IHM extract search response, as its views show and edit it.
    /// </summary>
    public class IHMExtractSearchResponseViewModel : BaseEntityWrapper<IHMExtractSearchResponse>
    {
        #region Constructors

        public IHMExtractSearchResponseViewModel()
        {
        }

        public IHMExtractSearchResponseViewModel(IHMExtractSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
