/*
 * Wraps an EntityOrderLineReceiptDetail but exposes no entity fields. It holds only view state: a
 * flag for showing the auxiliary details, and a command that flips it. Toggling this state never
 * touches the entity or its dirty state.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity order line receipt detail, as its views show and edit it.
    /// </summary>
    public class EntityOrderLineReceiptDetailViewModel : BaseEntityWrapper<EntityOrderLineReceiptDetail>
    {
        #region Constructors

        public EntityOrderLineReceiptDetailViewModel()
        {
        }

        public EntityOrderLineReceiptDetailViewModel(EntityOrderLineReceiptDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// Kept on the view model, not the entity. It starts false and is lost when the view model
        /// is rebuilt.
        /// </summary>
        private bool _isAuxDetailVisible;

        public bool IsAuxDetailVisible
        {
            get { return _isAuxDetailVisible; }
            set { Set(() => IsAuxDetailVisible, ref _isAuxDetailVisible, value); }
        }

        private RelayCommand<object> _showAuxDetailCommand;

        /// <summary>
        /// Shows or hides the line's auxiliary details.
        /// </summary>
        public RelayCommand<object> ShowAuxDetailCommand
        {
            // Created lazily on first read and reused afterwards. The command parameter is
            // ignored, and with no can-execute check it is always enabled.
            get { return _showAuxDetailCommand ?? (_showAuxDetailCommand = new RelayCommand<object>(x => IsAuxDetailVisible = !IsAuxDetailVisible)); }
        }
    }
}
