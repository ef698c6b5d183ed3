/*
 * Drives one payment-type tab, manual or electronic, of the entity confirm-payment screen for the
 * accounting company passed to Refresh. The constructor fixes the payment type from its flag and
 * registers three Messenger handlers; Cleanup unregisters them. Each Refresh clears the menu
 * state, reads permissions, and rebuilds the side-detail and payable-list view models. It hands
 * them any pending rollback selection and failed-validation data, builds the context menu, and for
 * electronic non-wallet companies loads bank and SEPA lists. Confirm Payment turns the selected
 * rows into ConfirmPaymentViewModel items and opens the manual or electronic dialog. Rollback
 * Group sends the side detail's voucher numbers to the accounts service and reloads the list.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using GalaSoft.MvvmLight.Threading;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.EntityConfirmPayment.EntityConfirmPaymentSubTab
{
    /// <summary>
    /// Tab item whose Parameter, from the base class, is read here for the company id, name, base
    /// currency, cut-off date and inactive flag.
    /// </summary>
    public class EntConfirmPaymentTypeTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region #Field

        /// <summary>
        /// Set once in the constructor from the same flag as IsManual; it selects the security
        /// keys, the bank-detail request type, the SideDetail and PayableList mode, and the export
        /// file name.
        /// </summary>
        private InvoicePaymentTypeEnum _paymentType;
        /// <summary>
        /// Rows that failed date validation, received by message and kept only until the next
        /// Refresh hands them to the new PayableList.
        /// </summary>
        private List<AccountsPayablePayeeAndBankWrapper> _dateValidationFailedInvoices;
        /// <summary>
        /// Errors from the last confirm-payment run; every Refresh passes them to the new
        /// PayableList, and they stay until the next message replaces them.
        /// </summary>
        private List<ConfirmPaymentResponse> _responseConfirmPaymentValidationErrors;
        /// <summary>
        /// Row reported by the side detail's rollback callback; the next Refresh makes it the
        /// list's selection and then clears it.
        /// </summary>
        private AccountsPayablePayeeAndBankWrapper _rolledbackSupplierInvoice;
        private AccountsPayableInvoice _defaultSelectedInvoice;
        private bool _isManual;
        /// <summary>
        /// Recreated on every Refresh with OnSelectionChange as its selection callback.
        /// </summary>
        private EntConfirmPaymentCollectionViewModel _payablelist;
        /// <summary>
        /// Replaced on every Refresh; the constructor instance only lets Reset and
        /// OnSelectionChange run before the first Refresh.
        /// </summary>
        private EntConfirmSideDetailViewModel _sideDetail;
        private bool _isDetailVisible;
        private bool _isConfirmPaymentVisible, _isRollbackGroupVisible;
        /// <summary>
        /// Confirm and rollback entries first, followed by the side detail's own menu items.
        /// </summary>
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Filled only by GetData and passed to the dialog as "BankList"; stays null if GetData has
        /// not run, as on a manual tab.
        /// </summary>
        private List<AccountingCompanyBankDetail> _bankDetailList;
        /// <summary>
        /// Filled only by GetData and passed to the dialog as "SepaList".
        /// </summary>
        private List<SepaCountryResponse> _originalSepaCountryList;
        /// <summary>
        /// Set by Refresh just before GetData and read by GetBankDetails, so GetData must run after
        /// that assignment.
        /// </summary>
        private string _coy_Id;

        #endregion #Field

        #region Public Property

        public AccountsPayableInvoice DefaultSelectedInvoice
        {
            get => _defaultSelectedInvoice;
            set => Set(() => DefaultSelectedInvoice, ref _defaultSelectedInvoice, value);
        }

        public bool IsManual
        {
            get => _isManual;
            set => Set(() => IsManual, ref _isManual, value);
        }

        public EntConfirmPaymentCollectionViewModel PayableList
        {
            get => _payablelist;
            set => Set(() => PayableList, ref _payablelist, value);
        }

        public EntConfirmSideDetailViewModel SideDetail
        {
            get => _sideDetail;
            set => Set(() => SideDetail, ref _sideDetail, value);
        }

        public bool IsDetailVisible
        {
            get => _isDetailVisible;
            set => Set(() => IsDetailVisible, ref _isDetailVisible, value);
        }

        public bool IsConfirmPaymentVisible
        {
            get => _isConfirmPaymentVisible;
            set => Set(() => IsConfirmPaymentVisible, ref _isConfirmPaymentVisible, value);
        }

        public bool IsRollbackGroupVisible
        {
            get => _isRollbackGroupVisible;
            set => Set(() => IsRollbackGroupVisible, ref _isRollbackGroupVisible, value);
        }

        public List<MenuItem> ContextMenu
        {
            get => _contextMenu;
            set => Set(() => ContextMenu, ref _contextMenu, value);
        }

        #endregion Public Property

        #region Private Commands

        private RelayCommand _confirmPaymentCommand;

        /// <summary>
        /// click event of context menu item ConfirmPayment to navigate to ConfirmInvoiceDialogView
        /// </summary>
        public RelayCommand ConfirmPaymentCommand
        {
            get
            {
                // Commands are created on first access; RaiseCommandChanges skips any that do not
                // exist yet.
                return _confirmPaymentCommand ?? (_confirmPaymentCommand = new RelayCommand(ConfirmPayment, CanConfirmPayment));
            }
        }

        private RelayCommand _groupedRollbackCommand;

        /// <summary>
        /// click event of context menu item Rollback Group to rollback invoice voucher number group
        /// </summary>
        public RelayCommand GroupedRollbackCommand
        {
            get
            {
                return _groupedRollbackCommand ?? (_groupedRollbackCommand = new RelayCommand(RollbackGroupConfirmation, CanGroupedRollbackInvoice));
            }
        }

        private RelayCommand _displayBankDetailCommand;
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                return _displayBankDetailCommand ?? (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail));
            }
        }

        private RelayCommand<VGridView> _exportCommand;

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        #endregion Private Commands

        #region Constructs

        /// <summary>
        /// The tab title is "MANUAL" or "ELECTRONIC", matching the payment type stored below.
        /// </summary>
        public EntConfirmPaymentTypeTabViewModel(INavigationContext context, bool isSelected, bool isManual) : base(context, isManual ? "MANUAL" : "ELECTRONIC", isSelected)
        {
            // it is use to message receive in pannelitemvm of confirm.payment to refreshing cut off date after upating from refreshparameter view
            Messenger.Default.Register<DateTime?>(this, "RefreshPurchaseLedgerCutOff", SetPurchaseLedgerCutOff);

            // it is used to receives the failed confirm payment invoice from dialog view
            Messenger.Default.Register<List<ConfirmPaymentResponse>>(this, RefreshAfterConfirmPayment);

            // Registered without a token, so any List<AccountsPayablePayeeAndBankWrapper> message
            // sent without a token reaches this tab.
            Messenger.Default.Register<List<AccountsPayablePayeeAndBankWrapper>>(this, SelectdateValidationFailInvoices);

            // IsDetailVisible is still false here.
            SideDetail = new EntConfirmSideDetailViewModel(context, IsDetailVisible);

            // _paymentType and IsManual come from the same flag, so the two checks used elsewhere
            // agree.
            _paymentType = isManual ? InvoicePaymentTypeEnum.MANUAL : InvoicePaymentTypeEnum.ELECTRONIC;
            IsManual = isManual;
        }

        /// <summary>
        /// Design-time constructor: it registers no messages and leaves SideDetail null.
        /// </summary>
        public EntConfirmPaymentTypeTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
        }

        #endregion Constructs

        #region Public Methods

        /// <summary>
        /// Re-evaluates CanExecute for the existing commands so the menu reflects the current
        /// selection when the tab is shown.
        /// </summary>
        protected override void OnSelected()
        {
            RaiseCommandChanges();
            base.OnSelected();
        }

        /// <summary>
        /// Does nothing for a null parameter. Order matters here: Reset clears the old flags,
        /// ActionsVisibility sets new ones, and those flags are then passed to the new SideDetail
        /// and used to build the menu.
        /// </summary>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                Reset();
                ActionsVisibility();

                // Reset above touched the old SideDetail; this replaces it with one bound to the
                // new company, payment type, visibility flags and rollback callback.
                SideDetail = new EntConfirmSideDetailViewModel(NavigationContext, parameter.AccountingCompanyId, parameter.AccountingCompanyIdAndName, true, _paymentType, false, OnRollBackCompleted, IsConfirmPaymentVisible, IsRollbackGroupVisible, parameter.IsCoyInactive);

                PayableList = new EntConfirmPaymentCollectionViewModel(NavigationContext, parameter.AccountingCompanyId, OnSelectionChange, _paymentType, _responseConfirmPaymentValidationErrors);

                // A rollback done before this Refresh is carried over as the new list's selection,
                // then cleared so it is applied once.
                if (_rolledbackSupplierInvoice != null)
                {
                    PayableList.ToBoSelectedItemAfterRollback = _rolledbackSupplierInvoice;
                    _rolledbackSupplierInvoice = null;
                }

                // Failed date-validation rows are handed over once and then cleared.
                if (_dateValidationFailedInvoices != null)
                {
                    PayableList.DateVaildationFailedInvoices = _dateValidationFailedInvoices;
                    _dateValidationFailedInvoices = null;
                }

                // Example: with both permissions granted and two side-detail menu items, the menu
                // has four entries. If ShowDetailsMenu is null, the menu stays as Reset left it.
                if (SideDetail != null && SideDetail.ShowDetailsMenu != null)
                {
                    List<MenuItem> menus = new List<MenuItem>();
                    if (IsConfirmPaymentVisible)
                    {
                        menus.Add(new MenuItem() { Label = "Confirm Payment", Command = ConfirmPaymentCommand, Icon = "ConfirmGeometry" });
                    }
                    if (IsRollbackGroupVisible)
                    {
                        menus.Add(new MenuItem() { Label = "Rollback Group", Command = GroupedRollbackCommand, Icon = "RollbackGeometry" });
                    }
                    menus.AddRange(SideDetail.ShowDetailsMenu);
                    ContextMenu = menus;
                }

                _coy_Id = string.Empty;
                _coy_Id = parameter.AccountingCompanyId;

                // Bank and SEPA lists are loaded only for electronic tabs of companies that are
                // not wallet providers, and GetData is awaited before the list reloads.
                if (!IsManual && parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.WALLET_PROVIDER))
                {
                    await GetData();
                }

                // The list loads after its pending selection and failed rows are set above.
                PayableList.Refresh();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// to get confirm payment menu action access details from db
        /// </summary>
        public void ActionsVisibility()
        {
            // payment not processed & downloaded
            IsConfirmPaymentVisible = _paymentType == InvoicePaymentTypeEnum.MANUAL ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "54CA0A8C-ACFF-4AED-9999-DCF322E97159").Permission : VMService.ModuleService.GetSecurityKey("AccountsPayable", "D3308A48-1206-4C06-A840-A8CECB62F03E").Permission;

            // Rollback confirm payment, downloads are done
            IsRollbackGroupVisible = _paymentType == InvoicePaymentTypeEnum.MANUAL ? VMService.ModuleService.GetSecurityKey("AccountsPayable", "8D4D6A7D-032F-4C59-9918-04E11514B8A0").Permission : VMService.ModuleService.GetSecurityKey("AccountsPayable", "FDA69C9E-495A-4414-B0FC-801EE56FE491").Permission;
        }

        /// <summary>
        /// to reset menu item visibility on refresh before ActionsVisibility & binding data
        /// </summary>
        public void Reset()
        {
            // Hides the current side detail and drops both permission flags before
            // ActionsVisibility sets them again.
            SideDetail.IsVisible = false;
            IsConfirmPaymentVisible = false;
            IsRollbackGroupVisible = false;

            if (ContextMenu != null)
            {
                // Empties the existing list in place instead of replacing it.
                ContextMenu.Clear();
            }
        }

        /// <summary>
        /// on Supplier / Agnets grid selection changes method gets fired
        /// Enable or disable the side panel with values
        /// </summary>
        public void OnSelectionChange()
        {
            // The side panel is enabled only for exactly one selected row; zero or several rows
            // hide and disable it.
            if (PayableList != null && PayableList.SelectedItems != null && PayableList.SelectedItems.Count == 1)
            {
                SideDetail.IsEnabled = true;
                // Base currency is null when no company parameter has been set.
                SideDetail.BaseCurId = Parameter != null ? Parameter.BaseCurrency : null;
                // Broadcasts the selected row tagged with this tab's NavigationContext.ID so
                // listeners can tell which tab sent it.
                Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankWrapper>(PayableList.SelectedItems.First(), NavigationContext.ID, null));
            }
            else
            {
                SideDetail.IsVisible = false;
                SideDetail.IsEnabled = false;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback given to SideDetail in Refresh. It stores the row so a later Refresh can also
        /// reselect it, reselects it now, and sends SelectForPayment.
        /// </summary>
        private void OnRollBackCompleted(AccountsPayablePayeeAndBankWrapper rolledbackSupplierInvoice)
        {
            _rolledbackSupplierInvoice = rolledbackSupplierInvoice;
            PayableList.RefreshWithSelection(_rolledbackSupplierInvoice);

            Messenger.Default.Send(InvoiceCommentFunctionality.SelectForPayment);
            RaiseCommandChanges();
        }

        #region RollbackGroup

        /// <summary>
        /// validate grid selection, security and refresh command
        /// </summary>
        public bool CanGroupedRollbackInvoice()
        {
            // Unlike Confirm Payment, rollback needs exactly one selected row, and the company
            // must not be inactive.
            return PayableList != null && PayableList.SelectedItems != null && PayableList.SelectedItems.Count == 1 && Parameter != null && Parameter.IsCoyInactive == false;
        }

        /// <summary>
        /// ui thread message box confirmation message for rollback group by voucher number
        /// </summary>
        public void RollbackGroupConfirmation()
        {
            // Only a Yes answer (result true) starts the rollback; No or a null result does
            // nothing.
            VMService.DialogService.Confirm(new DialogParameters()
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = Messages.RollbackGroupConfirmMessage,
                Closed = result =>
                {
                    if (result == true)
                    {
                        GroupedRollbackInvoice();
                    }
                }
            });
        }

        /// <summary>
        /// confirm rollback group by voucher number and show message
        /// </summary>
        public async void GroupedRollbackInvoice()
        {
            // Nothing happens without a company parameter. The selected row's invoice data is
            // reloaded first so the voucher numbers below come from current side-detail data.
            if (Parameter != null)
            {
                await GetInvoiceList();

                bool result = false;
                // GetInvoiceList has already finished with its own token, so replacing it here
                // does not cancel that load.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                var rollbackInvoices = new RollbackInvoicesRequest();
                rollbackInvoices.AccountingCompanyId = Parameter.AccountingCompanyId;
                // The request asks for the rolled-back invoices to end in DOWNLOAD status.
                rollbackInvoices.FinalInvoiceStatus = InvoiceStatus.DOWNLOAD;

                // Without invoice details, VoucherNumbers is left unset on the request.
                if (SideDetail != null && SideDetail.InvoiceDetails != null)
                {
                    rollbackInvoices.VoucherNumbers = SideDetail.InvoiceDetails.Select(x => x.VoucherNumber).ToList();
                }

                AddIsBusy();
                // A cancelled call is swallowed and leaves result false, so no success message or
                // reload follows.
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.RollBackAPInvEnt(rollbackInvoices, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Busy state is removed in finally, so it is undone whether the call succeeds,
                    // is cancelled or throws.
                    RemoveIsBusy();
                }

                // On success the list reloads and SelectForPayment is broadcast, as after a
                // single-row rollback.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceRollbackMessage);
                    PayableList.Refresh();

                    Messenger.Default.Send(InvoiceCommentFunctionality.SelectForPayment);
                }
            }
        }

        #endregion RollbackGroup

        /// <summary>
        /// Bank details need exactly one selected row.
        /// </summary>
        public bool CanShowBankDetail()
        {
            return PayableList != null && PayableList.SelectedItems != null && PayableList.SelectedItems.Count == 1;
        }

        public void ShowBankDetail()
        {
            // Uses the payee id and name of the first selected row; with exactly one row, as
            // CanShowBankDetail requires, that is the selected row.
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext, PayableList.SelectedItems.FirstOrDefault().Entity.PayeeId, PayableList.SelectedItems.FirstOrDefault().Entity.PayeeName);
        }

        /// <summary>
        /// To get selected  invoice data based on payeeid and invoice status
        /// </summary>
        private async Task GetInvoiceList()
        {
            // Loads invoice data for the first selected row into SideDetail under a fresh
            // cancellation token.
            if (SideDetail != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await SideDetail.GetInvoiceData(PayableList.SelectedItems.FirstOrDefault(), token);
            }
        }

        /// <summary>
        /// validation to check invoice selection for confirm payment
        /// </summary>
        private bool CanConfirmPayment()
        {
            // Confirm Payment accepts one or more selected rows, but the company must be active
            // and a parameter present.
            return PayableList != null && PayableList.SelectedItems != null && PayableList.SelectedItems.Any() && Parameter != null && Parameter.IsCoyInactive == false;
        }

        /// <summary>
        /// Navigates to ConfirmInvoiceDialogView
        /// </summary>
        private void ConfirmPayment()
        {
            // The selection is checked again because the command can run after the list has
            // changed.
            if (PayableList != null && PayableList.SelectedItems != null && PayableList.SelectedItems.Any())
            {
                // Only on electronic tabs, one selected row with confirm-validation errors blocks
                // the whole batch; manual tabs skip this check.
                if (_paymentType == InvoicePaymentTypeEnum.ELECTRONIC && PayableList.SelectedItems.ToList().Any(x => x.ConfirmValidationErrorsList != null && x.ConfirmValidationErrorsList.Any()))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, Messages.SomeSelectedSuppliersHaveInvalidDataMessage);
                }
                else
                {
                    List<ConfirmPaymentViewModel> invoices = new List<ConfirmPaymentViewModel>();
                    ConfirmPaymentViewModel invoice = null;
                    var _supplierInvoiceList = new Dictionary<AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel>();

                    foreach (var item in PayableList.SelectedItems)
                    {
                        // One ConfirmPaymentViewModel per selected row. A missing invoice date
                        // falls back to today for date validation, a null KID number becomes an
                        // empty string, and SupplierType is left null.
                        invoice = new ConfirmPaymentViewModel()
                        {
                            InvoiceCount = item.InvoiceCount,
                            PurchaseLedgerCutOffDate = Parameter.PurchaseLedgerCutOffDate,
                            DateToValidate = item.InvoiceDate ?? DateTime.Today.Date,
                            AccountingCompanyId = Parameter.AccountingCompanyId,
                            PayeeId = item.PayeeId,
                            InvoiceCurrency = item.PaymentCurrency,
                            AccountNumber = item.BankAccountNo,
                            BankSwiftCode = item.BankSwiftCode,
                            SupplierBankSwiftCode = item.SupplierBankSwiftCode,
                            SupplierBankCountryCode = item.SupplierBankCountryCode,
                            SupplierType = null,
                            BankCurrency = item.BankCurrency,
                            DateStateChange = item.SelectedForPaymentDate,
                            InhKIDNo = item.InhKidNumber != null ? item.InhKidNumber : string.Empty
                        };

                        invoices.Add(invoice);
                        // The map links each grid row to its payment item for the dialog.
                        // Dictionary.Add throws on a repeated key, so each row must appear once in
                        // SelectedItems.
                        _supplierInvoiceList.Add(item, invoice);
                    }

                    // Manual tabs go straight to the dialog without the email check.
                    if (IsManual)
                    {
                        if (invoices.Any())
                        {
                            NavigateToConfirmInvoiceDialogView(invoices, _supplierInvoiceList);
                        }
                    }
                    else
                    {
                        // The missing-email check runs over the rows PayableList yields when
                        // enumerated. If any row lacks a supplier email, the user must confirm
                        // before the dialog opens.
                        if (PayableList.ToList().Where(x => x.IsSupplierEmailIdMissing).Any())
                        {
                            var t = new DialogParameters()
                            {
                                // message to proceed without YES/NO 
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Content = Messages.SupplierEmailAddressMissingMessage,
                                Closed = (response) =>
                                {
                                    // Only Yes opens the dialog; any other answer leaves the
                                    // selection as it is.
                                    if (response == true)
                                    {
                                        NavigateToConfirmInvoiceDialogView(invoices, _supplierInvoiceList);
                                    }
                                }
                            };
                            VMService.DialogService.Confirm(t);
                        }
                        else
                        {
                            // navigate
                            NavigateToConfirmInvoiceDialogView(invoices, _supplierInvoiceList);
                        }
                    }
                }
            }

            // Runs on every path, including blocked or cancelled ones, so command states match the
            // current selection.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Packs the data under the keys the dialog reads. BankList and SepaList are the values
        /// from the last GetData and may be null.
        /// </summary>
        private void NavigateToConfirmInvoiceDialogView(List<ConfirmPaymentViewModel> invoices, Dictionary<AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel> _supplierInvoiceList)
        {
            if (invoices.Any())
            {
                Dictionary<string, object> confirmInvoicePaymentList = new Dictionary<string, object>
                    {
                        { "ListOfSelectedInvoice", invoices },
                        { "PaymentType", IsManual ? InvoicePaymentTypeEnum.MANUAL : InvoicePaymentTypeEnum.ELECTRONIC },
                        { "APPayeeAndBankWrapper", _supplierInvoiceList },
                        { "BankList", _bankDetailList },
                        { "SepaList", _originalSepaCountryList },
                    };

                // The manual or electronic dialog is chosen by IsManual, the same flag that set
                // PaymentType above.
                if (IsManual)
                {
                    VMService.ModuleNavigationService.AccountsPayable.EntManualConfirmPaymentDialogView(NavigationContext, confirmInvoicePaymentList);
                }
                else
                {
                    VMService.ModuleNavigationService.AccountsPayable.EntElectronicConfirmPaymentDialogView(NavigationContext, confirmInvoicePaymentList);
                }
            }
        }

        /// <summary>
        /// Get bank details and SEPA country list for the confirm payment dialog
        /// </summary>
        /// <returns></returns>
        public async Task GetData()
        {
            // Replaces the tab's cancellation token, then runs both loads in parallel with that
            // one token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                // Each loader also catches its own cancellation, so a cancelled load leaves its
                // field unchanged.
                await Task.WhenAll(
                    GetBankDetails(token),
                    GetSepaList(token)
                    );
            }
            catch (OperationCanceledException)
            {
            }

            // Runs after both loads finish or are cancelled.
            RemoveIsBusy();
        }

        private async Task GetBankDetails(System.Threading.CancellationToken token)
        {
            try
            {
                // Bank accounts are requested for the current company and payment type, with no
                // account-code or description filter.
                GetBankDetailByCoyIdAndPayTypeRequest request = new GetBankDetailByCoyIdAndPayTypeRequest()
                {
                    AccountingCompanyId = _coy_Id,
                    PaymentType = _paymentType,
                    SearchAccountCode = null,
                    SearchAccountDescription = null
                };
                _bankDetailList = (await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndPayType(request, token));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
            }
        }

        private async Task GetSepaList(System.Threading.CancellationToken token)
        {
            try
            {
                _originalSepaCountryList = await VMService.DataService.SSFinanceAPI.GetSepaCountryDetail(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
            }
        }

        #endregion #Public Methods

        #region Private Methods

        /// <summary>
        /// To re-declare failed confirmPaymmentValidation and call refresh
        /// </summary>
        /// <param name="failedInvoices"></param>
        private void RefreshAfterConfirmPayment(List<ConfirmPaymentResponse> failedInvoices)
        {
            // The list is stored even when empty, but only a non-empty list triggers a refresh.
            // Refresh repeats the full rebuild, including GetData on electronic tabs, and passes
            // these errors to the new PayableList.
            _responseConfirmPaymentValidationErrors = failedInvoices;

            if (_responseConfirmPaymentValidationErrors.Any())
            {
                Refresh(base.Parameter);
            }
        }

        /// <summary>
        /// refresh on receiving new cut off value from refresh parameter view
        /// </summary>
        /// <param name="purchaseLedgerCutOffDate"></param>
        private void SetPurchaseLedgerCutOff(DateTime? purchaseLedgerCutOffDate)
        {
            // A null date is ignored. Only the stored cut-off values change here; the list is not
            // reloaded.
            if (Parameter != null && purchaseLedgerCutOffDate.HasValue)
            {
                Parameter.PurchaseLedgerCutOffDate = purchaseLedgerCutOffDate;
                if (Parameter.AccountingCompanyDetail != null)
                {
                    // The company detail copy is kept in step with Parameter when present.
                    Parameter.AccountingCompanyDetail.PurchaseLedgerCutOffDate = purchaseLedgerCutOffDate.Value;
                }
            }
        }

        /// <summary>
        /// Getting saved failed invoices from Messenger
        /// </summary>
        private void SelectdateValidationFailInvoices(List<AccountsPayablePayeeAndBankWrapper> _invoicesNotProcessed)
        {
            // Kept until the next Refresh passes the rows to PayableList.
            _dateValidationFailedInvoices = _invoicesNotProcessed;
        }

        /// <summary>
        ///  to avoid refresh -the data export should wait until the data gets refreshed in the backgroud.
        /// </summary>
        /// <param name="gridView"></param>
        private async void Export(VGridView gridView)
        {
            // Export is refused with a warning while PayableList is still loading, so the file
            // cannot capture a partly loaded grid.
            if (PayableList != null && !PayableList.IsBusy)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
            }
        }

        /// <summary>
        /// Export confirm payment invoice in confirm payment tree view
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            // Hour, minute and second are not zero-padded; for example, a manual tab for company
            // "ABC" exported at 14:05:09 gets "ConfirmPayment_Manual_ABC <short date>-14-5-9". The
            // date part follows the current culture's short date format.
            string fileName = $"ConfirmPayment_{(_paymentType == InvoicePaymentTypeEnum.MANUAL ? "Manual" : "Electronic")}_{Parameter.AccountingCompanyId} {DateTime.Now.ToShortDateString()}-{DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}";
            string header = $"CONFIRM PAYMENT ({(_paymentType == InvoicePaymentTypeEnum.MANUAL ? "Manual" : "Electronic")}) - {Parameter.AccountingCompanyId} - {Parameter.AccountingCompanyName}";

            // Builds an xlsx workbook from the grid with the header row.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, true, false);
            formatProvider.Export(workbook, stream);
            // The stream is rewound so the download service reads the workbook from its start.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension comes from the provider's first supported extension.
            response.Identifier = string.Concat(fileName, formatProvider.SupportedExtensions.First());

            AddIsBusy();
            // The download service returns the saved path; a null or whitespace path skips the
            // message and Process.Start.
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                // Hands the saved file's path to Process.Start.
                Process.Start(path);
            }
        }

        /// <summary>
        /// ExportCommand is not listed because it has no CanExecute to re-evaluate.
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
            if (_displayBankDetailCommand != null)
            {
                _displayBankDetailCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion #Private Methods

        /// <summary>
        /// Unregisters exactly the three handlers, with the same message types and token, that the
        /// constructor registered.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<DateTime?>(this, "RefreshPurchaseLedgerCutOff", SetPurchaseLedgerCutOff);
            Messenger.Default.Unregister<List<ConfirmPaymentResponse>>(this, RefreshAfterConfirmPayment);
            Messenger.Default.Unregister<List<AccountsPayablePayeeAndBankWrapper>>(this, SelectdateValidationFailInvoices);

            // Child view models are cleaned up before their references are dropped.
            if (_payablelist != null)
            {
                _payablelist.Cleanup();
                _payablelist = null;
            }

            if (_sideDetail != null)
            {
                _sideDetail.Cleanup();
                _sideDetail = null;
            }

            if (_rolledbackSupplierInvoice != null)
            {
                // Only a rollback row that no Refresh has consumed yet is cleaned up here.
                _rolledbackSupplierInvoice.Cleanup();
                _rolledbackSupplierInvoice = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_dateValidationFailedInvoices != null)
            {
                _dateValidationFailedInvoices.Clear();
                _dateValidationFailedInvoices = null;
            }

            _responseConfirmPaymentValidationErrors = null;
            _rolledbackSupplierInvoice = null;
            _defaultSelectedInvoice = null;
            // Cleared commands would be rebuilt lazily by their getters if the view bound to them
            // again.
            _confirmPaymentCommand = null;
            _groupedRollbackCommand = null;
            _displayBankDetailCommand = null;

            // The base cleanup runs last, after this tab's own state is released.
            base.Cleanup();
        }
    }
}
