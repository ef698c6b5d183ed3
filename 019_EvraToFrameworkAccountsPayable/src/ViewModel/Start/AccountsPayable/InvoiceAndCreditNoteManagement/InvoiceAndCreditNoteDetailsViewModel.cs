/*
 * Drives the detail pane for the accounting company picked in a side list, and is shared by the
 * entity and non-entity navigation screens. The IsCalledFromEntity flag, set at construction,
 * chooses the path. In entity mode, Refresh fetches the company by id, stores it in
 * BaseParameterForEntity and derives a KPI, a status and a display name from it. Otherwise,
 * Refresh loads the row's extra info, refreshes the tab collection, fetches the company's accounts
 * payable settings and copies them onto both this view model and the row. A string message re-runs
 * Refresh after linking, and Cleanup unregisters that message and drops the menu and the entity
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    /// <summary>
    /// Invoice and Credit Note tab main datatemplate.
    /// </summary>
    public class InvoiceAndCreditNoteDetailsViewModel : DetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Private Field Declaration

        private string _functionalCurrency;
        private DateTime? _purchaseLedgerCutoffDate;
        private DateTime? _vesselManagementStartDate;
        private bool _isCalledFromEntity;
        /// <summary>
        /// Only the entity path of Refresh fills this, UpdateValuesEntity reads it, and Cleanup
        /// clears it.
        /// </summary>
        private AccountingCompanyPreview _baseParameterForEntity;
        private Common.Model.KPI _accountingCompanyManagement;
        private string _statusId;
        private string _statusDescription;
        public string _coyAndCoyNameDisplay;     
        private SpecialisedObservableCollection<MenuItem> _actions;
        /// <summary>
        /// Only the non-entity path of Refresh sets this; it becomes the link dialog title when not
        /// in entity mode.
        /// </summary>
        private string _accountingCompanyTitle;
        /// <summary>
        /// Only the non-entity path of Refresh sets this, and CanLinkInvoicesAndCreditNotes reads
        /// it, so in entity mode it stays at its default of false.
        /// </summary>
        private bool _isCoyInActive;
        #endregion

        #region Public Properties      
        /// <summary>
        /// Functional currency
        /// </summary>
        public string FunctionalCurrency
        {
            get { return _functionalCurrency; }
            set { Set(() => FunctionalCurrency, ref _functionalCurrency, value); }
        }

        /// <summary>
        /// Purchase ledger cutoff date
        /// </summary>
        public DateTime? PurchaseLedgerCutoffDate
        {
            get { return _purchaseLedgerCutoffDate; }
            set { Set(() => PurchaseLedgerCutoffDate, ref _purchaseLedgerCutoffDate, value); }
        }

        /// <summary>
        /// Vessel management start date
        /// </summary>
        public DateTime? VesselManagementStartDate
        {
            get { return _vesselManagementStartDate; }
            set { Set(() => VesselManagementStartDate, ref _vesselManagementStartDate, value); }
        }
        /// <summary>
        /// Bool that idetifies if it's call from Entity Main Invoice and CRN management 
        /// </summary>
        public bool IsCalledFromEntity
        {
            get { return _isCalledFromEntity; }
            set { Set(() => IsCalledFromEntity, ref _isCalledFromEntity, value); }
        }

        /// <summary>
        /// Custom coy preview for entity only
        /// To be use for main data replacement for the entity solution
        /// Need to do this because CoyID from Entity still has to be validated
        /// </summary>
        public AccountingCompanyPreview BaseParameterForEntity
        {
            get { return _baseParameterForEntity; }
            set { Set(() => BaseParameterForEntity, ref _baseParameterForEntity, value); }
        }

        /// <summary>
        /// UpdateValuesEntity sets this by mapping the company's AccountingCompanyStatusId to a KPI
        /// value.
        /// </summary>
        public Common.Model.KPI AccountingCompanyManagement
        {
            get { return _accountingCompanyManagement; }
            set { Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value); }
        }

        /// <summary>
        /// Holds "A" or "I", taken from BaseParameterForEntity.IsInactive rather than from the
        /// status id.
        /// </summary>
        public string StatusId
        {
            get { return _statusId; }
            set { Set(() => StatusId, ref _statusId, value); }
        }

        public string StatusDescription
        {
            get { return _statusDescription; }
            set { Set(() => StatusDescription, ref _statusDescription, value); }
        }

        public string CoyAndCoyNameDisplay
        {
            get { return _coyAndCoyNameDisplay; }
            set { Set(() => CoyAndCoyNameDisplay, ref _coyAndCoyNameDisplay, value); }
        }
        /// <summary>
        /// The actions that can be performed against an Invoice and Credit Note Record 
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            // The menu is built on first read; Cleanup sets the field back to null, so a later
            // read builds a fresh menu.
            get { return _actions ?? (_actions = new SpecialisedObservableCollection<MenuItem>(GetAllActions())); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Instantiate instance of <see cref="InvoiceAndCreditNoteDetailsViewModel"/> in Design mode
        /// </summary>
        public InvoiceAndCreditNoteDetailsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // The design-time constructor calls InitialiseItems directly and discards the
            // collection it returns.
            InitialiseItems();
        }

        /// <summary>
        /// Instantiate instance of <see cref="InvoiceAndCreditNoteDetailsViewModel"/>
        /// </summary>
        /// <param name="isCalledFromEntity">BOol that identifies wethr its entity solution</param>
        /// <param name="context">The navigation context</param>
        public InvoiceAndCreditNoteDetailsViewModel(INavigationContext context, bool isCalledFromEntity)
                : base(context)
        {
            IsCalledFromEntity = isCalledFromEntity;
            // Every string sent on the default messenger reaches RefreshAfterActions, which
            // filters by content; Cleanup removes this registration.
            Messenger.Default.Register<string>(this, RefreshAfterActions);
        }
        #endregion

        #region Overriden Methodes
        /// <summary>
        /// Initialize the tab <see cref="TabCollectionViewModel"/>
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            // Either branch builds a collection holding one
            // ProcessInvoiceAndCreditNoteTabViewModel and passes IsCalledFromEntity through to it.
            if (IsInDesignMode)
            {
                return new TabCollectionViewModel(NavigationContext,
                    new ProcessInvoiceAndCreditNote.ProcessInvoiceAndCreditNoteTabViewModel(NavigationContext, true, IsCalledFromEntity));
            }
            else
            {
                return new TabCollectionViewModel(NavigationContext,
                    new ProcessInvoiceAndCreditNote.ProcessInvoiceAndCreditNoteTabViewModel(NavigationContext, true, IsCalledFromEntity));
            }
        }

        /// <summary>
        /// Refresh the Detail grid
        /// </summary>
        /// <param name="parameter">Selected row of the side list</param>
        public override async void Refresh(object parameter)
        {
            // A null parameter skips all loading and goes straight to the base refresh.
            if (parameter != null)
            {
                AccountingCompanyPreviewWrapperViewModel viewModel = parameter as AccountingCompanyPreviewWrapperViewModel;
                if (IsCalledFromEntity)
                {
                    // The previous token is released before a new one is made for this call. A
                    // cancelled call ends in the empty catch, which leaves BaseParameterForEntity
                    // and the derived status unchanged.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    AddIsBusy();
                    try
                    {
                        //For entity -- Call api so that CoyID from Entity will be checked if it exists in current entity solution EvraTo.Information.Company
                        IAccountsServiceCoreAPI accountsServiceCoreApi = VMService.DataService.AccountsServiceCoreAPI;
                        var request = new GetAccountingCompanyByCoyIdRequest()
                        {
                            AccountingCompanyId = viewModel.AccountingCompanyId,
                            IsCalledFromAP = true
                        };
                        // The company is looked up by the row's AccountingCompanyId with
                        // IsCalledFromAP set; UpdateValuesEntity does nothing if the lookup
                        // returns null.
                        BaseParameterForEntity = await accountsServiceCoreApi.GetAccountingCompanyByCoyId(request, cancelToken);
                        UpdateValuesEntity();
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        // RemoveIsBusy runs in finally, so it matches AddIsBusy even when the call
                        // throws something other than cancellation.
                        RemoveIsBusy();
                    }
                }
                else
                {
                    // The extra info is loaded first, because IsCoyInactive and
                    // AccountingCompanyTitle are read from the row right after it.
                    await viewModel.GetAccountCompanyAdditionalInfo();
                    _isCoyInActive = viewModel != null ? viewModel.IsCoyInactive : false;
                    // The tabs are refreshed with the same row object before the accounts payable
                    // settings arrive; they pick up those settings later through the write-back
                    // below.
                    Items.Refresh(parameter);
                    _accountingCompanyTitle = viewModel.AccountingCompanyTitle;
                    // Get Accounts Payable Accounting Company
                    if (viewModel is not null)
                    {
                        ReleaseCurrentCancelationToken();
                        var cancelToken = CreateCurrentCancelationToken();
                        AddIsBusy();
                        AccountsPayableAccountingCompanyPreview result = null;
                        try
                        {
                            // If the request is cancelled, result stays null, the block below is
                            // skipped, and the currency and dates keep the values from the
                            // previously selected row.
                            result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest() { AccountingCompanyId = viewModel.AccountingCompanyId}, cancelToken);
                        }
                        catch (OperationCanceledException) { }
                        if (result is not null)
                        {
                            FunctionalCurrency = result.FunctionalCurrency;
                            PurchaseLedgerCutoffDate = result.PurchaseLedgerCutOffDate;
                            VesselManagementStartDate = result.VesselManagementStartDate;
                            // The settings are written back onto the row object, so anything
                            // holding that row, such as the tabs refreshed above, sees them once
                            // this completes.
                            viewModel.FunctionalCurrency = FunctionalCurrency;
                            viewModel.PurchaseLedgerCutOffDate = _purchaseLedgerCutoffDate;
                            viewModel.VesselManagementStartDate = _vesselManagementStartDate;
                            viewModel.FinancialYearStart = result.FinancialYearStartDate;
                            viewModel.FinancialYearEnd = result.FinancialYearEndDate;                        
                        }
                        RemoveIsBusy();
                    }
                }
                
                base.Refresh(viewModel);
            }
            else
                base.Refresh(parameter);      
        }
        #endregion


        #region Private Methods
        /// <summary>
        /// The link command is enabled only through CanLinkInvoicesAndCreditNotes; the navigation
        /// command has no enable check.
        /// </summary>
        private List<MenuItem> GetAllActions()
        {
            return new()
            {
                new MenuItem { Command = new RelayCommand(GetLinkInvoicesAndCreditNotes, CanLinkInvoicesAndCreditNotes), Label = "Link Invoices/Credit Notes", Icon="MapGeometry"},               
                new MenuItem { Command = new RelayCommand(NavigatePayableAccounts), Label = "Accounts Payable", Icon = "AccountsPayableGeometry" }               
            };
        }

        private bool CanLinkInvoicesAndCreditNotes()
        {
            return !_isCoyInActive;
        }

        /// <summary>
        /// Builds a ManagementVesselDetail from the current row: company id, vessel id, and the
        /// vessel name from the row's Entity. Nothing opens when Parameter is not such a row. The
        /// dialog title is the company name in entity mode and the cached title otherwise.
        /// </summary>
        private void GetLinkInvoicesAndCreditNotes()
        {
            var viewModel = Parameter as AccountingCompanyPreviewWrapperViewModel;
            if (viewModel != null)
            {
                EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail vessel = new EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail();
                vessel.AccountingCompanyId = viewModel.AccountingCompanyId;
                vessel.VesselId = viewModel.VesselId;
                vessel.VesselName = viewModel.Entity.VesselName;
                VMService.ModuleNavigationService.AccountsPayable.CreateLinkInvoiceAndCreditNoteDialog(NavigationContext, vessel, IsCalledFromEntity ? viewModel.AccountingCompanyName : _accountingCompanyTitle, IsCalledFromEntity);
            }
        }

        /// <summary>
        /// Both branches pass the current row's AccountingCompanyId; the entity flag picks which
        /// payable accounts screen opens.
        /// </summary>
        public void NavigatePayableAccounts()
        {
            if (IsCalledFromEntity)
            {
                VMService.ModuleNavigationService.AccountsPayable.CreateEntityPayableAccounts((Parameter as AccountingCompanyPreviewWrapperViewModel).AccountingCompanyId);
            }
            else
            {
                VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts((Parameter as AccountingCompanyPreviewWrapperViewModel).AccountingCompanyId);
            }
        }
        /// <summary>
        /// Only this exact text triggers a reload, and only after Parameter has been set; the whole
        /// Refresh then runs again for the current row.
        /// </summary>
        private void RefreshAfterActions(string obj)
        {
            if (Parameter != null && obj == "Link unlink successfully")
            {
               Refresh(Parameter);
            }
        }

        /// <summary>
        /// Method for updating values status info for entity
        /// </summary>
        private void UpdateValuesEntity()
        {
            // Maps the status id to a KPI value: Active gives Complete, Inactive gives NotStarted,
            // Suspended gives Rejected, and any other id gives Completed. For example, a suspended
            // company shows Rejected.
            if (BaseParameterForEntity != null)
            {
                if (BaseParameterForEntity != null)
                {
                    if (BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Active))
                        AccountingCompanyManagement = Common.Model.KPI.Complete;
                    else if (BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Inactive))
                        AccountingCompanyManagement = Common.Model.KPI.NotStarted;
                    else if (BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Suspended))
                        AccountingCompanyManagement = Common.Model.KPI.Rejected;
                    else
                        AccountingCompanyManagement = Common.Model.KPI.Completed;
                }

                // StatusId and StatusDescription come from the IsInactive flag alone, so they can
                // differ from the KPI chosen above.
                if (BaseParameterForEntity.IsInactive)
                {
                    //Show Inactive
                    StatusId = "I";
                    StatusDescription = "Inactive";
                }
                else
                {
                    //Show Active
                    StatusId = "A";
                    StatusDescription = "Active";
                }
                // For example, id "C01" with name " Alpha " shows "C01 - Alpha"; with an empty or
                // null name it shows only "C01".
                if (!string.IsNullOrEmpty(BaseParameterForEntity.AccountingCompanyName))
                    CoyAndCoyNameDisplay = string.Format("{0} - {1}", BaseParameterForEntity.AccountingCompanyId, BaseParameterForEntity.AccountingCompanyName.Trim());
                else
                    CoyAndCoyNameDisplay = BaseParameterForEntity.AccountingCompanyId;

            }
        }

        /// <summary>
        /// The menu items are cleaned before the collection reference is dropped, and the messenger
        /// registration is removed before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_actions != null)
            {
                _actions.Cleanup();
                _actions.CleanupItems();
                _actions = null;
            }

            if (_baseParameterForEntity != null)
            {
                _baseParameterForEntity = null;
            }
            Messenger.Default.Unregister<string>(this, RefreshAfterActions);
            base.Cleanup();

        }
        #endregion
    }

}
