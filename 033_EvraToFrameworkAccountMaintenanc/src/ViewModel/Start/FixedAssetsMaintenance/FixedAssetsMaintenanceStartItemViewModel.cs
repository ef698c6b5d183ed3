/*
 * Drives the detail pane of the asset maintenance screen for one accounting company. It builds
 * four tabs and picks the selected one from a PendingActivitiesOverviewDetails parameter. On
 * refresh it loads the company's additional info and the module list, then rebuilds the toolbar
 * actions. InitialiseItemsAsync awaits the asset status lookup first, because the shared line
 * filter is built from it. The filter's apply callback only re-runs the base Refresh. Refresh
 * awaits both loads before building ViewAction, so the General Ledger action reflects the current
 * module list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.SharedAPI;
using System;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// The type argument is the company wrapper, but Refresh and InitialiseItemsAsync also accept
    /// PendingActivitiesOverviewDetails as the parameter, to choose which tab to show.
    /// </summary>
    public class FixedAssetsMaintenanceStartItemViewModel : DetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Properties

        /// <summary>
        /// Set by GetAccountCompanyAdditionalInfo only when the service returns data; a cancelled
        /// or empty call keeps the previous value.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModelBase.AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }
        private EvraTo.Framework.Common.Module.ViewModelBase.AccountingCompanyDetailViewModel _accountingCompanyDetail;

        /// <summary>
        /// Replaced with a new collection from GetAllViewAction on every Refresh, after the module
        /// check has finished.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ViewAction
        {
            get { return _viewAction; }
            set { Set(() => ViewAction, ref _viewAction, value); }
        }
        private SpecialisedObservableCollection<MenuItem> _viewAction;

        /// <summary>
        /// Created once in InitialiseItemsAsync and handed to the fixed assets tab; later
        /// initialisations reuse the same instance, so the filter settings are kept.
        /// </summary>
        public FixedAssetsMaintenanceDetailsLineFilter DetailsLineFilter
        {
            get { return _detailsLineFilter; }
            set { Set(() => DetailsLineFilter, ref _detailsLineFilter, value); }
        }
        private FixedAssetsMaintenanceDetailsLineFilter _detailsLineFilter;

        /// <summary>
        /// True when the module list contains a module named exactly "Ledger"; GetAllViewAction
        /// offers General Ledger only when this is true.
        /// </summary>
        private bool _isNavigateLedger;

        public bool IsNavigateLedger
        {
            get { return this._isNavigateLedger; }
            set { this.Set(() => this.IsNavigateLedger, ref this._isNavigateLedger, value); }
        }

        /// <summary>
        /// Passed to every tab and to the depreciation and report navigations; only the
        /// three-argument constructor sets it, otherwise it stays false.
        /// </summary>
        private bool _isVessel;

        public bool IsVessel
        {
            get { return this._isVessel; }
            set { this.Set(() => this.IsVessel, ref this._isVessel, value); }
        }

        #endregion Properties

        #region ctor
        public FixedAssetsMaintenanceStartItemViewModel(INavigationContext context)
            : base(context)
        {
        }

        public FixedAssetsMaintenanceStartItemViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
            }
        }

        public FixedAssetsMaintenanceStartItemViewModel(INavigationContext context, bool isVessel)
            : base(context)
        {
            IsVessel = isVessel;
        }
        #endregion

        /// <summary>
        /// If the status lookup is cancelled, the filter is built with a null list.
        /// </summary>
        protected override async Task<INavigationChildCollection> InitialiseItemsAsync()
        {
            List<Lookup> fixedAssetStatusList = await this.GetAssetStatusList();

            if (this.DetailsLineFilter == null)
            {
                this.DetailsLineFilter = new FixedAssetsMaintenanceDetailsLineFilter(this.ApplyFilterAction, fixedAssetStatusList, this.NavigationContext);
            }

            // The indexes used below depend on this order. The last two tabs share a type and
            // differ in their second argument: index 2 (false) is opened for the ledger flag and
            // index 3 (true) for the purchase order flag.
            var tabCollection = new TabCollectionViewModel(this.NavigationContext,
                    new FixedAssetsTabViewModel(this.DetailsLineFilter, this.NavigationContext,IsVessel),
                    new UnrecordedAssetsTabViewModel(this.NavigationContext, IsVessel),
                    new UnrecordedAssetsGlTranTabViewModel(this.NavigationContext, false, true, IsVessel),
                    new UnrecordedAssetsGlTranTabViewModel(this.NavigationContext, true,!IsVessel,IsVessel));

            // The flags are checked in the order invoice, ledger, purchase order, and the first
            // true one wins; when none is set, no tab is marked selected here.
            if (this.Parameter is PendingActivitiesOverviewDetails)
            {
                PendingActivitiesOverviewDetails activitiesOverview = this.Parameter as PendingActivitiesOverviewDetails;

                if (activitiesOverview != null)
                {
                    if (activitiesOverview.UnrecordedAssetsInvoiceSelected == true)
                    {
                        tabCollection[1].IsSelected = true;
                        tabCollection.SelectedItem = tabCollection[1];
                    }
                    else if (activitiesOverview.UnrecordedAssetsLedgerSelected == true)
                    {
                        tabCollection[2].IsSelected = true;
                        tabCollection.SelectedItem = tabCollection[2];
                    }
                    else if (activitiesOverview.PurchaseOrderSelected == true)
                    {
                        tabCollection[3].IsSelected = true;
                        tabCollection.SelectedItem = tabCollection[3];
                    }
                }
                else
                {
                    tabCollection[0].IsSelected = true;
                }
            }
            else
            {
                tabCollection[0].IsSelected = true;
            }

            return tabCollection;
        }

        /// <summary>
        /// Being async void, callers cannot await it; the tab switch below happens synchronously,
        /// before the first await.
        /// </summary>
        public async override void Refresh(object parameter)
        {
            // While Items is still null, no tab is switched here, and the tab choice is left to
            // InitialiseItemsAsync reading Parameter.
            if (parameter is PendingActivitiesOverviewDetails && this.Items != null)
            {
                PendingActivitiesOverviewDetails activitiesOverview = (PendingActivitiesOverviewDetails)parameter;

                if (activitiesOverview != null)
                {
                    // The match is on the exact runtime type, not on subclasses. The two
                    // UnrecordedAssetsGlTranTabViewModel tabs are told apart by IsForGRNIVoucher:
                    // ledger selects the one where it is false, purchase order the one where it is
                    // true.
                    foreach (object tab in this.Items)
                    {
                        if (activitiesOverview.UnrecordedAssetsInvoiceSelected && tab.GetType() == typeof(UnrecordedAssetsTabViewModel))
                        {
                            ((UnrecordedAssetsTabViewModel)tab).IsSelected = true;
                            break;
                        }
                        else if (activitiesOverview.UnrecordedAssetsLedgerSelected && tab.GetType() == typeof(UnrecordedAssetsGlTranTabViewModel) && !((UnrecordedAssetsGlTranTabViewModel)tab).IsForGRNIVoucher)
                        {
                            ((UnrecordedAssetsGlTranTabViewModel)tab).IsSelected = true;
                            break;
                        }
                        else if (activitiesOverview.PurchaseOrderSelected && tab.GetType() == typeof(UnrecordedAssetsGlTranTabViewModel) && ((UnrecordedAssetsGlTranTabViewModel)tab).IsForGRNIVoucher)
                        {
                            ((UnrecordedAssetsGlTranTabViewModel)tab).IsSelected = true;
                            break;
                        }
                    }
                }
            }

            // Drops the previous token and takes a fresh one, which both loads below share.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.GetCurrentCancellationToken();

            // The loads run concurrently; awaiting both ensures IsNavigateLedger is up to date
            // before the actions are built.
            await Task.WhenAll(this.GetAccountCompanyAdditionalInfo(parameter, token),
                this.CheckIfLedgerModuleIsAssigned(token));

            this.ViewAction = new SpecialisedObservableCollection<MenuItem>(this.GetAllViewAction());

            // The base refresh runs last, after the company detail and actions are in place.
            base.Refresh(parameter);
        }

        private async Task CheckIfLedgerModuleIsAssigned(CancellationToken token)
        {
            List<Module> moduleList = null;

            try
            {
                moduleList = await this.VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null or empty list leaves IsNavigateLedger unchanged; the name comparison is exact
            // and case-sensitive.
            if (moduleList != null && moduleList.Any())
            {
                this.IsNavigateLedger = moduleList.Any(x => x.ModuleName == "Ledger");
            }
        }

        /// <summary>
        /// Callback given to the filter. It re-runs only the base Refresh with the stored
        /// Parameter, so company info, the module check and the toolbar are not reloaded.
        /// </summary>
        private void ApplyFilterAction()
        {
            base.Refresh(this.Parameter);
        }

        /// <summary>
        /// Uses its own new cancellation token rather than the one shared by Refresh; returns null
        /// when the call is cancelled.
        /// </summary>
        private async Task<List<Lookup>> GetAssetStatusList()
        {
            List<Lookup> fixedAssetStatusList = null;
            CancellationToken token = this.CreateCurrentCancelationToken();

            this.AddIsBusy();

            try
            {
                fixedAssetStatusList = await this.VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetStatusList(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            return fixedAssetStatusList;
        }

        /// <summary>
        /// Acts only when the parameter is a company wrapper with a non-blank AccountingCompanyId;
        /// for any other parameter, including PendingActivitiesOverviewDetails, nothing is loaded.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(object parameter, CancellationToken token)
        {
            EvraTo.Contracts.Custom.Accounts.AccountingCompanyDetail result = null;

            if (parameter != null && parameter is AccountingCompanyPreviewWrapperViewModel && !string.IsNullOrWhiteSpace((parameter as AccountingCompanyPreviewWrapperViewModel).AccountingCompanyId))
            {
                this.AddIsBusy();

                try
                {
                    result = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo((parameter as AccountingCompanyPreviewWrapperViewModel).AccountingCompanyId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (result != null)
                {
                    this.AccountingCompanyDetail = new AccountingCompanyDetailViewModel(result, this.NavigationContext);

                    // Copies the loaded detail onto the wrapper only when the wrapper has none, so
                    // an existing detail there is never replaced.
                    if ((parameter as AccountingCompanyPreviewWrapperViewModel).AccountingCompanyDetail == null && this.AccountingCompanyDetail != null)
                    {
                        (parameter as AccountingCompanyPreviewWrapperViewModel).AccountingCompanyDetail = this.AccountingCompanyDetail;
                    }
                }
            }
        }

        /// <summary>
        /// The resulting order is Depn/Amort, General Ledger, Asset Register, Assets Disposal
        /// Report. General Ledger is added only when the Ledger module is present and IsVessel is
        /// false. For example, a vessel company with Ledger assigned gets three items.
        /// </summary>
        private List<MenuItem> GetAllViewAction()
        {
            List<MenuItem> defaultViewActions = new List<MenuItem>();

            defaultViewActions.Add(new MenuItem
            {
                Command = new RelayCommand(this.NavigateFixedAssetDepreciation),
                Label = "Depn/Amort",
                DisplaySize = DisplaySize.Wide,
                ToolTip = "Depn/Amort",
                Icon = "FixedAssetDepreciationGeometry"
            });

            if (this.IsNavigateLedger)
            {
                if (!IsVessel)
                {
                    defaultViewActions.Add(new MenuItem
                    {
                        Command = new RelayCommand(this.NavigateGeneralLedger),
                        Label = "General Ledger",
                        ToolTip = "General Ledger",
                        DisplaySize = DisplaySize.Wide,
                        Icon = "LedgerGeometry"
                    });
                }
            }

            defaultViewActions.Add(new MenuItem
            {
                Command = new RelayCommand(this.NavigateFixedAssetsReport),
                Label = "Asset Register",
                ToolTip = "Asset Register",
                DisplaySize = DisplaySize.Wide,
                Icon = "ManifestGeometry"
            });

            defaultViewActions.Add(new MenuItem
            {
                Command = new RelayCommand(this.NavigateDisposalReport),
                Label = "Assets Disposal Report",
                ToolTip = "Assets Disposal Report",
                DisplaySize = DisplaySize.Wide,
                Icon = "ManifestGeometry"
            });

            return defaultViewActions;
        }

        private void NavigateFixedAssetDepreciation()
        {
            // Passes the backing field directly, so the value is whatever the constructor set.
            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetDepreciationStartView(_isVessel);
        }

        private void NavigateGeneralLedger()
        {
            this.VMService.ModuleNavigationService.Ledger.OpenEntityGenealLedger();
        }

        private void NavigateVesselGeneralLedger()
        {
            this.VMService.ModuleNavigationService.Ledger.OpenVesselGeneralLedgerConsolidated(this.NavigationContext);
        }

        /// <summary>
        /// This and NavigateDisposalReport open the same report view. The "Is Disposal Report"
        /// entry picks between the register (false) and the disposal report (true).
        /// </summary>
        private void NavigateFixedAssetsReport()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>()
            {
                {"Is Disposal Report", false },
                { "IsVessel", _isVessel }
            };

            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetsReport(this.NavigationContext, dictionary);
        }

        private void NavigateDisposalReport()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>()
            {
                {"Is Disposal Report", true },
                { "IsVessel", _isVessel}
            };

            this.VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetsReport(this.NavigationContext, dictionary);
        }

        /// <summary>
        /// Clears the backing fields directly instead of going through Set, so no property change
        /// notifications fire. Each child is cleaned before its reference is dropped, and base
        /// cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingCompanyDetail != null)
            {
                ((EvraTo.Framework.Common.ViewModel.BaseViewModel)_accountingCompanyDetail).Cleanup();
                _accountingCompanyDetail = null;
            }

            if (_viewAction != null)
            {
                _viewAction.Cleanup();
                _viewAction = null;
            }

            if (_detailsLineFilter != null)
            {
                ((EvraTo.Framework.Common.ViewModel.BaseViewModel)_detailsLineFilter).Cleanup();
                _detailsLineFilter = null;
            }

            base.Cleanup();
        }
    }
}
