/*
 * Shows the detail pane for one accounting company or vessel entry, with settings and log tabs,
 * and offers a Centralized Close drop-down for the general and purchase ledgers. Refresh loads
 * extra company details by company ID and then re-evaluates the close commands, which stay
 * disabled for an inactive company. When a close is started from the menu, the navigation callback
 * hands back an ID that is stored. When the notification service later reports a successful queue
 * response with that same ID, the result file is opened if present, success is shown and the view
 * refreshes. The messenger and notification subscriptions made in the constructor are undone in
 * Cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.AccountMaintenance.ViewModel;
using System;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Command;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using Microsoft.Practices.ServiceLocation;
using System.Diagnostics;
using System.IO;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountController
{
    public class VesselAccountControllerStartItemViewModel : DetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields
        /// <summary>
        /// Holds the ID of the most recent centralized close started from this view. Only a queue
        /// response carrying this ID is treated as its completion.
        /// </summary>
        private string _centralizedCloseId;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private bool _isVessel;
        private MenuItem _actions;
        private RelayCommand _navigateVesselCommand;
        #endregion

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        public bool IsVessel
        {
            get { return _isVessel; }
            set { Set(() => IsVessel, ref _isVessel, value); }
        }

        /// <summary>
        /// Built once on first read, so the menu reflects IsVessel and the security permission at
        /// that moment. Later changes to either do not rebuild it.
        /// </summary>
        public MenuItem Actions => _actions ?? (_actions = GetActions());

        public RelayCommand NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }

        #region Constructor
        public VesselAccountControllerStartItemViewModel(INavigationContext navigationContext, VesselEntityType type) : base(navigationContext)
        {
            // Listens for preview-wrapper messages sent with this navigation context's ID as the
            // token, so messages sent with another token do not reach it. Each message triggers a
            // refresh with the current parameter.
            Messenger.Default.Register<AccountingCompanyPreviewWrapperViewModel>(this, navigationContext?.ID, OnControllerUpdated);

            // Any entity type other than Company or Vessel leaves IsVessel at its default of
            // false, so it is handled like a company.
            if (type == VesselEntityType.Company)
            {
                IsVessel = false;
            }
            else if (type == VesselEntityType.Vessel)
            {
                IsVessel = true;
            }

            // Subscribes to the shared notification service. Cleanup must unsubscribe, or the
            // service keeps this instance alive and its handler keeps running.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += CentralizedCloseCompleted;
        }

        public VesselAccountControllerStartItemViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Override Methods
        protected override INavigationChildCollection InitialiseItems()
        {
            // The settings tab receives IsVessel as it stands when the tabs are created, and it
            // starts selected.
            return new TabCollectionViewModel(NavigationContext, 
                new VesselAccountControllerSettingTabViewModel(NavigationContext, IsVessel) { IsSelected = true },
                new VesselAccountControllerLogTabViewModel(NavigationContext));
        }

        public async override void Refresh(object parameter)
        {
            AccountingCompanyPreviewWrapperViewModel viewModel = parameter as AccountingCompanyPreviewWrapperViewModel;

            // Extra details load only for a wrapper with a non-blank company ID. Otherwise the
            // previous AccountingCompanyDetail stays in place.
            if (viewModel != null && !string.IsNullOrWhiteSpace(viewModel.AccountingCompanyId))
            {
                await this.GetAccountCompanyAdditionalInfo(viewModel.AccountingCompanyId);
            }

            // Runs after the awaited load so that CanClose sees the new AccountingCompanyDetail
            // and its inactive flag. It is skipped when the menu was never built.
            if (_actions != null)
            {
                _actions.RaiseCommandChanges();
            }

            base.Refresh(parameter);
        }
        #endregion

        #region Notification
        private void OnControllerUpdated(AccountingCompanyPreviewWrapperViewModel selectedItem)
        {               
            Refresh(this.Parameter);            
        }
        #endregion

        #region Private Methods

private async Task GetAccountCompanyAdditionalInfo(string coyId)
{
    // The previous token is released before a new one is taken, so each load started by a refresh
    // runs under its own token.
    ReleaseCurrentCancelationToken();
    CancellationToken token = GetCurrentCancellationToken();
    AddIsBusy();

    AccountingCompanyDetail entity = null;
    try
    {
        // A cancelled call is swallowed and leaves entity null, so the existing detail is kept.
        // Other exceptions propagate after the finally block clears the busy state.
        entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
    }
    catch (OperationCanceledException)
    {

    }
    finally
    {
        RemoveIsBusy();
    }

    if (entity != null)
    {
        AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);
    }
}

        private void NavigateVessel()
        {
            AccountingCompanyPreviewWrapperViewModel controller = this.Parameter as AccountingCompanyPreviewWrapperViewModel;

            // Navigation happens only when the current parameter is a preview wrapper that has a
            // vessel ID.
            if (controller != null && controller.VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(controller.VesselId, false, false);
            }
        }
        #endregion

        #region Actions        
        private MenuItem GetActions()
        {
            MenuItem actions = new MenuItem();

            // The close menu is offered only for companies, not vessels, and only when the
            // module's security key grants permission. Otherwise an empty MenuItem is returned.
            if (!IsVessel && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "7E3C29D4-A081-48BF-916C-D470037D16BD").Permission)
            {
                List<MenuItem> options = new List<MenuItem>();

                MenuItem gl = new MenuItem(
                    LedgerType.GeneralLedger.GetDescription(),
                    LedgerType.GeneralLedger.GetDescription(),
                    null,
                    new RelayCommand(CentralizedCloseForGeneralLedger, CanClose),
                    null);
                options.Add(gl);

                MenuItem pl = new MenuItem(
                    LedgerType.PurchaseLedger.GetDescription(),
                    LedgerType.PurchaseLedger.GetDescription(),
                    null,
                    new RelayCommand(CentralizedCloseForPurchaseLedger, CanClose),
                    null);
                options.Add(pl);

                if (options.Any())
                {
                    MenuItemDropDownButton close = new MenuItemDropDownButton("Centralized Close", "CloseGeometry", options.ToArray());
                    close.DisplaySize = DisplaySize.First;
                    actions.Items.Add(close);
                }
            }

            return actions;
        }

        private bool CanClose()
        {
            // A vessel can always close. A company needs its details loaded and must not be
            // inactive, so both options stay disabled until the first load finishes.
            return IsVessel || (AccountingCompanyDetail != null && !AccountingCompanyDetail.IsInactive);
        }

        private void CentralizedCloseForGeneralLedger()
        {
            // The callback records the close ID that the ledger view reports, which
            // CentralizedCloseCompleted later matches against incoming responses.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateCentralizedCloseLedgerView(NavigationContext, LedgerType.GeneralLedger, this.CentralizedCloseCalled);
        }

        private void CentralizedCloseForPurchaseLedger()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateCentralizedCloseLedgerView(NavigationContext, LedgerType.PurchaseLedger, this.CentralizedCloseCalled);
        }

        private void CentralizedCloseCalled(string centralizedCloseId)
        {
            _centralizedCloseId = centralizedCloseId;
        }

        private void CentralizedCloseCompleted(object sender, CustomQueueResponse response)
        {
            // Responses for other requests, failed responses and responses whose ID differs from
            // the stored one are ignored.
            if (response != null && string.Equals(response.ResponseId, this._centralizedCloseId) && response.IsSuccess)
            {
                // A result file is opened with its associated program only when a path is given
                // and the file exists. The success alert and the refresh happen either way.
                if (!string.IsNullOrWhiteSpace(response.FilePath) && File.Exists(response.FilePath))
                {
                    Process.Start(response.FilePath);
                }

                VMService.DialogService.AlertOnUI(MessageType.Success, "Centralized close ledger is successful.");
                this.Refresh(this.Parameter);
            }
        }
        #endregion

        #region "Clean Up"
        public override void Cleanup()
        {
            // Unregisters with the same token used at registration, so the messenger drops exactly
            // this subscription.
            Messenger.Default.Unregister<AccountingCompanyPreviewWrapperViewModel>(this, NavigationContext?.ID, OnControllerUpdated);

            _navigateVesselCommand = null;

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= CentralizedCloseCompleted;
            base.Cleanup();
        }
        #endregion
    }
}
