/*
 * Hosts the detail view for one controller or vessel accounting company: a settings tab and a logs
 * tab, company details loaded on Refresh, a command to open the vessel, and a "Centralized Close"
 * menu for the general and purchase ledgers. Refresh starts ShowCoyDetails and
 * GetAccountCompanyAdditionalInfo together with a fresh token, waits for both, then re-evaluates
 * the menu commands. For a centralized close, the navigation callback stores the close id. When
 * the notification service later reports a successful response with that id, the result file is
 * opened and the view refreshed. The second class is the list-and-detail host that creates these
 * details with the Controller type.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountConrollerConsolidated
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ServiceLocation;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Resource.Controls;
    using static EvraTo.Framework.Common.Services.Default.NavigationContext;

    /// <summary>
    /// Detail view model for one accounting company; the entity type passed in decides whether the
    /// ledger close menu can appear.
    /// </summary>
    public class VesselAccountControllerConsolidatedStartItemViewModel : DetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields

        /// <summary>
        /// Id received from the centralized close view; CentralizedCloseCompleted acts only on a
        /// response carrying this id.
        /// </summary>
        private string _centralizedCloseId;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        /// <summary>
        /// Set once from the constructor type: Controller gives false, Vessel gives true, and any
        /// other type leaves it false.
        /// </summary>
        private bool _isVessel;
        private MenuItem _actions;
        private RelayCommand _navigateVesselCommand;
        #endregion

        #region Properties
        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => this.AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }
        public bool IsVessel
        {
            get { return _isVessel; }
            set { Set(() => this.IsVessel, ref _isVessel, value); }
        }
        public MenuItem Actions
        {
            get
            {
                // The menu is built on first read, using the IsVessel value and permission at that
                // moment; it is not rebuilt until Cleanup clears it.
                return _actions ?? (_actions = this.GetActions());
            }
        }
        #endregion

        #region Commands
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ??
                    (_navigateVesselCommand = new RelayCommand(() => NavigateVessel()));
            }
        }
        #endregion

        #region Constructor
        public VesselAccountControllerConsolidatedStartItemViewModel(INavigationContext navigationContext, VesselEntityType type)
            : base(navigationContext)
        {
            // Messages for this view's navigation context ID trigger a reload with the current
            // Parameter.
            Messenger.Default.Register<AccountingCompanyPreviewWrapperViewModel>(this, navigationContext?.ID, OnControllerUpdated);

            if (type == VesselEntityType.Controller)
            {
                this.IsVessel = false;
            }
            else if (type == VesselEntityType.Vessel)
            {
                this.IsVessel = true;
            }

            // The service holds this handler until Cleanup detaches it, which keeps the view model
            // reachable until then.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += CentralizedCloseCompleted;
        }

        public VesselAccountControllerConsolidatedStartItemViewModel()
            : base(DesignContext())
        {
            if (IsInDesignMode)
            { }
        }
        #endregion

        #region Protected Methods


        protected override INavigationChildCollection InitialiseItems()
        {
            // The settings tab starts selected; both tabs share this navigation context, so
            // messages tagged with its ID reach them.
            return new TabCollectionViewModel(this.NavigationContext, new VesselAccountControllerConsolidatedSettingTabViewModel(this.NavigationContext)
            {
                IsSelected = true
            }, new VesselAccountControllerConsolidateLogTabViewModel(this.NavigationContext));
        }

        public async override void Refresh(object parameter)
        {
            // A blank company id skips both loads, but the command re-check and base.Refresh still
            // run.
            if (parameter is AccountingCompanyPreviewWrapperViewModel viewModel
                && !String.IsNullOrWhiteSpace(viewModel.AccountingCompanyId))
            {
                base.ReleaseCurrentCancelationToken();
                var token = base.CreateCurrentCancelationToken();
                // Both requests use the same token and run at the same time; base.Refresh is
                // reached only after both finish.
                await Task.WhenAll(new Task[] { viewModel.ShowCoyDetails(viewModel.AccountingCompanyId, token), GetAccountCompanyAdditionalInfo(viewModel.AccountingCompanyId, token) });
            }

            if (this._actions != null)
            {
                // Re-queries CanClose, since AccountingCompanyDetail may have changed during the
                // loads.
                this._actions.RaiseCommandChanges();
            }
            base.Refresh(parameter);
        }
        #endregion

        #region Private Methods
        private void OnControllerUpdated(AccountingCompanyPreviewWrapperViewModel selectedItem)
        {
            Refresh(this.Parameter);
        }

        /// <summary>
        /// Loads the extra company data that CanClose depends on; a cancelled or empty reply keeps
        /// the previous detail object.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId, CancellationToken cancellationToken)
        {
            this.AddIsBusy();

            AccountingCompanyDetail entity = null;

            try
            {
                entity = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, cancellationToken);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            
            if (entity != null)
            { AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, base.NavigationContext); }
        }

        private void NavigateVessel()
        {
            // Navigation happens only when the parameter is a company wrapper with a non-null
            // VesselId.
            if (this.Parameter is AccountingCompanyPreviewWrapperViewModel module
                            && module.VesselId != null)
            {
                this.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(module.VesselId, false, false);
            }
        }

        private MenuItem GetActions()
        {
            MenuItem actions = new MenuItem();

            // The close menu appears only for a controller whose user holds this security key;
            // otherwise an empty MenuItem is returned.
            if (IsVessel is false
                    && this.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "7E3C29D4-A081-48BF-916C-D470037D16BD").Permission)
            {
                var actionMenus = new List<MenuItem>();

                // Each ledger entry uses the ledger's description as its text and CanClose as its
                // enabled check.
                var closeGeneralLedger = new MenuItem(LedgerType.GeneralLedger.GetDescription(), LedgerType.GeneralLedger.GetDescription(), null,
                    new RelayCommand(() => CentralizedCloseForGeneralLedger(), CanClose));

                actionMenus.Add(closeGeneralLedger);


                var closePurchaseLedger = new MenuItem(LedgerType.PurchaseLedger.GetDescription(), LedgerType.PurchaseLedger.GetDescription(), null,
                              new RelayCommand(() => CentralizedCloseForPurchaseLedger(), CanClose));

                actionMenus.Add(closePurchaseLedger);

                if (actionMenus.Any())
                {
                    actions.Items.Add(new MenuItemDropDownButton("Centralized Close", "CloseGeometry", actionMenus.ToArray())
                    {
                        DisplaySize = DisplaySize.MediumWithText
                    });
                }
            }

            return actions;
        }

        /// <summary>
        /// Example: a controller whose detail has not loaded yet, or is marked inactive, returns
        /// false, so both close entries are disabled; a vessel always returns true.
        /// </summary>
        private bool CanClose()
        {
            return IsVessel ? true :
                this.AccountingCompanyDetail != null && this.AccountingCompanyDetail.IsInactive == false;
        }

        private void CentralizedCloseForGeneralLedger()
        {
            // CentralizedCloseCalled is passed as the callback that receives the id of the close
            // the user starts.
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateCentralizedCloseLedgerView(base.NavigationContext,LedgerType.GeneralLedger,  CentralizedCloseCalled);
        }

        private void CentralizedCloseForPurchaseLedger()
        {
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateCentralizedCloseLedgerView(base.NavigationContext, LedgerType.PurchaseLedger, CentralizedCloseCalled);
        }

        /// <summary>
        /// Only the latest id is kept, so a later close replaces an earlier one still waiting for
        /// its response.
        /// </summary>
        private void CentralizedCloseCalled(string centralizedCloseId)
        { _centralizedCloseId = centralizedCloseId; }

        private void CentralizedCloseCompleted(object sender, CustomQueueResponse response)
        {
            // Responses that failed or belong to other requests are ignored.
            if (response != null && String.Equals(response.ResponseId, _centralizedCloseId) && response.IsSuccess)
            {
                // The file is opened only when a path is given and the file exists on disk.
                if (!String.IsNullOrWhiteSpace(response.FilePath) && File.Exists(response.FilePath))
                {
                    Process.Start(response.FilePath);
                }

                this.VMService.DialogService.AlertOnUI(MessageType.Success, $"Centralized close ledger is successful.");

                // Reloads the company so its details reflect the finished close.
                Refresh(this.Parameter);
            }
        }
        #endregion

        #region Override
        /// <summary>
        /// Undoes the constructor's message registration and event subscription, and cleans up the
        /// detail and menu objects it owns.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<AccountingCompanyPreviewWrapperViewModel>(this, this.NavigationContext?.ID, OnControllerUpdated);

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

    /// <summary>
    /// List and detail host for controller consolidated companies; each detail is created with the
    /// Controller entity type.
    /// </summary>
    public class VesselAccountControllerConsolidatedStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Ctor
        /// <summary>
        /// Sets the module title, its caption and the "ControllerGeometry" icon.
        /// </summary>
        public VesselAccountControllerConsolidatedStartViewModel() :
            base("Controller Consolidated", "Controller Consolidated", new ResourceIcon("ControllerGeometry"))
        { 
        }
        #endregion

        protected override INavigationChild CreateDetail()
        {
            // Every detail opened from this host is created as a Controller, so IsVessel is false
            // and the close menu depends only on the permission.
            return new VesselAccountControllerConsolidatedStartItemViewModel(this.NavigationContext, VesselEntityType.Controller);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The side list uses the same title and icon resource as this host.
            return new EvraTo.Framework.Common.Module.ViewModel.VesAccComConsolidatedList.VesAccComConsolidatedStartItemsViewModel(this.NavigationContext,"Controller Consolidated", "ControllerGeometry", false);
        }
    }
}
