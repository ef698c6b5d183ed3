using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A search WM spare part response, as its views show and edit it.
    /// </summary>
    public class SearchWMSparePartResponseViewModel : BaseEntityWrapper<SearchWMSparePartResponse>
    {
        #region Constructors

        public SearchWMSparePartResponseViewModel()
        {
        }

        public SearchWMSparePartResponseViewModel(SearchWMSparePartResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
