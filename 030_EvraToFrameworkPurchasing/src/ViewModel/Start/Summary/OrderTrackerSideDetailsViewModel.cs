/*
 * A side panel for a selected order that shows the order's tracking history and offers a command
 * to open the authorisation dialog for it. Refresh receives the selected OrderItemViewModel and a
 * cancellation token, reloads OrderTracker and rebuilds Parameter, an order preview.
 * AuthoriseCommand hands that preview to the dialog. Reset empties the tracking list, and Cleanup
 * disposes the tracker and drops the preview and the cached command.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class OrderTrackerSideDetailsViewModel : BaseDetailsViewModel<OrderItemViewModel>
    {
        #region Members
        private OrderTrackingDetailViewModel _orderTracker;
        /// <summary>
        /// Preview of the current order: it decides whether AuthoriseCommand can run and is the
        /// payload sent to the authorisation dialog.
        /// </summary>
        private OrderPreviewViewModel _parameter;
        private RelayCommand _authoriseCommand;
        #endregion

        #region Properties
        public OrderTrackingDetailViewModel OrderTracker
        {
            get { return _orderTracker; }
            set { Set(() => OrderTracker, ref _orderTracker, value); }
        }

        public OrderPreviewViewModel Parameter
        {
             get { return _parameter; }
             set { Set(() => Parameter, ref _parameter, value); }
        }

        public RelayCommand AuthoriseCommand
        {
            // Built on first access and cached until Cleanup clears it.
            get { return _authoriseCommand ?? (_authoriseCommand = new RelayCommand(NavigateOrdAuthoristion, CanNavigateOrdAuthoristion)); }
        }
        #endregion

        #region Constructor
        public OrderTrackerSideDetailsViewModel(INavigationContext navigationContext, bool isVisible) : base(navigationContext)
        {
            IsVisible = isVisible;
            if (_orderTracker == null)
            {
             // The tracker shares this panel's navigation context.
             OrderTracker = new OrderTrackingDetailViewModel(navigationContext);
            }       
        }

        /// <summary>
        /// Design-time constructor: it uses a design context and creates no tracker, so
        /// OrderTracker stays null.
        /// </summary>
        public OrderTrackerSideDetailsViewModel() : base(DefaultNavigationContext.DesignContext())
        {
        }
        #endregion

        #region Methods

        protected override void Reset()
        {
            // Items are cleaned up before the list is cleared. Nothing happens when the tracker or
            // list is missing or already empty.
            if (_orderTracker != null && _orderTracker.OrderTrackList != null && _orderTracker.OrderTrackList.Any())
            {
                _orderTracker.OrderTrackList.CleanupItems();
                _orderTracker.OrderTrackList.Clear();
            }
        }

        protected override async Task Refresh(OrderItemViewModel entity, CancellationToken token)
        {

            // Tracking loads only when both ids are non-blank. For example, an entity with an
            // order number but a blank company id skips the load yet still gets a preview below.
            if (entity != null && !string.IsNullOrWhiteSpace(entity.AccountingCompanyId) && !string.IsNullOrWhiteSpace(entity.OrderNumber))
            {        		
				await OrderTracker.Refresh(entity, token);
            }

            // Built even when the tracking load was skipped; with no entity the preview is
            // cleared instead.
            if (entity == null)
            {
                Parameter = null;
                return;
            }

            // The preview copies five fields from the entity and reuses this panel's navigation
            // context.
            Parameter = new OrderPreviewViewModel(new OrderPreview
            {
                AccountingCompanyId = entity.AccountingCompanyId,
                OrderNumber = entity.OrderNumber,
                OrderStage = entity.OrderStage,
                OrderStatus = entity.OrderStatus,
                VesselId = entity.VesselID

            }, NavigationContext);
        }

        public bool CanNavigateOrdAuthoristion()
        {
            // All four checks must hold: a preview with a null Entity, or a blank company id or
            // order number, disables the command.
            return Parameter != null && Parameter.Entity != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(Parameter.OrderNumber);
        }

        private void NavigateOrdAuthoristion()
        {
            var refreshDic = new Dictionary<string, object>();

            // The dialog receives the preview under the "SharedObject" key.
            refreshDic.Add("SharedObject", Parameter);
            VMService.ModuleNavigationService.Common.NavigateAuthorisationOrderTrackDialog(NavigationContext, refreshDic);
        }

        public override void Cleanup()
        {
            // The tracker is cleaned up before the reference is dropped.
            if (_orderTracker != null)
            {
                _orderTracker.Cleanup();
                _orderTracker = null;
            }

            if (_parameter != null)
            {
                // Backing fields are cleared directly, so no property-change notification is
                // raised during cleanup.
                _parameter = null;
            }

            _authoriseCommand = null;
            
            base.Cleanup();
        }
        #endregion
    }
}
