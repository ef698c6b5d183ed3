using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payee bank detail response, as its views show and edit it.
    /// </summary>
    public class PayeeBankDetailResponseViewModel : BaseEntityWrapper<PayeeBankDetailResponse>
    {
        #region Constructors

        public PayeeBankDetailResponseViewModel(PayeeBankDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PayeeBankDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
