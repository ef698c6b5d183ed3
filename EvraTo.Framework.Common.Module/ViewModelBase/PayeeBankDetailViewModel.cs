using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payee bank detail, as its views show and edit it.
    /// </summary>
    public class PayeeBankDetailViewModel : BaseEntityWrapper<PayeeBankDetail>
    {
        #region Constructors

        public PayeeBankDetailViewModel(PayeeBankDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PayeeBankDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
