/*
 * Drives one payment-type tab (manual or electronic) of the crew accounts-payable confirm-payment
 * screen for one accounting company. Refresh rebuilds a beneficiary list (PayableList) and an
 * invoice detail list (InvoiceList), sets action permissions and, for electronic non-external
 * companies, loads bank and SEPA data. OnSelectionChange keeps _bnfInvoiceList in step with the
 * selected beneficiaries by fetching each new beneficiary's invoices. ConfirmPayment turns that
 * dictionary into requests for the confirm dialog, and GroupedRollbackInvoice rolls back the
 * single selected group. Messenger handlers feed cut-off dates, confirm results and
 * date-validation failures back in, and the export methods write either grid to an xlsx workbook.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Controls;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Document;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    public class CrewConfirmPaymentTypeTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields

        /// <summary>
        /// Holds the thread culture that was in force before an export switched it. It is only set
        /// when the grid's culture differs, so RestoreCulture only acts then.
        /// </summary>
        private CultureInfo _cultureToRestore;

        /// <summary>
        /// Fixed by the constructor. It picks the service filters, the permission keys and the
        /// "Manual"/"Electronic" wording used in titles and file names.
        /// </summary>
        private InvoicePaymentTypeEnum _paymentType;

        /// <summary>
        /// Set from the accounting company on each Refresh. GetBankDetails reads it for its request
        /// and the export file names include it.
        /// </summary>
        private string _coy_Id;

        /// <summary>
        /// Display name of the accounting company, shown in the title cell of exported workbooks.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// Maps each selected beneficiary to the invoice header ids fetched for it, plus the latest
        /// supplier date. OnSelectionChange adds and removes entries to match the selection.
        /// ConfirmPayment reads it and it is handed on to the confirm dialog.
        /// </summary>
        private readonly Dictionary<CrewInvoiceBeneficiaryDetailViewModel, CrewConfirmPaymentViewModel> _bnfInvoiceList;

        /// <summary>
        /// Last confirm-payment responses received by message. They are passed to each new
        /// PayableList so it can show them.
        /// </summary>
        private List<ConfirmPaymentResponse> _responseConfirmPaymentValidationErrors;

        /// <summary>
        /// Invoices that failed date validation, received by message. Refresh hands them to the
        /// next PayableList and then clears the field, so they apply to one reload only.
        /// </summary>
        private List<CrewInvoiceBeneficiaryDetailViewModel> _dateValidationFailedInvoices;

        /// <summary>
        /// Beneficiary last rolled back through the invoice list; it is reselected when the payable
        /// list is refreshed.
        /// </summary>
        private CrewInvoiceBeneficiaryDetailViewModel _rolledbackInvoice;
        /// <summary>
        /// Loaded by GetData and passed to the confirm dialog. GetData only runs for electronic
        /// tabs of companies that are not external.
        /// </summary>
        private List<AccountingCompanyBankDetail> _bankDetailList;
        /// <summary>
        /// SEPA country list loaded alongside the bank details and passed to the confirm dialog.
        /// </summary>
        private List<SepaCountryResponse> _originalSepaCountryList;
        #endregion

        #region Properties

        #region data collections
        /// <summary>
        /// One wrapper per AccountsPayableListAdditionalColumnsEnum value, all unselected at first;
        /// the user's ticks drive which optional columns are shown.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get => _additionalColumnsWrapper;
            set => Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
        }
        /// <summary>
        /// Beneficiary groups awaiting confirmation. It is rebuilt on every Refresh with
        /// OnSelectionChange as its selection callback.
        /// </summary>
        private CrewInvoiceBeneficiaryCollectionViewModel _payablelist;

        /// <summary>
        /// Sets and gets the PayableList property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public CrewInvoiceBeneficiaryCollectionViewModel PayableList
        {
            get
            {
                return _payablelist;
            }

            set
            {
                Set(() => PayableList, ref _payablelist, value);
            }
        }

        /// <summary>
        /// Invoices of the single selected beneficiary. It is replaced on Refresh and again when
        /// the Account column is toggled.
        /// </summary>
        private CrewInvoiceDetailListViewModel _invoicelist;
        public CrewInvoiceDetailListViewModel InvoiceList
        {
            get => _invoicelist;
            set => Set(() => InvoiceList, ref _invoicelist, value);
        }

        private List<MenuItem> _contextMenu;

        /// <summary>
        /// Menu built in Refresh: Confirm Payment and Rollback Group when permitted, followed by
        /// the invoice list's own detail items.
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get => _contextMenu;
            set => Set(() => ContextMenu, ref _contextMenu, value);
        }

        public AccountsPayableInvoice DefaultSelectedInvoice;
        #endregion

        #region boolean flags
        private bool _isAccountColumnVisible;
        /// <summary>
        /// When true, invoice requests ask the service to fetch account data (IsFetchAccounts).
        /// </summary>
        public bool IsAccountColumnVisible
        {
            get => _isAccountColumnVisible;
            set => Set(() => IsAccountColumnVisible, ref _isAccountColumnVisible, value);
        }

        private bool _isEnteredByColumnVisible;
        /// <summary>
        /// Toggled from the EnteredBy entry of the additional-columns list.
        /// </summary>
        public bool IsEnteredByColumnVisible
        {
            get => _isEnteredByColumnVisible;
            set => Set(() => IsEnteredByColumnVisible, ref _isEnteredByColumnVisible, value);
        }

        private bool _isConfirmPaymentControlVisible;
        /// <summary>
        /// Permission result for confirming, recomputed on every Refresh by SetActionsVisibility.
        /// </summary>
        public bool IsConfirmPaymentControlVisible
        {
            get => _isConfirmPaymentControlVisible;
            set => Set(() => IsConfirmPaymentControlVisible, ref _isConfirmPaymentControlVisible, value);
        }

        private bool _isRollbackGroupControlVisible;
        /// <summary>
        /// Permission result for rolling back a group, recomputed on every Refresh.
        /// </summary>
        public bool IsRollbackGroupControlVisible
        {
            get => _isRollbackGroupControlVisible;
            set => Set(() => IsRollbackGroupControlVisible, ref _isRollbackGroupControlVisible, value);
        }

        private string _exportFileName;
        /// <summary>
        /// Built in Refresh from company id, payment type and current short date.
        /// </summary>
        public string ExportFileName
        {
            get => _exportFileName;
            set => Set(() => ExportFileName, ref _exportFileName, value);
        }
        private string _exportInvoiceDetailsFileName;
        public string ExportInvoiceDetailsFileName
        {
            get => _exportInvoiceDetailsFileName;
            set => Set(() => ExportInvoiceDetailsFileName, ref _exportInvoiceDetailsFileName, value);
        }
        private bool _isManual;
        /// <summary>
        /// Mirrors _paymentType; ConfirmPayment uses it to skip the supplier-email check for manual
        /// payments.
        /// </summary>
        public bool IsManual
        {
            get => _isManual;
            set => Set(() => IsManual, ref _isManual, value);
        }

        private bool _isCreateMemoControlVisible;

        /// <summary>
        /// Set from its own permission key in SetActionsVisibility.
        /// </summary>
        public bool IsCreateMemoControlVisible
        {
            get { return _isCreateMemoControlVisible; }
            set { Set(() => IsCreateMemoControlVisible, ref _isCreateMemoControlVisible, value); }
        }

        private bool _isConfirmPaymentInvoice;
        /// <summary>
        /// Tells the shared export path which grid to export: true for the invoice grid, false for
        /// the beneficiary grid. It also changes the file name, the title text and whether the
        /// first column is dropped.
        /// </summary>
        public bool IsConfirmPaymentInvoice
        {
            get => _isConfirmPaymentInvoice;
            set => Set(() => IsConfirmPaymentInvoice, ref _isConfirmPaymentInvoice, value);
        }

        #endregion

        #region commands

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        /// <summary>
        /// Gets the AdditionalColumnCheckUncheckedCommand.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            // Runs each time an additional column is ticked or unticked; the parameter is expected
            // to be an AccountsPayableListAdditionalColumnsWrapper.
            get => _additionalColumnCheckUncheckedCommand
                   ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
        }


        private RelayCommand _confirmPaymentCommand;

        /// <summary>
        /// Gets the ConfirmPaymentCommand.
        /// </summary>
        public RelayCommand ConfirmPaymentCommand
        {
            get
            {
                // Enabled only while at least one beneficiary is selected and the company is
                // active; see CanConfirmPayment.
                return _confirmPaymentCommand
                    ?? (_confirmPaymentCommand = new RelayCommand(ConfirmPayment, CanConfirmPayment));
            }
        }

        private RelayCommand _groupedRollbackCommand;
        public RelayCommand GroupedRollbackCommand
        {
            get
            {
                // Asks for confirmation first; enabled only for exactly one selected beneficiary
                // of an active company.
                return _groupedRollbackCommand
                    ?? (_groupedRollbackCommand = new RelayCommand(RollbackGroupConfirmation, CanGroupedRollbackInvoice));
            }
        }

        private RelayCommand _displayBeneficiaryBankDetailCommand;
        public RelayCommand DisplayBeneficiaryBankDetailCommand
        {
            get
            {
                // Enabled only when exactly one beneficiary is selected.
                return _displayBeneficiaryBankDetailCommand
                    ?? (_displayBeneficiaryBankDetailCommand = new RelayCommand(ShowBeneficiaryBankDetail, CanShowBeneficiaryBankDetail));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // Exports the beneficiary grid passed as parameter.
                return _exportCommand
                    ?? (_exportCommand = new RelayCommand<VGridView>(ExportConfirmPaymentList));
            }
        }

        private RelayCommand<VGridView> _exportInvoiceCommand;
        public RelayCommand<VGridView> ExportInvoiceCommand
        {
            get
            {
                // Exports the invoice grid passed as parameter.
                return _exportInvoiceCommand
                    ?? (_exportInvoiceCommand = new RelayCommand<VGridView>(ExportConfirmPaymentInvoiceList));
            }
        }

        /// <summary>
        /// Grids kept from the last export command so the culture and workbook steps can read them.
        /// </summary>
        private VGridView _dataGrid=null;
        private VGridView _dataGridInvoice=null;
        #endregion
        #endregion

        #region ctor
        /// <summary>
        /// The tab header is "MANUAL" or "ELECTRONIC". The three Messenger registrations here are
        /// undone in Cleanup. The purchase-ledger cut-off update uses the
        /// "RefreshPurchaseLedgerCutOff" token; the other two are matched on message type alone.
        /// </summary>
        public CrewConfirmPaymentTypeTabViewModel(INavigationContext context, bool isSelected, bool isManual) : base(context, isManual ? "MANUAL" : "ELECTRONIC", isSelected)
        {
            _paymentType = isManual ? InvoicePaymentTypeEnum.Manual : InvoicePaymentTypeEnum.Electronic;
            IsManual = isManual;

            Messenger.Default.Register<DateTime?>(this, "RefreshPurchaseLedgerCutOff", RefreshPurchaseLedgerCutOff);
            Messenger.Default.Register<List<ConfirmPaymentResponse>>(this, RefreshAfterConfirmPayment);
            Messenger.Default.Register<List<CrewInvoiceBeneficiaryDetailViewModel>>(this, SelectdateValidationFailInvoices);
            InvoiceList = new CrewInvoiceDetailListViewModel(NavigationContext, false);
            _bnfInvoiceList = new Dictionary<CrewInvoiceBeneficiaryDetailViewModel, CrewConfirmPaymentViewModel>();
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(
                 EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetValues<
                 AccountsPayableListAdditionalColumnsEnum>()
                .Select(x => new AccountsPayableListAdditionalColumnsWrapper()
                {
                    IsSelected = false,
                    AdditionalColumn = x
                })
                .ToList());
        }

        /// <summary>
        /// Design-time constructor: it only builds sample data when IsInDesignMode is true.
        /// </summary>
        public CrewConfirmPaymentTypeTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            // If in design mode sets the public ViewModel property here
            if (IsInDesignMode)
            {
                PayableList = new CrewInvoiceBeneficiaryCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "TQAH", OnSelectionChange, InvoicePaymentTypeEnum.Manual, _responseConfirmPaymentValidationErrors);
                PayableList.Refresh();

                AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(
                    EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetValues<
                            AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper()
                            {
                                IsSelected = false,
                                AdditionalColumn = x
                            })
                            .ToList());
            }
        }
        #endregion

        #region ViewModelBase members
        /// <summary>
        /// Executed each time the view refreshes and on navigation state.
        /// </summary>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // A null parameter leaves the current lists untouched.
            if (parameter != null)
            {
                // Reset clears the flags and cleans up the old lists before SetActionsVisibility
                // recomputes the flags, so the new InvoiceList gets the current permissions.
                Reset();
                SetActionsVisibility();

                // IsDetailVisible is false here; the detail list only opens once a single
                // beneficiary is selected, see OnSelectionChange.
                InvoiceDetailListParameters invoiceDetailListParameters = new InvoiceDetailListParameters()
                {
                    CoyId = parameter.AccountingCompanyId,
                    IsFetchAccounts = IsAccountColumnVisible,
                    InvoicePaymentType = _paymentType,
                    IsDetailVisible = false,
                    RefreshItems = OnRollBackCompleted,
                    IsConfirmPaymentControlVisible = IsConfirmPaymentControlVisible,
                    IsRollbackGroupControlVisible = IsRollbackGroupControlVisible,
                    IsCoyInactive = parameter.IsCoyInactive

                };

                InvoiceList = new CrewInvoiceDetailListViewModel(NavigationContext, invoiceDetailListParameters);
                IsManual = _paymentType == InvoicePaymentTypeEnum.Manual;

                // The selection callback and the stored confirm responses are wired in at
                // construction.
                PayableList = new CrewInvoiceBeneficiaryCollectionViewModel(NavigationContext, parameter.AccountingCompanyId, OnSelectionChange, _paymentType, _responseConfirmPaymentValidationErrors);
                PayableList.DateVaildationFailedInvoices = _dateValidationFailedInvoices;
                //Needed for resetting the list every time the page is reloaded on refresh
                _dateValidationFailedInvoices = null;
                // Refresh runs after the failed-invoice list has been handed over and the field
                // cleared.
                PayableList.Refresh();

                // The commands' CanExecute depends on PayableList, which was just replaced.
                RaiseCommandChanges();

                // The context menu is only rebuilt when the invoice list offers detail menu items;
                // otherwise the cleared menu from Reset stays empty.
                if (InvoiceList != null && InvoiceList.ShowDetailsMenu != null)
                {
                    var menus = new List<MenuItem>();
                    if (IsConfirmPaymentControlVisible)
                    {
                        menus.Add(new MenuItem { Label = "Confirm Payment", Command = ConfirmPaymentCommand, Icon = "ConfirmGeometry" });
                    }

                    if (IsRollbackGroupControlVisible)
                    {
                        menus.Add(new MenuItem { Label = "Rollback Group", Command = GroupedRollbackCommand, Icon = "RollbackGeometry" });
                    }

                    menus.AddRange(InvoiceList.ShowDetailsMenu);
                    ContextMenu = menus;
                    // Starts disabled; OnSelected and OnSelectionChange enable it once a
                    // beneficiary is selected.
                    InvoiceList.IsEnabled = false;
                }

                // File names use the current short date, so their form follows the thread culture.
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Confirm Payment "+ (_paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic") +"_" + System.DateTime.Now.ToShortDateString());
                ExportInvoiceDetailsFileName = string.Format(Parameter.AccountingCompanyId + "_Confirm Payment " + (_paymentType == InvoicePaymentTypeEnum.Manual ? "Manual" : "Electronic") + " Details_" + System.DateTime.Now.ToShortDateString());
                
                _coy_Id = string.Empty;
               
                _coy_Id = parameter.AccountingCompanyId;
                _coyIdShortName = parameter.AccountingCompanyDisplay;
                // Bank details and SEPA countries are only needed for electronic payments of
                // companies that are not external; this is the only await in Refresh.
                if (IsManual==false && ((AccountingCompanyPreviewViewModel)parameter).AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.External))
                {
                    await GetData();
                }
            }
        }
        /// <summary>
        /// Executed when the tab is selected, after navigation to it.
        /// </summary>
        protected override void OnSelected()
        {
            // Re-enables the invoice list on return to the tab if beneficiaries are still
            // selected, because Refresh leaves it disabled.
            if (PayableList != null && 
                InvoiceList != null)
            {
                if (PayableList.SelectedItemCount > 0)
                {
                    InvoiceList.IsEnabled = true;
                }
            }

            base.OnSelected();
        }

        /// <summary>
        /// Passed to each InvoiceList as RefreshItems. It refreshes the payable list keeping the
        /// rolled-back beneficiary selected, then broadcasts SelectForPayment on this tab's
        /// navigation context ID.
        /// </summary>
        private void OnRollBackCompleted(CrewInvoiceBeneficiaryDetailViewModel rolledbackInvoice)
        {
            _rolledbackInvoice = rolledbackInvoice;

            PayableList.RefreshWithSelection(_rolledbackInvoice);
            Messenger.Default.Send(InvoiceCommentFunctionality.SelectForPayment, NavigationContext.ID);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Clears permissions and disposes both lists so Refresh starts from nothing; the context
        /// menu is cleared in place rather than replaced.
        /// </summary>
        private void Reset()
        {
            IsConfirmPaymentControlVisible = false;
            IsRollbackGroupControlVisible = false;
            IsCreateMemoControlVisible = false;

            // cleanup
            if (PayableList != null)
            {
                PayableList.Cleanup();
                PayableList = null;
            }

            if (InvoiceList != null)
            {
                InvoiceList.Cleanup();
                InvoiceList = null;
            }

            if (ContextMenu != null)
            {
                ContextMenu.Clear();
            }
        }

        /// <summary>
        /// Confirm and rollback each have a separate permission key for manual and electronic
        /// payments; the memo permission is shared by both.
        /// </summary>
        private void SetActionsVisibility()
        {
            IsConfirmPaymentControlVisible = _paymentType == InvoicePaymentTypeEnum.Manual
                ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "41038B49-09E9-4D12-9164-1424D3291EBF").Permission
                : VMService.ModuleService.GetSecurityKey("AccountsPayable", "323EE342-BCCB-4302-B5BA-8F3AF7721306").Permission;

            IsRollbackGroupControlVisible = _paymentType == InvoicePaymentTypeEnum.Manual
                ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "8C141312-5523-403B-971C-45691CE0B836").Permission
                : VMService.ModuleService.GetSecurityKey("AccountsPayable", "BC770249-C92A-4BBD-B2BB-FDBD6485C9F0").Permission;
            IsCreateMemoControlVisible= VMService.ModuleService.GetSecurityKey("AccountsPayable", "FBB6CD97-BFFC-43C0-96A2-D4B659D42EAF").Permission;
        }

        /// <summary>
        /// Recounts the ticked columns on every change. Only the Account column triggers a reload:
        /// it needs account data from the service, so a new InvoiceList is built with
        /// IsFetchAccounts set and refetched for the first selected beneficiary. Any earlier
        /// pending request is cancelled first.
        /// </summary>
        private async void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper selectedItem = null;
            // A parameter of any other type leaves selectedItem null and nothing happens.
            if (item != null)
                selectedItem = item as AccountsPayableListAdditionalColumnsWrapper;
            if (AdditionalColumnsWrapper != null
                && selectedItem != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountColumnVisible = selectedItem.IsSelected;
                    InvoiceDetailListParameters invoiceDetailListParameters = new InvoiceDetailListParameters()
                    {
                        CoyId = Parameter.AccountingCompanyId,
                        IsFetchAccounts = IsAccountColumnVisible,
                        InvoicePaymentType = _paymentType,
                        IsDetailVisible = true,
                        RefreshItems = OnRollBackCompleted,
                        IsConfirmPaymentControlVisible = IsConfirmPaymentControlVisible,
                        IsRollbackGroupControlVisible = IsRollbackGroupControlVisible,
                        IsCoyInactive = Parameter.IsCoyInactive

                    };

                    InvoiceList = new CrewInvoiceDetailListViewModel(NavigationContext, invoiceDetailListParameters);
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    await InvoiceList.GetInvoiceData(PayableList.SelectedItems.FirstOrDefault(), token);

                }
                else if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByColumnVisible = selectedItem.IsSelected;
                }
            }
        }
        /// <summary>
        /// Confirms the payment for selected invoices
        /// </summary>
        private void ConfirmPayment()
        {
            // An empty selection does nothing.
            if (_bnfInvoiceList!= null && _bnfInvoiceList.Any())
            {
                // Electronic payments are blocked as a whole if any selected beneficiary carries
                // confirm validation errors; the user gets an information alert.
                if (_paymentType == InvoicePaymentTypeEnum.Electronic)
                {
                    if (_bnfInvoiceList.ToList().Where(x => x.Key.ConfirmValidationErrorsList != null && x.Key.ConfirmValidationErrorsList.Any()).Any())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, Messages.SomeSelectedBeneficiaryHaveInvalidDataMessage);
                        return;
                    }

                }

                // One request per selected beneficiary. Invoice ids, supplier date, vessel and
                // supplier type come from the entry fetched in OnSelectionChange; payee,
                // currencies and bank data come from the beneficiary; the cut-off and management
                // dates come from the company parameter.
                var invoices = _bnfInvoiceList.Select(cpParam => new CrewConfirmPaymentViewModel
                {
                    InvoiceHeaderIds = cpParam.Value.InvoiceHeaderIds,
                    PurchaseLedgerCutOffDate = Parameter.PurchaseLedgerCutOffDate,
                    AgentsLedgerCutOffDate = Parameter.AccountingCompanyDetail?.AgentsLedgerCutoffDate,
                    DateToValidate = cpParam.Value.DateToValidate,
                    VesselName=cpParam.Value.VesselName,
                    ManagementYearStartDate=Parameter.VesselManagementStartDate,
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    PayeeId = cpParam.Key.PtaId,
                    InvoiceCurrency = cpParam.Key.PaymentCurrency,
                    AccountNumber = cpParam.Key.BankAccountNumber,
                    BankSwiftCode =cpParam.Key.BankSwiftCode,
                    SupplierBankSwiftCode = cpParam.Key.SupplierBankSwiftCode,
                    SupplierBankCountryCode = cpParam.Key.SupplierBankCountryCode,
                    SupplierType = cpParam.Value.SupplierType,
                    BankCurrency = cpParam.Key.BankCurrency
                }).ToList();

                if (IsManual)
                {
                    if (invoices.Any())
                    {
                        NavigateToConfirmInvoiceDialogView(invoices);
                    }
                }
                else
                {
                    // For electronic payments, if any selected beneficiary lacks a supplier email
                    // the user must answer Yes before the dialog opens; No or closing the dialog
                    // stops here.
                    if (_bnfInvoiceList.Where(x=>x.Key.IsSupplierEmailIdMissing==true).ToList().Any())
                    {
                        var dialogParameters = new DialogParameters()
                        {
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Content =Messages.SupplierEmailAddressMissingMessage,
                            Closed = delegate (bool? response)
                            {
                                if (response.HasValue && response.Value)
                                {
                                    NavigateToConfirmInvoiceDialogView(invoices);
                                }
                            }
                        };
                        VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                        NavigateToConfirmInvoiceDialogView(invoices);
                    }
                }

            }

        }

        /// <summary>
        /// Opens the confirm dialog with the requests, the full beneficiary dictionary, and the
        /// bank and SEPA lists loaded by GetData.
        /// </summary>
        private void NavigateToConfirmInvoiceDialogView(List<CrewConfirmPaymentViewModel> invoices)
        {
            if (invoices.Any())
            {
                VMService.ModuleNavigationService.AccountsPayable.CreateCrewConfirmPaymentDailog(NavigationContext, invoices, _bnfInvoiceList, VesselEntityType.Crew,(IsManual ? InvoicePaymentTypeEnum.Manual : InvoicePaymentTypeEnum.Electronic), _bankDetailList, _originalSepaCountryList);
            }
        }

        /// <summary>
        /// Example: two selected beneficiaries of an active company gives true; the same selection
        /// with IsCoyInactive set gives false.
        /// </summary>
        private bool CanConfirmPayment()
        {
            return (PayableList != null) && (PayableList.SelectedItemCount > 0 && Parameter != null && !Parameter.IsCoyInactive);
        }

        /// <summary>
        /// Re fetches the updated group invoice list from the service.
        /// </summary>
        private async Task<List<CrewAccountsPayableInvoice>> ReloadInvoiceList(CancellationToken token)
        {
            // Uses the first selected beneficiary; the rollback command only allows exactly one.
            // Its SelectedForPaymentDate, currency, payee and bank account filter the service
            // call.
            var entity = PayableList.SelectedItems.FirstOrDefault();
            var request = new CrewInvoicesToConfirmRequest()
            {
                AccoutingCompanyId = Parameter.AccountingCompanyId,
                SelectedForPaymentDate = entity.Entity.SelectedForPaymentDate,
                PaymentCurrency = entity.Entity.PaymentCurrency,
                PtaId = entity.Entity.PtaId,
                BankAccountNumber = entity.Entity.BankAccountNumber,
                InvoicePaymentType = _paymentType,
                IsFetchAccounts = IsAccountColumnVisible,
            };
            var result = await VMService.DataService.AccountsServiceCoreAPI.GetCrewInvoicesToConfirm(request, token);

            return result;
        }

        /// <summary>
        /// Asks Yes/No first; only an explicit Yes (result == true) starts the rollback.
        /// </summary>
        private void RollbackGroupConfirmation()
        {
            var dialogParameters = new DialogParameters()
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = Messages.RollbackGroupConfirmMessage,
                Closed = delegate (bool? result)
                {
                    if (result == true)
                    {
                        GroupedRollbackInvoice();
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// Reloads the selected group's invoices from the service and rolls all their voucher
        /// numbers back to AddedAsSelectedForPayment in one request. Any earlier pending request is
        /// cancelled before the new token is made.
        /// </summary>
        public async void GroupedRollbackInvoice()
        {
            if (Parameter != null)
            {
                this.AddIsBusy();

                var result = false;

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    var invoices = await ReloadInvoiceList(token);

                    // A null invoice list skips the rollback and leaves result false.
                    if (invoices != null)
                    {
                        var rollbackInvoices = new RollbackInvoicesRequest();
                        rollbackInvoices.AccountingCompanyId = Parameter.AccountingCompanyId;
                        rollbackInvoices.VoucherNumbers = invoices.Select(x => x.VoucherNumber).ToList();
                        rollbackInvoices.FinalInvoiceStatus = InvoiceStatus.AddedAsSelectedForPayment;
                        result = await VMService.DataService.AccountsServiceCoreAPI.RollbackInvAvailableForPosting(rollbackInvoices, token);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Success shows an alert and broadcasts SelectForPayment on this context's ID;
                    // in every case the busy marker is removed.
                    if (result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceRollbackMessage);
                        Messenger.Default.Send(InvoiceCommentFunctionality.SelectForPayment, NavigationContext.ID);
                    }
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Rollback works on one group, so exactly one selected beneficiary is required.
        /// </summary>
        private bool CanGroupedRollbackInvoice()
        {
            return (PayableList != null) && (PayableList.SelectedItemCount == 1 && Parameter != null && !Parameter.IsCoyInactive);
        }


        /// <summary>
        /// Only stores the list; it takes effect at the next Refresh, which passes it to the new
        /// PayableList.
        /// </summary>
        private void SelectdateValidationFailInvoices(List<CrewInvoiceBeneficiaryDetailViewModel> _invoicesNotProcessed)
        {
            _dateValidationFailedInvoices = _invoicesNotProcessed;
        }

        /// <summary>
        /// Ignores a null date. Otherwise it updates the parameter's cut-off, which ConfirmPayment
        /// copies into each request, and the company detail when present.
        /// </summary>
        private void RefreshPurchaseLedgerCutOff(DateTime? purchaseLedgerCutOffDate)
        {
            if (Parameter != null && purchaseLedgerCutOffDate != null)
            {
                Parameter.PurchaseLedgerCutOffDate = purchaseLedgerCutOffDate;
                if (Parameter.AccountingCompanyDetail != null)
                {
                    Parameter.AccountingCompanyDetail.PurchaseLedgerCutOffDate = purchaseLedgerCutOffDate.Value;
                }
            }
        }

        /// <summary>
        /// Each command is created lazily, so only those already created are told to re-evaluate
        /// CanExecute.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_confirmPaymentCommand != null)
            {
                _confirmPaymentCommand.RaiseCanExecuteChanged();
            }
            if (_groupedRollbackCommand != null)
            {
                _groupedRollbackCommand.RaiseCanExecuteChanged();
            }

            if(_displayBeneficiaryBankDetailCommand != null)
            {
                _displayBeneficiaryBankDetailCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Called by PayableList on selection changes. It diffs the selection against
        /// _bnfInvoiceList, then shows or hides the invoice details.
        /// </summary>
        private async void OnSelectionChange()
        {

            //Write the Confirm Payment Invoice list selection to dictionary.
            if (PayableList.Select(x => !x.IsCalledFromFinalise).Any())
            {
                //look if any have been added
                List<CrewInvoiceBeneficiaryDetailViewModel> added = PayableList
               .SelectedItems.GroupJoin(_bnfInvoiceList, s => s, sl => sl.Key, (s, grp) => new
               {
                   s,
                   grp
               }).Where(a => !a.grp.Any()).Select(s => s.s).ToList();

                if (added.Any())
                {
                    // Fetches one beneficiary at a time. Each loop releases the previous token, so
                    // a new selection change cancels a fetch still running.
                    foreach (var ai in added)
                    {
                        List<CrewAccountsPayableInvoice> response = null;

                        // Filters by the beneficiary's company, selected-for-payment date,
                        // currency, payee, bank account and AstId.
                        CrewInvoicesToConfirmRequest filterRequest = new CrewInvoicesToConfirmRequest();
                        filterRequest.AccoutingCompanyId = ai.AccountingCompanyId;
                        filterRequest.DateStateChange = ai.SelectedForPaymentDate;
                        filterRequest.PaymentCurrency = ai.PaymentCurrency;
                        filterRequest.PtaId = ai.PtaId;
                        filterRequest.BankAccountNumber = ai.BankAccountNumber;
                        filterRequest.AstId = ai.AstId;
                        filterRequest.InvoicePaymentType = _paymentType;
                        filterRequest.IsFetchAccounts = IsAccountColumnVisible;

                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        this.AddIsBusy();
                        try
                        {
                            response = await VMService.DataService.AccountsServiceCoreAPI.GetCrewInvoicesToConfirm(filterRequest, token);

                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            this.RemoveIsBusy();
                        }

                        // A beneficiary with no invoices returned is not added, so it cannot be
                        // confirmed. DateToValidate is the latest SupplierDate; when no invoice
                        // has one, no supplier date limits the payment date.
                        if (response != null && response.Any())
                        {
                            _bnfInvoiceList.Add(ai, new CrewConfirmPaymentViewModel()
                            {
                                InvoiceHeaderIds = response.Select(i => i.InvoiceHeaderId).ToList(),
                                DateToValidate = response.Max(x => x.SupplierDate).GetValueOrDefault(),
                            });
                        }
                        // Resets response so a failed or cancelled fetch in the next loop is not
                        // mistaken for this one's result.
                        response = null;

                    }

                }

                //look if any have been removed
                List<KeyValuePair<CrewInvoiceBeneficiaryDetailViewModel, CrewConfirmPaymentViewModel>> removed = _bnfInvoiceList
                .GroupJoin(PayableList.SelectedItems, s => s.Key, sl => sl, (s, grp) => new
                {
                    s,
                    grp
                }).Where(a => !a.grp.Any()).Select(s => s.s).ToList();

                removed.ForEach(delegate (KeyValuePair<CrewInvoiceBeneficiaryDetailViewModel, CrewConfirmPaymentViewModel> ri)
                {
                    _bnfInvoiceList.Remove(ri.Key);
                });
            }
            // Details are only shown for exactly one selected beneficiary. Zero or several hide
            // and disable the invoice list; one enables it and sends a SelectionMessage with that
            // beneficiary on this context's ID.
            if (PayableList != null && PayableList.SelectedItemCount != 1)
            {
                InvoiceList.IsVisible = false;
                InvoiceList.IsEnabled = false;
            }
            else
            {                

                InvoiceList.IsEnabled = true;
                Messenger.Default.Send(new SelectionMessage<CrewInvoiceBeneficiaryDetailViewModel>(PayableList.SelectedItems.First(), NavigationContext.ID));
            }

            
            // The selection count drives all three commands' CanExecute.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Stores the responses for the next PayableList and refreshes only when at least one
        /// response came back.
        /// </summary>
        private void RefreshAfterConfirmPayment(List<ConfirmPaymentResponse> confirmedInvoices)
        {
            _responseConfirmPaymentValidationErrors = confirmedInvoices;
            if(_responseConfirmPaymentValidationErrors.Any())
                Refresh(Parameter);
        }


        /// <summary>
        /// Bank details are shown for one beneficiary at a time.
        /// </summary>
        public bool CanShowBeneficiaryBankDetail()
        {
            return (PayableList != null) && (PayableList.SelectedItemCount == 1);
        }

        /// <summary>
        /// Opens the bank detail view keyed by the selected beneficiary's PtaId; a blank PtaId does
        /// nothing.
        /// </summary>
        public void ShowBeneficiaryBankDetail()
        {
            var wrapper = PayableList?.SelectedItem;

            if (PayableList != null && wrapper != null && !string.IsNullOrWhiteSpace(wrapper.PtaId))
            {

                Dictionary<string, object> parameter = new Dictionary<string, object>
                {
                    { "PeriodTranAllotmentId", wrapper.PtaId  },

                };

                VMService.ModuleNavigationService.AccountsPayable.NavigateBeneficiaryBankDetailView(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Cancels any earlier request, then loads bank details and SEPA countries in parallel
        /// under one token. Cancellation is swallowed here and in each loader, so lists not yet
        /// loaded keep their previous values.
        /// </summary>
        public async Task GetData()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                await Task.WhenAll(GetBankDetails(token), GetSepaList(token));
            }
            catch (OperationCanceledException)
            {
            }
            this.RemoveIsBusy();
        }


        /// <summary>
        /// Requests all bank details for the company and payment type; both search fields are left
        /// null.
        /// </summary>
        private async Task GetBankDetails(CancellationToken token)
        {
                var request = new GetBankDetailByCoyIdAndPayTypeRequest()
                {
                    AccountingCompanyId = _coy_Id,
                    PaymentType = _paymentType,
                    SearchAccountCode = null,
                    SearchAccountDescription = null
                };

                try
                {
                    _bankDetailList = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndPayType(request, token);
                }
                catch (OperationCanceledException)
                {
                    
                }
        }

        /// <summary>
        /// Loads the SEPA country details passed on to the confirm dialog.
        /// </summary>
        private async Task GetSepaList(CancellationToken token)
        {
            try
            {
                _originalSepaCountryList = await VMService.DataService.SSFinanceAPI.GetSepaCountryDetail(token);
            }
            catch (OperationCanceledException)
            {
                
            }


        }


        #endregion

        #region Export to Excel
        // Export Grid to Excel.
        private async void ExportConfirmPaymentList(VGridView grid)
        {
           // Keeps the grid for the shared export path and marks it as the beneficiary list.
           _dataGrid = grid;
            IsConfirmPaymentInvoice = false;
            await ExportConfirmPaymentListAsync();
        }
        // Export Grid to Excel.
        private async void ExportConfirmPaymentInvoiceList(VGridView grid)
        {
            // Keeps the grid for the shared export path and marks it as the invoice list.
            _dataGridInvoice = grid;
            IsConfirmPaymentInvoice = true;
            await ExportConfirmPaymentListAsync();
        }
        /// <summary>
        /// Switches the thread culture to the exported grid's language, builds the workbook in
        /// memory, hands it to the document service for download, restores the culture and opens
        /// the saved file. The culture switch makes date text and the file name's short date follow
        /// the grid's language.
        /// </summary>
        private async Task ExportConfirmPaymentListAsync()
        {
            string fileName = string.Empty;

            if (IsConfirmPaymentInvoice)
            {
                SetCultureInvoice();
                // Example: an electronic export for company C at 14:05:09 gives
                // "ConfirmPaymentInvoice_Electronic_C_<short date> 14-5-9", since hour, minute and
                // second are not padded.
                fileName = string.Format("ConfirmPaymentInvoice_{0}_{1}_{2} {3}-{4}-{5}",
                                            ((_paymentType==InvoicePaymentTypeEnum.Manual) ? "Manual":"Electronic"),
                                            _coy_Id,
                                             DateTime.Now.ToShortDateString(),
                                             DateTime.Now.Hour,
                                             DateTime.Now.Minute,
                                             DateTime.Now.Second);
            }
            else
            {
                SetCulture();
                // The format has only {0} to {4}, so the seconds argument is unused here.
                fileName = string.Format("ConfirmPayment_{0}_{1} {2}-{3}-{4}",
                                            ((_paymentType == InvoicePaymentTypeEnum.Manual) ? "Manual" : "Electronic"),
                                            _coy_Id,
                                             DateTime.Now.ToShortDateString(),
                                             DateTime.Now.Hour,
                                             DateTime.Now.Minute,
                                             DateTime.Now.Second);
            }
            
            var formatProvider = new XlsxFormatProvider();
            Stream stream = new System.IO.MemoryStream();

            Workbook workbook = IsConfirmPaymentInvoice ? CreateWorkbook(_dataGridInvoice) : CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing so the download reads from its start.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // Appends the provider's first supported extension to the file name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            this.AddIsBusy();
            string path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            this.RemoveIsBusy();
            RestoreCulture();
            // An empty path means nothing was saved: no success alert is shown and no file is
            // opened.
            if (!string.IsNullOrEmpty(path))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                Process.Start(path);
            }
        }
        /// <summary>
        /// Only runs when the grid respects its localization language and that culture differs from
        /// the thread's. Only then is the old culture saved for RestoreCulture.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureToUse = null;
                cultureToUse = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureToUse.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureToUse;
                }
            }
        }
        /// <summary>
        /// Same as SetCulture, but reads the invoice grid.
        /// </summary>
        private void SetCultureInvoice()
        {
            if (_dataGridInvoice.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureToUse = null;
                cultureToUse = _dataGridInvoice.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureToUse.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureToUse;
                }
            }
        }
        /// <summary>
        /// Puts back the culture saved by SetCulture or SetCultureInvoice and clears it, so a
        /// second call does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                _cultureToRestore = null;
            }
        }
        /// <summary>
        /// Exports only bound columns, in the on-screen order given by DisplayIndex. Undo history
        /// is turned off while the sheet is filled. The first column is dropped for the beneficiary
        /// grid. The header row is written only when the grid shows column headers, which shifts
        /// the data down by one row.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            var workbook = new Workbook();
            var workSheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList<GridViewBoundColumnBase>();
            if (!IsConfirmPaymentInvoice)
            {
                columns.Remove(columns.FirstOrDefault());
            }
            workSheet = SpreadsheetHelper.SetWidthOfColumns(workSheet, grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(workSheet, columns);

            int rowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, workSheet, grid.GroupDescriptors.Count, columns);
                rowIndex = 1;
            }

            AddDataRows(workbook, workSheet, rowIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Column i of the sheet takes the format of exported column i: Arial, wrapped, 8 points,
        /// hidden if the grid column is hidden. Left and Right alignment are kept; every other
        /// alignment becomes Center.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            var fontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                // Example: 8 points / 0.75 gives about 10.67 pixels.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                var TextAlignment = columns[i].TextAlignment;
                if (TextAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (TextAlignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// Column headers go into sheet row 2, below the title merged over rows 0 and 1. A
        /// TextBlock header gives its Text, any other non-null header its ToString. Every header
        /// cell gets the GridHeaderRowStyle.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int rowIndex = numberOfGroupDescriptors;
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60),true));

            var gridHeaderRowCellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            gridHeaderRowCellStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowCellStyle);


            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[2, rowIndex + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[2, rowIndex + i].SetValue(columns[i].Header.ToString());
                    }
                }

                worksheet.Cells[2, rowIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title block and then one sheet row per grid item, starting at sheet row
        /// startRowIndex + 2. With a header row the first item lands in row 3.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            var gridDataRowCellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridDataRowCellStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowCellStyle);

            // The title cell spans rows 0 to 1 across all exported columns.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            if (IsConfirmPaymentInvoice)
            {
                if (InvoiceList != null)
                {
                    // The invoice title adds the beneficiary and bank account of the current
                    // invoice list on a second line.
                    worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue($"CONFIRM PAYMENT INVOICE ({((_paymentType == InvoicePaymentTypeEnum.Manual) ? "Manual" : "Electronic")}) -  {_coyIdShortName} \n {InvoiceList.Beneficiary} ({InvoiceList.BankAccountNumber})");
                }
                else
                {
                    worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue($"CONFIRM PAYMENT INVOICE ({((_paymentType == InvoicePaymentTypeEnum.Manual) ? "Manual" : "Electronic")}) -  {_coyIdShortName}");
                }
            }
            else
            {
                worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue($"CONFIRM PAYMENT ({((_paymentType == InvoicePaymentTypeEnum.Manual) ? "Manual" : "Electronic")}) -  {_coyIdShortName}");
            }
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);     



            // Heights are set for sheet rows 0 to items.Count + 2, which are the two title rows,
            // the header row and the data rows. Row 2 gets 30 points and the rest 20. Cells are
            // only written on the first items.Count passes.
            for (int row = 0; row < items.Count+3; row++)
            {
                if(row == 2)
                {
                    worksheet.Rows[row].SetHeight(new RowHeight(PointToPixelConverter(30),true));
                }
                else
                {
                    worksheet.Rows[row].SetHeight(new RowHeight(PointToPixelConverter(20),true));
                }
                if (row >= items.Count)
                {
                    continue;
                }
                for (int cellIndex = 0; cellIndex < columns.Count; cellIndex++)
                {
                    var cellValue = columns[cellIndex].GetValueForItem(items[row]);
                    // Dates are written as short date text of the date part, not as spreadsheet
                    // dates.
                    if (cellValue != null && cellValue is DateTime)
                    {
                        cellValue = ((DateTime)cellValue).Date.ToShortDateString();
                    }
                    if (cellValue != null && cellValue is decimal)
                    {
                        // Decimals are rounded to two places, then written as a double with the
                        // "#,##0.00" format. Example: 1234.567 becomes 1234.57 and shows as
                        // "1,234.57".
                        cellValue = decimal.Round((decimal)cellValue, 2);
                    }
                    int sheetRowIndex = startRowIndex + row + 2;
                    int sheetColumnIndex = startColumnIndex + cellIndex;
                    
                    if (cellValue != null && cellValue is decimal)
                    {
                        double decimalResult = 0;
                        decimalResult = Math.Round(Convert.ToDouble(cellValue.ToString()), 2);
                        worksheet.Cells[sheetRowIndex, sheetColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[sheetRowIndex, sheetColumnIndex].SetValue(decimalResult);
                    }
                    else
                    {
                        // Any other value is written as its string, and null as an empty cell.
                        worksheet.Cells[sheetRowIndex, sheetColumnIndex].SetValue(cellValue != null ? cellValue.ToString() : null);
                    }
                    worksheet.Cells[sheetRowIndex, sheetColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 DPI, where one point is 4/3 of a pixel; for example 60
        /// points gives 80 pixels.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        #endregion

        #region cleanup
        /// <summary>
        /// Disposes the child lists and the column wrappers, drops the commands and grid
        /// references, and unregisters the three Messenger handlers added in the constructor before
        /// the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.Cleanup();
                AdditionalColumnsWrapper = null;
            }

            if (PayableList != null)
            {
                PayableList.Cleanup();
                PayableList = null;
            }

            if (InvoiceList != null)
            {
                InvoiceList.Cleanup();
                InvoiceList = null;
            }

            if (_responseConfirmPaymentValidationErrors != null)
            {
                _responseConfirmPaymentValidationErrors.Clear();
                _responseConfirmPaymentValidationErrors = null;
            }

            DefaultSelectedInvoice = null;
            _confirmPaymentCommand = null;
            _groupedRollbackCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _exportCommand = null;
            _exportInvoiceCommand = null;
            _cultureToRestore = null;
            _dataGrid = null;
            _displayBeneficiaryBankDetailCommand = null;

            Messenger.Default.Unregister<DateTime?>(this, "RefreshPurchaseLedgerCutOff", RefreshPurchaseLedgerCutOff);
            Messenger.Default.Unregister<List<ConfirmPaymentResponse>>(this, RefreshAfterConfirmPayment);
            Messenger.Default.Unregister<List<CrewInvoiceBeneficiaryDetailViewModel>>(this, SelectdateValidationFailInvoices);

            base.Cleanup();
        }
        #endregion
    }
}
