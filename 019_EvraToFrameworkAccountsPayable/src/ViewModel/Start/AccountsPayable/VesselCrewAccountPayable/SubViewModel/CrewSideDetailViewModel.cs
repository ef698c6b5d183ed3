/*
 * Drives the detail pane for one crew payment beneficiary being finalised. When the entity is
 * refreshed, it loads that payment's invoices from the accounts service. It then fetches currency
 * rates for the payment date, converts the payment, bank, settled, bank-charge and FX amounts into
 * the base currency, and lists them in AmountDetails. Row selection feeds back through
 * RaiseCommandChanges, which re-evaluates the view and memo commands and totals the selected
 * invoices' functional amounts. Optional grid columns toggle visibility flags and trigger a
 * reload, the export command writes the grid to a spreadsheet, and single invoice documents can be
 * downloaded and opened.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.Accounts;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using System.Globalization;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// Detail view model keyed on a CrewInvoiceBeneficiaryDetailViewModel; the base class supplies
    /// Entity, busy tracking, cancellation tokens and the Refresh/Reset hooks overridden below.
    /// </summary>
    public class CrewSideDetailViewModel : BaseDetailsViewModel<CrewInvoiceBeneficiaryDetailViewModel>
    {

        #region Initialization

        /// <summary>
        /// Accounting company id, set only by the constructor that takes a company wrapper; while
        /// it is null, Refresh never queries and only clears the list when the entity is missing.
        /// </summary>
        readonly string _coyId;
        /// <summary>
        /// Payment type used in file names and the export header; ExportAsync replaces a null value
        /// with "Manual" and keeps it.
        /// </summary>
        string _paymentType;
        string _coyIdShortName;
        /// <summary>
        /// When true, CanCreateInvoiceMemo returns false, so no memo can be raised for an inactive
        /// company.
        /// </summary>
        bool _isCoyInactive;


        /// <summary>
        /// Sent as IsFetchAccounts in the invoice request; SetSelectedColumnsNumber copies
        /// IsAccountVisible into it before reloading, so account data is requested only while the
        /// Account column is shown.
        /// </summary>
        bool _isFetchAccounts = false;

        /// <summary>
        /// One wrapper per AccountsPayableListAdditionalColumnsEnum value, all initially
        /// unselected; the check-box command reads IsSelected from these items.
        /// </summary>
        SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get => _additionalColumnsWrapper;
            set => Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
        }

        /// <summary>
        /// Invoices of the current payment; replaced on each successful load and set to null when
        /// the entity or the required filter values are missing.
        /// </summary>
        SpecialisedObservableCollection<CrewAccountsPayableInvoiceViewModel> _invoiceFinaliseDetails;
        public SpecialisedObservableCollection<CrewAccountsPayableInvoiceViewModel> InvoiceFinaliseDetails
        {
            get => _invoiceFinaliseDetails;

            set => Set(() => InvoiceFinaliseDetails, ref _invoiceFinaliseDetails, value);
        }

        List<MenuItem> _contextMenu;
        public List<MenuItem> ContextMenu
        {
            get => _contextMenu;
            set => Set(() => ContextMenu, ref _contextMenu, value);
        }

        CrewInvoiceBeneficiaryDetail _finaliseDetail;
        public CrewInvoiceBeneficiaryDetail FinaliseDetail
        {
            get { return _finaliseDetail; }
            set => Set(() => FinaliseDetail, ref _finaliseDetail, value);
        }

        SpecialisedObservableCollection<FinaliseAmountDetails> _amountDetails;
        public SpecialisedObservableCollection<FinaliseAmountDetails> AmountDetails
        {
            get { return _amountDetails; }
            set => Set(() => AmountDetails, ref _amountDetails, value);
        }

        string _baseCur;
        public string BaseCur
        {
            get { return _baseCur; }
            set => Set(() => BaseCur, ref _baseCur, value);
        }

        decimal? _settlementAmount;
        public decimal? SettlementAmount
        {
            get => _settlementAmount;
            set => Set(() => SettlementAmount, ref _settlementAmount, value);
        }

        decimal? _bankChargesAmount;
        public decimal? BankChargesAmount
        {
            get => _bankChargesAmount;
            set => Set(() => BankChargesAmount, ref _bankChargesAmount, value);
        }

        decimal? _fxAmount;
        public decimal? FxAmount
        {
            get => _fxAmount;
            set => Set(() => FxAmount, ref _fxAmount, value);
        }

        /// <summary>
        /// Sum of FunctionalAmount over the selected invoices, kept current by RaiseCommandChanges.
        /// </summary>
        decimal _totalFunctionalAmount;
        public decimal TotalFunctionalAmount
        {
            get { return _totalFunctionalAmount; }

            set => Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value);
        }

        bool _isForFinalisePayment = false;
        public bool IsForFinalisePayment
        {
            get => _isForFinalisePayment;
            set => Set(() => IsForFinalisePayment, ref _isForFinalisePayment, value);
        }


        /// <summary>
        /// Shown only when the caller asks for it and the view is not itself in finalise-payment
        /// mode.
        /// </summary>
        bool _isFinalisePaymentControlVisible = false;
        public bool IsFinalisePaymentControlVisible
        {
            get => _isFinalisePaymentControlVisible;
            set => Set(() => IsFinalisePaymentControlVisible, ref _isFinalisePaymentControlVisible, value);
        }

        bool _isCreateMemoControlVisible = false;
        public bool IsCreateMemoControlVisible
        {
            get => _isCreateMemoControlVisible;
            set => Set(() => IsCreateMemoControlVisible, ref _isCreateMemoControlVisible, value);
        }

        string _exportInvoiceDetailsFileName;
        public string ExportInvoiceDetailsFileName
        {
            get { return _exportInvoiceDetailsFileName; }
            set => Set(() => ExportInvoiceDetailsFileName, ref _exportInvoiceDetailsFileName, value);
        }

        bool _isAccountVisible;
        public bool IsAccountVisible
        {
            get => _isAccountVisible;
            set => Set(() => IsAccountVisible, ref _isAccountVisible, value);
        }

        bool _isEnteredByVisible;
        public bool IsEnteredByVisible
        {
            get => _isEnteredByVisible;
            set => Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value);
        }

        /// <summary>
        /// Base-currency equivalents computed by CalculateFunctionalAmount; each is 0 when the
        /// relevant rate is not positive.
        /// </summary>
        decimal? _paymentFuncAmount;
        public decimal? PaymentFuncAmount
        {
            get { return _paymentFuncAmount; }
            set => Set(() => PaymentFuncAmount, ref _paymentFuncAmount, value);
        }
        decimal? _bankFuncAmount;
        public decimal? BankFuncAmount
        {
            get { return _bankFuncAmount; }
            set => Set(() => BankFuncAmount, ref _bankFuncAmount, value);
        }

        decimal? _settledFuncAmount;
        public decimal? SettledFuncAmount
        {
            get { return _settledFuncAmount; }
            set => Set(() => SettledFuncAmount, ref _settledFuncAmount, value);
        }

        decimal? _bankChargesFuncAmount;
        public decimal? BankChargesFuncAmount
        {
            get { return _bankChargesFuncAmount; }
            set => Set(() => BankChargesFuncAmount, ref _bankChargesFuncAmount, value);
        }
        decimal? _fxFuncAmount;
        public decimal? FXFuncAmount
        {
            get { return _fxFuncAmount; }
            set => Set(() => FXFuncAmount, ref _fxFuncAmount, value);
        }
        RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            // Commands are created on first access, so the private fields stay null until the view
            // binds them; RaiseCommandChanges and Cleanup depend on that.
            get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber)); }
        }

        RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail)); }
        }

        RelayCommand<CrewAccountsPayableInvoiceViewModel> _downloadInvoiceDocumentCommand;
        public RelayCommand<CrewAccountsPayableInvoiceViewModel> DownloadInvoiceDocumentCommand
        {
            get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<CrewAccountsPayableInvoiceViewModel>(DownloadInvoiceDocument)); }
        }

        RelayCommand _createInvoiceMemoCommand;
        public RelayCommand CreateInvoiceMemoCommand
        {
            get { return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo)); }
        }


        RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportFinalisePaymentInvoiceList)); }
        }

        #endregion

        #region Override


        /// <summary>
        /// Lightweight constructor with no company, so _coyId stays null and Refresh never loads
        /// invoices.
        /// </summary>
        public CrewSideDetailViewModel(INavigationContext navigationContext, bool isDetailVisible) : base(navigationContext)
        {
            IsVisible = isDetailVisible;
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        /// <summary>
        /// Main constructor: copies company data from the wrapper when given, derives control
        /// visibility from the flags and a security permission, and builds the row context menu
        /// once.
        /// </summary>
        public CrewSideDetailViewModel(INavigationContext navigationContext, AccountingCompanyPreviewWrapperViewModel parameter, bool isDetailVisible, string paymentType, bool isFinalisePaymentVisible ,bool isForFinalisePayment) : base(navigationContext)
        {
            if (parameter != null)
            {
                _coyId = parameter.AccountingCompanyId;
                BaseCur = parameter.BaseCurrency;
                _coyIdShortName = parameter.AccountingCompanyDisplay;
                _isCoyInactive = parameter.IsCoyInactive;
            }
            IsForFinalisePayment = isForFinalisePayment;
            // Example: isFinalisePaymentVisible true and isForFinalisePayment false gives true; if
            // either condition fails, the control is hidden.
            IsFinalisePaymentControlVisible = isFinalisePaymentVisible && !IsForFinalisePayment;
            IsVisible = isDetailVisible;
            _paymentType = paymentType;
            // Memo creation needs the module permission and is never offered in finalise-payment
            // mode; this must run before the context menu is built below.
            IsCreateMemoControlVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "FBB6CD97-BFFC-43C0-96A2-D4B659D42EAF").Permission && !IsForFinalisePayment;

            // Example file name shape: company id, "_Finalise Payment ", payment type, "
            // Details_", then today's short date in the current culture.
            ExportInvoiceDetailsFileName = string.Format($"{_coyId }_Finalise Payment {paymentType} Details_{DateTime.Now.ToShortDateString()}");

            // The menu is fixed at construction; later permission or state changes do not add or
            // remove items, and only the commands' CanExecute changes.
            ContextMenu = new List<MenuItem>();
            ContextMenu.Add(new MenuItem { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
            if (IsCreateMemoControlVisible)
            {
                ContextMenu.Add(new MenuItem { Label = "Create Invoice Memo", Command = CreateInvoiceMemoCommand, Icon = "PlusGeometry" });
            }

            // Same column list as the other constructor, so both start with every optional column
            // hidden.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        public CrewSideDetailViewModel()
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Loads invoices only when the entity, its inner Entity and the company id are all present
        /// and the entity comes from finalise.
        /// </summary>
        protected override async Task Refresh(CrewInvoiceBeneficiaryDetailViewModel entity, CancellationToken token)
        {
            if (entity != null && entity.Entity != null && _coyId != null)
            {
                // Entities not called from finalise leave the current list and detail untouched.
                if (entity.IsCalledFromFinalise)
                {
                    var filterRequest = new CrewInvoicesToFinaliseRequest
                    {
                        AccountingCompanyId = _coyId,
                        PayRunNumber = entity.PayRunNumber,
                        PayNoteNumber = entity.PayNoteNumber,
                        InvoicePaidDate = entity.PaymentDate,
                        CompanyId = entity.CompanyId,
                        InvoiceCurrencyId = entity.PaymentCurrency,
                        BankAccountNumber = entity.BankAccountNumber,
                        IsFetchAccounts = _isFetchAccounts
                    };

                    // Pay run, company and invoice currency are all required; if any is empty, the
                    // list and detail are cleared instead of queried.
                    if (!string.IsNullOrEmpty(filterRequest.PayRunNumber) && !string.IsNullOrEmpty(filterRequest.CompanyId) && !string.IsNullOrEmpty(filterRequest.InvoiceCurrencyId))
                    {
                        try
                        {
                            AddIsBusy();
                            // The token comes from the caller, so cancelling it ends the wait and
                            // the catch below swallows the cancellation.
                            var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetCrewInvoicesToFinalise(filterRequest, token);

                            // A null or empty result leaves InvoiceFinaliseDetails as it was.
                            if (data != null && data.Any())
                            {
                                // Each row receives RaiseCommandChanges, and the collection calls
                                // it on selection changes, so command state and the selected total
                                // follow the grid.
                                InvoiceFinaliseDetails = new SpecialisedObservableCollection<CrewAccountsPayableInvoiceViewModel>(data.Select(x => new CrewAccountsPayableInvoiceViewModel(x, NavigationContext, RaiseCommandChanges)).ToList());
                                InvoiceFinaliseDetails.OnSelectedItemsChanged = RaiseCommandChanges;
                            }
                        }
                        catch (OperationCanceledException)
                        {
                            // nothing to do
                        }
                        finally
                        {
                            // Runs on success, failure and cancellation, keeping the busy counter
                            // balanced.
                            RemoveIsBusy();
                        }

                        // display accordingly to the entity
                        FinaliseDetail = entity.Entity;
                        // The amounts are read from the current Entity, even after a cancelled
                        // load, and then feed the functional conversion.
                        SettlementAmount = Entity.SettlementAmountReadOnly;
                        BankChargesAmount = Entity.BankCharges;
                        FxAmount = Entity.ExchangeDifferenceAmount;
                        // Not awaited, so Refresh returns before the rates arrive and the amount
                        // rows are filled later.
                        CalculateFunctionalAmount();
                    }
                    else
                    {
                        InvoiceFinaliseDetails = null;
                        FinaliseDetail = null;
                    }
                }
            }

            // A missing entity or inner Entity always clears both the list and the detail,
            // including on the constructor path without a company.
            if (entity == null || (entity != null && entity.Entity == null))
            {
                InvoiceFinaliseDetails = null;
                FinaliseDetail = null;
            }
        }

        /// <summary>
        /// Empties the existing list in place, but only for finalise entities; otherwise the
        /// collection is left as it is.
        /// </summary>
        protected override void Reset()
        {
            if (InvoiceFinaliseDetails != null)
            {
                if (Entity != null && Entity.IsCalledFromFinalise)
                {
                    InvoiceFinaliseDetails.Clear();
                } 
            }
        }

        /// <summary>
        /// Runs only when there is an entity with a payment date; it replaces any pending operation
        /// token with a fresh one before requesting rates.
        /// </summary>
        private async void CalculateFunctionalAmount()
        {
            if (Entity != null)
            {
                if (Entity.PaymentDate != null)
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    AddIsBusy();
                    var historyCollection = new List<CurrencyHistoryDetail>();
                    try
                    {
                        // Rates are requested for the base, bank and payment currencies as
                        // effective on the payment date.
                        historyCollection = await this.VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(new List<string> { BaseCur, Entity.BankCurrency, Entity.PaymentCurrency }, Entity.PaymentDate.Value, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // nothing to do
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }


                    // If no history comes back, the functional amounts and AmountDetails keep
                    // their previous values.
                    if (historyCollection != null && historyCollection.Any())
                    {
                        // A currency missing from the history yields FirstOrDefault of 0, which
                        // the guards below turn into a functional amount of 0.
                        var baseRate = decimal.Parse(historyCollection.Where(x => x.CurId == BaseCur).Select(x => x.CrhRate.Value).FirstOrDefault().ToString(), NumberStyles.Float);
                        var basePaymentRate = decimal.Parse(historyCollection.Where(x => x.CurId == Entity.PaymentCurrency).Select(x => x.CrhRate.Value).FirstOrDefault().ToString(), NumberStyles.Float);
                        var baseBankRate = decimal.Parse(historyCollection.Where(x => x.CurId == Entity.BankCurrency).Select(x => x.CrhRate.Value).FirstOrDefault().ToString(), NumberStyles.Float);
                        // Functional amount = amount × base rate ÷ currency rate; for example, 90
                        // at a payment rate of 0.9 with a base rate of 1 gives 100.
                        PaymentFuncAmount = (basePaymentRate > 0) ? (Entity.PaymentAmount * baseRate) / basePaymentRate : 0;
                        BankFuncAmount = (baseBankRate > 0) ? (Entity.BankAmount * baseRate) / baseBankRate : 0;
                        // Settled, bank-charge and FX amounts are in the bank currency, so they
                        // use the bank rate; a null amount with a positive rate gives a null
                        // result.
                        SettledFuncAmount = (baseBankRate > 0) ? (SettlementAmount * baseRate) / baseBankRate : 0;
                        BankChargesFuncAmount = (baseBankRate > 0) ? (BankChargesAmount * baseRate) / baseBankRate : 0;
                        FXFuncAmount = (baseBankRate > 0) ? (FxAmount * baseRate) / baseBankRate : 0;

                        // Rebuilds the display rows only after all five functional values are set.
                        CalculateAmount();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces AmountDetails with five rows in a fixed order: payment, bank, settled, bank
        /// charges, FX. It reads FinaliseDetail, which Refresh assigns before starting the
        /// calculation.
        /// </summary>
        private void CalculateAmount()
        {
            AmountDetails = new SpecialisedObservableCollection<FinaliseAmountDetails>();
            AmountDetails.Add(new FinaliseAmountDetails
            {
                Label = "Payment Amount",
                Amount = FinaliseDetail.PaymentAmount,
                Currency = FinaliseDetail.PaymentCurrency,
                FuncAmount = PaymentFuncAmount
            });
            AmountDetails.Add(new FinaliseAmountDetails
            {
                Label = "Bank Amount",
                Amount = FinaliseDetail.BankAmount,
                Currency = FinaliseDetail.BankCurrency,
                FuncAmount = BankFuncAmount
            });
            // Settled, charges and FX rows are labelled with the bank currency, matching the bank
            // rate used to convert them.
            AmountDetails.Add(new FinaliseAmountDetails
            {
                Label = "Settled Amount",
                Amount = SettlementAmount,
                Currency = FinaliseDetail.BankCurrency,
                FuncAmount = SettledFuncAmount
            });
            AmountDetails.Add(new FinaliseAmountDetails
            {
                Label = "Bank Charges",
                Amount = BankChargesAmount,
                Currency = FinaliseDetail.BankCurrency,
                FuncAmount = BankChargesFuncAmount
            });
            AmountDetails.Add(new FinaliseAmountDetails
            {
                Label = "FX",
                Amount = FxAmount,
                Currency = FinaliseDetail.BankCurrency,
                FuncAmount = FXFuncAmount
            });
        }

        /// <summary>
        /// Handler for the optional-column check boxes; any item that is not a column wrapper is
        /// ignored.
        /// </summary>
        private async void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper selectedItem = null;

            if (item != null)
            {
                selectedItem = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && selectedItem != null)
            {
                // The count is recomputed from every wrapper's IsSelected, so it stays correct
                // whichever item changed.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // Only Account and EnteredBy have visibility flags; other columns just update the
                // count before the reload.
                if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = selectedItem.IsSelected;
                }
                else if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = selectedItem.IsSelected;
                }

                if (InvoiceFinaliseDetails != null)
                {
                    // The grid is emptied first so stale rows are not shown while the reload runs.
                    InvoiceFinaliseDetails.Clear();
                    InvoiceFinaliseDetails = null;
                }

                // Reloads the same entity with accounts requested only while the Account column is
                // visible.
                _isFetchAccounts = IsAccountVisible;
                await Refresh(Entity, CreateCurrentCancelationToken());
            }
        }

        private void ShowInvoiceDetail()
        {
            // Requires exactly one selected row; opening the dialog also needs the company id.
            if (InvoiceFinaliseDetails != null && InvoiceFinaliseDetails.SelectedItemCount == 1)
            {
                var SelectedItem = InvoiceFinaliseDetails.SelectedItems.FirstOrDefault();

                if (_coyId != null)
                {
                    // The memo visibility flag is passed on so the dialog follows the same
                    // permission.
                    VMService.ModuleNavigationService.AccountsPayable.NavigateCrewInvoiceDetailDialogView(NavigationContext, _coyId, SelectedItem.Entity.VoucherNumber, SelectedItem.Entity.InvoiceHeaderId, IsCreateMemoControlVisible);
                }
            }
        }

        private bool CanShowInvoiceDetail()
        {
            return InvoiceFinaliseDetails != null && InvoiceFinaliseDetails.SelectedItemCount == 1;
        }

        private void CreateInvoiceMemo()
        {
            // Builds a memo header from the single selected row's voucher number and invoice
            // header id.
            if (InvoiceFinaliseDetails != null && InvoiceFinaliseDetails.SelectedItemCount == 1 && InvoiceFinaliseDetails.FirstOrDefault() != null)
            {
                var data = new InvoiceHeader
                {
                    AccountingCompanyID = _coyId,
                    VoucherNumber = InvoiceFinaliseDetails.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                    InvoiceHeaderId = InvoiceFinaliseDetails.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId,
                    JournalTypeDescription = EnumsHelper.GetDescription(JournalType.InvoiceMemo)
                };

                VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, data);
            }
        }

        private bool CanCreateInvoiceMemo()
        {
            // Adds the inactive-company check to the same single-selection rule as the handler.
            return InvoiceFinaliseDetails != null && InvoiceFinaliseDetails.SelectedItemCount == 1 && InvoiceFinaliseDetails.FirstOrDefault() != null && !_isCoyInactive;
        }

        /// <summary>
        /// Called by rows and by selection changes; it re-queries both commands and recomputes the
        /// selected total.
        /// </summary>
        private void RaiseCommandChanges()
        {

            // The commands may not have been created yet, hence the null checks.
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }

            if (_createInvoiceMemoCommand != null)
            {
                _createInvoiceMemoCommand.RaiseCanExecuteChanged();
            }

            if (InvoiceFinaliseDetails != null && InvoiceFinaliseDetails.SelectedItems != null)
            {
                // Example: two selected invoices with functional amounts 100 and 250.5 give 350.5;
                // with no list, the total is 0.
                TotalFunctionalAmount = InvoiceFinaliseDetails.SelectedItems.Sum(x => x.Entity.FunctionalAmount);
            }
            else
            {
                TotalFunctionalAmount = 0;
            }
        }

        private void DownloadInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            // The task is discarded so the command handler stays synchronous; busy state and
            // cancellation are handled inside GetInvoiceDocument.
            _ = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                AddIsBusy();

                try
                {
                    var path = string.Empty;

                    // Replaces the shared operation token, so starting a download supersedes any
                    // pending operation that uses it.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();

                    // A document id is used directly when present; otherwise the lookup is by
                    // company id and voucher number.
                    if (!String.IsNullOrWhiteSpace(selectedDocument.Entity.DocumentId))
                    {
                        path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                        {
                            IndId = selectedDocument.Entity.DocumentId
                        }, null, cancelToken);
                    }
                    else
                    {
                        path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                        {
                            CoyId = selectedDocument.AccountingCompanyID,
                            InhVoucher = selectedDocument.VoucherNumber
                        }, null, cancelToken);
                    }

                    // An empty path means nothing was downloaded, so nothing is opened.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }

                }
                catch (OperationCanceledException)
                {
                    // nothing to do
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async void ExportFinalisePaymentInvoiceList(VGridView grid)
        {
            // Ignored when there is no list or another operation is busy, so exports do not
            // overlap with loads.
            if (InvoiceFinaliseDetails != null && !IsBusy)
            {
                await ExportAsync(grid);
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // The timestamp goes down to seconds, so repeated exports in the same minute still get
            // distinct names.
            string fileName = $"FinalisePaymentInvoice_{_paymentType}_{_coyId}_{DateTime.Now.ToShortDateString()} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}";

            string header = string.Empty;
            if (FinaliseDetail != null)
            {
                // The default is written to the field, so later exports and file names also use
                // "Manual".
                if (_paymentType == null)
                {
                    _paymentType = "Manual";
                }
                // With a detail, the header adds a second line with the beneficiary name and bank
                // account.
                header = $"FINALISE PAYMENT INVOICE ({_paymentType}) -  {_coyIdShortName} \n {FinaliseDetail.BeneficiaryName} ({FinaliseDetail.BankAccountNumber}) ";
            }
            else
            {
                header = $"FINALISE PAYMENT INVOICE ({_paymentType}) -  {_coyIdShortName} ";
            }

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            var stream = new MemoryStream();
            // Builds a workbook from the grid with the header above it; the two boolean options
            // are passed as false.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream so the download step reads the workbook from its start.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension comes from the format provider, so the name matches the file format.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            // Hands the stream to the document service, which returns a local path, or an empty
            // one if nothing was saved.
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Framework.Common.Model.CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // Success is reported and the file is opened only when a path comes back.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data Exported successfully.");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Cleans up properties on when Cleanup is called
        /// </summary>
        public override void Cleanup()
        {
            // Nulling the command fields means any later access builds new command instances.
            _displayInvoiceDetailCommand = null;
            _createInvoiceMemoCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _exportCommand = null;

            FinaliseDetail = null;

            // Each owned collection is cleaned up before being released, and the base cleanup runs
            // last.
            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.Cleanup();
                AdditionalColumnsWrapper = null;
            }

            if (InvoiceFinaliseDetails != null)
            {
                InvoiceFinaliseDetails.Cleanup();
                InvoiceFinaliseDetails = null;
            }

            if (ContextMenu != null)
            {
                ContextMenu.Clear();
                ContextMenu = null;
            }

            if (AmountDetails != null)
            {
                AmountDetails.Cleanup();
                AmountDetails = null;
            }

            base.Cleanup();
        }


        #endregion
    }
}
