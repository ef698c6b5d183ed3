/*
 * Wraps a LedgerClosingAutoScheduleNotificationDetailResponse for views; it declares no properties
 * of its own, so bindings rely on the base wrapper, and its only constructor needs an entity.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A ledger closing auto schedule notification detail response, as its views show and edit it.
    /// </summary>
    public class LedgerClosingAutoScheduleNotificationDetailResponseViewModel : BaseEntityWrapper<LedgerClosingAutoScheduleNotificationDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Forwards the caller's dirty-marking and delete-confirmation choices, and passes false
        /// for the flag that sits before them.
        /// </summary>
        public LedgerClosingAutoScheduleNotificationDetailResponseViewModel(LedgerClosingAutoScheduleNotificationDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
