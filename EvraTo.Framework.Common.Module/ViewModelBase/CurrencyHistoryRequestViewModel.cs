using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A currency history request, as its views show and edit it.
    /// </summary>
    public class CurrencyHistoryRequestViewModel : BaseEntityWrapper<CurrencyHistoryRequest>
    {
        #region Constructors

        public CurrencyHistoryRequestViewModel(CurrencyHistoryRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CurrencyHistoryRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CurrencyHistoryRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
