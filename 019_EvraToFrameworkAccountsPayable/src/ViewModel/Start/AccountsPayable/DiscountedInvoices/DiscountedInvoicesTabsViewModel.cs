/*
 * Drives the Discounted Invoices screen. It checks which modules the user may open, builds its
 * report, view, action, batch and search menus from those rights and from security-key
 * permissions, and holds one confirm-payment tab collection. Initialise awaits the module check
 * before building the report and view menus, because both read the ledger flag that check sets.
 * RefreshAsync takes the selected accounting company, loads extra company info and the accounts
 * payable record onto it, then passes the same parameter down to the tabs. The action, batch and
 * search menus are built lazily on first read, and Cleanup releases every menu, the company and
 * the tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.DiscountedInvoices
{

    public class DiscountedInvoicesTabsViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Set from the RefreshAsync parameter. It is null until the first refresh, and also when
        /// the parameter is of another type.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _accCompany = null;
        private INavigationChildCollection _items = null;
        private MenuItem _reportActions = null;
        private SpecialisedObservableCollection<MenuItem> _viewActions = null;
        private SpecialisedObservableCollection<MenuItem> _actions = null;
        private List<MenuItem> _batchProcess = null;
        private MenuItem _searchActions = null;
        /// <summary>
        /// Both flags start false and are set by CheckIfUserHasModuleAccess from the names in the
        /// module list. Until that check completes, menus built from them show no ledger-only
        /// items.
        /// </summary>
        private bool _hasMaintenanceRights = false;
        private bool _hasLedgerModuleRights = false;
        private RelayCommand _navigateVesselCommand = null;

        public AccountingCompanyPreviewWrapperViewModel AccCompany
        {
            get => _accCompany;
            set => Set(() => AccCompany, ref _accCompany, value);
        }

        public INavigationChildCollection Items
        {
            get => _items;
            private set => Set(() => Items, ref _items, value);
        }

        public MenuItem ReportActions
        {
            get => _reportActions;
            set => Set(() => ReportActions, ref _reportActions, value);
        }

        public SpecialisedObservableCollection<MenuItem> ViewActions
        {
            get => _viewActions;
            set => Set(() => ViewActions, ref _viewActions, value);
        }

        /// <summary>
        /// Actions, BatchProcess and SearchActions are each built on first read and then cached, so
        /// their security-key checks run once per instance. After Cleanup nulls the fields, the
        /// next read builds them again.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> Actions => this._actions ?? (this._actions = new SpecialisedObservableCollection<MenuItem>(GetAllActions()));

        public List<MenuItem> BatchProcess => this._batchProcess ?? (this._batchProcess = new List<MenuItem>(GetBatchProcessAction()));

        public MenuItem SearchActions => this._searchActions ?? (this._searchActions = GetSearchActions());

        public RelayCommand NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));

        public DiscountedInvoicesTabsViewModel() : base("Discounted Invoices", "Discounted Invoices", new ResourceIcon("InvoiceGeometry"))
        {

        }

        /// <summary>
        /// The awaited module check must finish before the report and view menus are built, since
        /// both branch on the ledger flag. Items is created after the menus and is initialised
        /// before the base.
        /// </summary>
        protected override async void Initialise()
        {
            await CheckIfUserHasModuleAccess();
            ReportActions = GetAccPayableReports();
            
            ViewActions = new SpecialisedObservableCollection<MenuItem>(GetViewActions());

            Items = InitialiseItems();

            if (Items != null)
                Items.Initialise();

            base.Initialise();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // A parameter that is not an accounting company wrapper leaves AccCompany null, and
            // the tabs are still refreshed with the raw parameter. Both loads are skipped when the
            // wrapper has no Entity, and GetAccountsPayableAccCompany relies on this when it
            // writes to Entity.VesselManagements.
            AccCompany = parameter as AccountingCompanyPreviewWrapperViewModel;
            if(AccCompany != null && AccCompany.Entity != null)
            {
                await AccCompany.GetAccountCompanyAdditionalInfo();
                await GetAccountsPayableAccCompany(AccCompany.AccountingCompanyId);
            }

            if (Items != null)
                Items.Refresh(parameter);
        }

        private void NavigateVessel()
        {
            // Does nothing until a company with a vessel id is selected.
            if (AccCompany != null && AccCompany.VesselId != null)
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(AccCompany.VesselId, false, false);
        }

        private List<MenuItem> GetAllActions()
        {
            var actions = new List<MenuItem>();

            actions.Add(new MenuItem
            {
                Command = new RelayCommand(GetBankLinks),
                Label = "Bank Links",
                Icon = "DisplayBankDetailGeometry"
            });

            // The Transfer Files entry is included only when this security key grants permission.
            // Bank Links and Invoice/Credit Management are always added, so the list holds two or
            // three items.
            var hasFileTransferRight = this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "9907D5A7-5E2A-44C6-9BC5-7ED602403361").Permission;
            if (hasFileTransferRight)
            {
                actions.Add(
                    new MenuItem
                    {
                        Command = new RelayCommand(ExecuteTransferFile),
                        Label = "Transfer Files",
                        Icon = "PrintGeometry"
                    }
                    );
            }

            actions.Add(
                new MenuItem
                {
                    Command = new RelayCommand(GetInvoicesAndCreditNotes),
                    Label = "Invoice/Credit Management",
                    Icon = "OffsetGeometry"
                }
                );

            return actions;
        }

        private void GetInvoicesAndCreditNotes()
        {
            if (AccCompany != null)
            {
                // Builds the vessel detail passed to the invoice and credit note management screen
                // from the selected company. Nothing happens when no company is selected.
                ManagementVesselDetail vesselPreview = new ManagementVesselDetail();
                vesselPreview.AccountingCompanyId = AccCompany.AccountingCompanyId;
                vesselPreview.VesselName = AccCompany.Entity.VesselName;
                vesselPreview.VesselId = AccCompany.VesselId;
                VMService.ModuleNavigationService.AccountsPayable.CreateInvoicesAndCreditNotesManagement(null, vesselPreview);
            }
        }

        private void ExecuteTransferFile()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateToTransferFilesDialog(NavigationContext);
        }

        private void GetBankLinks()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateToBankLinksDialog(NavigationContext);
        }

        private List<MenuItem> GetBatchProcessAction()
        {
            var actions = new List<MenuItem>();

            // When this key grants no permission, the batch list is empty rather than null.
            var hasElecPaymentsBatchProcessRight = this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "00D321C8-78C2-47E5-AA79-2373B02363BA").Permission;
            if (hasElecPaymentsBatchProcessRight)
            {
                actions.Add(new MenuItem
                {
                    Command = new RelayCommand(GetElectronicPaymentsBatchProcess),
                    Label = "Electronic Payments Batch Processing",
                    Icon = "IssueBatchProcessingGeometry",
                    DisplaySize = DisplaySize.Medium
                });
            }

            return actions;
        }

        private void GetElectronicPaymentsBatchProcess()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateToElectronicPaymentsBatchProcessing(NavigationContext);
        }

        private MenuItem GetSearchActions()
        {
            var menuitem = new MenuItem();

            var searchActions = new List<MenuItem>();

            // When the user lacks invoice search access, an empty MenuItem is returned rather than
            // null, so SearchActions still yields a menu item, just one with no children.
            var hasInvoiceSearchAccess = this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "753ABF25-523C-489F-9A3C-630470174A7A").Permission;
            if (hasInvoiceSearchAccess)
            {
                searchActions.Add(new MenuItem("Invoice Search", "Invoice Search", "SearchGeometry", new RelayCommand(SearchInvoice))
                {
                    DisplaySize = DisplaySize.Medium
                });
            }

            if (searchActions.Any())
            {
                menuitem.Items.AddRange(searchActions);
            }

            return menuitem;
        }

        private void SearchInvoice()
        {
            VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceSearch();
        }

        private List<MenuItem> GetViewActions()
        {
            var items = new List<MenuItem>();
            // The purchase ledger entry depends on the ledger flag, so it appears only once
            // CheckIfUserHasModuleAccess has finished. View Accounts Payable is always added,
            // giving one or two items.
            if (_hasLedgerModuleRights)
            items.Add(new MenuItem 
            { 
                    Command = new RelayCommand(GetPurchaseLedger),
                    Label = "View Purchase Ledger",
                    Icon = "LedgerGeometry",
                    DisplaySize = DisplaySize.Medium,
            });

            items.Add(new MenuItem
            {
                Command = new RelayCommand(NavigateToAccountsPayable),
                Label = "View Accounts Payable",
                Icon = "AccountsPayableGeometry",
                DisplaySize = DisplaySize.Medium,
            });
            return items;
        }

        private void NavigateToAccountsPayable()
        {
            VMService.ModuleNavigationService.AccountsPayable.NavigateToAccountsPayableFromElectronicPaymentsBatchProcess(null);
        }

        private void GetPurchaseLedger()
        {
             VMService.ModuleNavigationService.Ledger.OpenVesselPurchaseLedger();
        }

        private async Task CheckIfUserHasModuleAccess()
        {
            // Maintenance rights are reset before the lookup. If the call is cancelled,
            // maintenance rights stay false and the ledger flag keeps whatever value it had
            // before.
            _hasMaintenanceRights = false;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Paired with RemoveIsBusy in the finally block, so the busy state is cleared even
            // when the call is cancelled or throws.
            AddIsBusy();

            try
            {
                var moduleList = await VMService.ModuleService.GetModules();

                // A null module list counts as no access. The names are compared by exact string
                // equality, so a name differing only in case also counts as no access.
                _hasMaintenanceRights = moduleList != null && moduleList.Any(x => x.ModuleName == "AccountMaintenance");

                _hasLedgerModuleRights = moduleList != null && moduleList.Any(x => x.ModuleName == "Ledger");
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private MenuItem GetAccPayableReports()
        {
            var menuitem = new MenuItem();

            var items = new List<MenuItem>();
            // Without ledger rights the returned MenuItem has no children. With them, the four
            // report entries are sorted by label before being wrapped in a Finance drop-down,
            // which gives the order Creditor Analysis, Group Invoices Paid, Invoice
            // Reconciliation, Outstanding Invoices.
            if (_hasLedgerModuleRights)
            {
                items = new List<MenuItem>()
                {
                     new MenuItem()
                     {
                         Command = new RelayCommand(NavigateOutstandingInvoices),
                         Label = "Outstanding Invoices"
                     },
                      new MenuItem()
                     {
                         Command = new RelayCommand(NavigateGroupInvoicesPaid),
                         Label = "Group Invoices Paid"
                     },
                      new MenuItem()
                     {
                         Command = new RelayCommand(NavigateCreditorAnalysis),
                         Label = "Creditor Analysis"
                     },
                       new MenuItem()
                     {
                         Command = new RelayCommand(NavigateInvoiceReconciliation),
                         Label = "Invoice Reconciliation"
                     },
                    
                }.OrderBy(x => x.Label).ToList();

                menuitem.Items.Add(new MenuItemDropDownButton("Finance", "ReportGeometry", items.ToArray())
                {
                    DisplaySize = DisplaySize.Medium
                });
            }


            return menuitem;
        }

        private void NavigateInvoiceReconciliation()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateInvoiceReconciliationReportView(NavigationContext);
        }

        private void NavigateCreditorAnalysis()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateCreditorAnalysisReportView(NavigationContext);
        }

        private void NavigateGroupInvoicesPaid()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateGroupPaidInvoicesReportView(NavigationContext);
        }

        private void NavigateOutstandingInvoices()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateOutStandingInvoiceReportDialogView(NavigationContext, null);
        }

        private async Task GetAccountsPayableAccCompany(string accountingCompanyId)
        {

            // A blank or whitespace id skips the lookup and leaves the company untouched.
            if (!string.IsNullOrWhiteSpace(accountingCompanyId))
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();

                AddIsBusy();

                AccountsPayableAccountingCompanyPreview result = null;

                // Cancellation is swallowed and leaves result null, so the company stays as it
                // was. Other exceptions propagate after the busy state is cleared.
                try
                {
                    result = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest() { AccountingCompanyId = accountingCompanyId }, token);

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null)
                {
                    AccCompany.AccountingCompanyStatusId = result.AccountingCompanyStatusId;
                    AccCompany.AccountingCompanyStatusDescription = result.AccountingCompanyStatusDescription;
                    // The management list is created when missing and gets one entry built from
                    // the returned description only if it is empty, so repeated refreshes add no
                    // duplicates. For example, a first refresh with an empty list adds one entry,
                    // and a later refresh finds the list non-empty and adds nothing.
                    if (AccCompany.Entity.VesselManagements == null)
                    {
                        AccCompany.Entity.VesselManagements = new List<VesManagementDetail>();
                    }
                    if (!AccCompany.Entity.VesselManagements.Any() && !string.IsNullOrWhiteSpace(result.ManagementTypeDescription))
                    {
                        AccCompany.Entity.VesselManagements.Add(new VesManagementDetail()
                        {
                            AccountingCompanyId = AccCompany.AccountingCompanyId,
                            ManagementTypeDescription = result.ManagementTypeDescription
                        });
                    }
                    // Called once, after the status fields and the management list have all been
                    // written.
                    AccCompany.RaiseProperties();
                }

            }

        }

        protected INavigationChildCollection InitialiseItems()
        {
            // The collection holds a single confirm-payment tab, fixed to the vessel entity type.
            return new TabCollectionViewModel(
                NavigationContext,
                new TabItemViewModel[]
                {
                    new DiscountedInvConfirmPaymentViewModel(NavigationContext, VesselEntityType.Vessel)
                });
        }


        public override void Cleanup()
        {
            // Each menu, the company and the tabs are cleaned and nulled, while the batch list, a
            // plain List, is only cleared. The command is also dropped, so a later read of
            // NavigateVesselCommand creates a new one.
            if (_viewActions != null)
            {
                _viewActions.Cleanup();
                _viewActions = null;
            }

            if (_searchActions != null)
            {
                _searchActions.Cleanup();
                _searchActions = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            if (_batchProcess != null)
            {
                _batchProcess.Clear();
                _batchProcess = null;
            }

            if (_reportActions != null)
            {
                _reportActions.Cleanup();
                _reportActions = null;
            }

            if (_accCompany != null)
            {
                _accCompany.Cleanup();
                _accCompany = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            _navigateVesselCommand = null;
            base.Cleanup();
        }

    }
}
