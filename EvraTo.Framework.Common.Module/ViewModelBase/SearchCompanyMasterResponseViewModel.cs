using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A search company master response, as its views show and edit it.
    /// </summary>
    public class SearchCompanyMasterResponseViewModel : BaseEntityWrapper<SearchCompanyMasterResponse>
    {
        #region Constructors

        public SearchCompanyMasterResponseViewModel(SearchCompanyMasterResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
