/*
 * Drives a tab that lists crew payable invoices ready for posting for one accounting company.
 * Refresh disposes the previous list, reads permission keys to decide which actions and
 * context-menu entries appear, then builds and loads a new
 * CrewAvailableForPostingCollectionViewModel. The commands act on that list's selection. Posting
 * opens a dialog whose callbacks send the selected vouchers to the accounts service and report
 * per-invoice failures. Rollback and memo open their own dialogs, and export writes the bound grid
 * to an xlsx workbook. RaiseCommandChanges is handed to the list as a callback, so selection and
 * load changes re-evaluate every created command and recompute the selected total.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using Workbook = Telerik.Windows.Documents.Spreadsheet.Model.Workbook;
using Worksheet = Telerik.Windows.Documents.Spreadsheet.Model.Worksheet;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    /// <summary>
    /// Tab view model whose refresh parameter is the selected accounting company wrapper; the
    /// commands read the company id and inactive flag from the base class's Parameter.
    /// </summary>
    public class CrewAvailableForPostingTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Class Constructor
        /// <summary>
        /// Design-time constructor: only in design mode does it build a list for a literal company
        /// id, so the designer has something to bind to.
        /// </summary>
        public CrewAvailableForPostingTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "CREW AVAILABLE FOR POSTING", false)
        {
            if (IsInDesignMode)
            {
                InvoiceList = new CrewAvailableForPostingCollectionViewModel(Common.Services.Default.NavigationContext.DesignContext(), "3480", false, null, InvoiceStatusCategory.Filtered, null, false);
            }
        }

        /// <summary>
        /// Builds one unselected wrapper per AccountsPayableListAdditionalColumnsEnum value, so the
        /// column picker starts with every extra column switched off.
        /// </summary>
        public CrewAvailableForPostingTabViewModel(INavigationContext context) : base(context, "CREW AVAILABLE FOR POSTING", false)
        {
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(
                EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper()
                {
                    IsSelected = false,
                    AdditionalColumn = x
                }).ToList());
        }
        #endregion

        #region Public Members
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }
        /// <summary>
        /// Passed into the list's constructor, so changing it means building a new list (see
        /// SetSelectedColumnsNumber) rather than just toggling a grid column.
        /// </summary>
        public bool IsAccountColumnVisible
        {
            get { return _isAccountColumnVisible; }
            set { Set(() => IsAccountColumnVisible, ref _isAccountColumnVisible, value); }
        }
        public bool IsEnteredByColumnVisible
        {
            get { return _isEnteredByColumnVisible; }
            set { Set(() => IsEnteredByColumnVisible, ref _isEnteredByColumnVisible, value); }
        }
        /// <summary>
        /// Sum of FunctionalAmount over the selected invoices, recomputed in RaiseCommandChanges;
        /// it falls back to 0 when there is no list or selection collection.
        /// </summary>
        public decimal TotalFunctionalAmount
        {
            get { return _totalFunctionalAmount; }
            set { Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value); }
        }
        /// <summary>
        /// Set from a permission key in SetActionsVisibility; it also decides whether the memo
        /// entry goes into the context menu.
        /// </summary>
        public bool IsCreateMemoActionVisible
        {
            get { return _isCreateMemoActionVisible; }
            set { Set(() => IsCreateMemoActionVisible, ref _isCreateMemoActionVisible, value); }
        }

        public bool IsPostInvoicesVisible
        {
            get { return _isPostInvoicesVisible; }
            set { Set(() => IsPostInvoicesVisible, ref _isPostInvoicesVisible, value); }
        }
        public bool IsRollbackInvoiceVisible
        {
            get { return _isRollbackInvoiceVisible; }
            set { Set(() => IsRollbackInvoiceVisible, ref _isRollbackInvoiceVisible, value); }
        }
        /// <summary>
        /// Rebuilt on each Refresh from the permission flags; the View entry is added in every
        /// case.
        /// </summary>
        public List<MenuItem> InvoiceContextMenu
        {
            get { return _invoiceContextMenu; }
            set { Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value); }
        }
        public CrewAvailableForPostingCollectionViewModel InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }
        /// <summary>
        /// Display name built from the company id and current short date; the export file itself is
        /// named separately in ExportAvailableForPostingListAsync.
        /// </summary>
        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        /// <summary>
        /// Commands are created lazily on first read, which is why RaiseCommandChanges null-checks
        /// each backing field and only notifies commands that exist.
        /// </summary>
        public RelayCommand PostInvoicesCommand { get { return _postInvoicesCommand ?? (_postInvoicesCommand = new RelayCommand(PostInvoiceList, CanPostInvoiceList)); } }
        public RelayCommand RollbackInvoiceCommand { get { return _rollbackInvoiceCommand ?? (_rollbackInvoiceCommand = new RelayCommand(RollbackInvoice, CanRollbackInvoice)); } }
        public RelayCommand DisplayInvoiceDetailCommand { get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail)); } }
        public RelayCommand CreateInvoiceMemoCommand { get { return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo)); } }
        /// <summary>
        /// Has no can-execute predicate, so the column checkboxes stay enabled;
        /// SetSelectedColumnsNumber ignores arguments that are not column wrappers.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand { get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber)); } }
        public RelayCommand<CrewAccountsPayableInvoiceViewModel> DownloadInvoiceDocumentCommand { get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<CrewAccountsPayableInvoiceViewModel>(DownloadInvoiceDocument)); } }
        public RelayCommand DisplayBeneficiaryBankDetailCommand { get { return _displayBeneficiaryBankDetailCommand ?? (_displayBeneficiaryBankDetailCommand = new RelayCommand(ShowBeneficiaryBankDetail, CanShowBeneficiaryBankDetail)); } }
        /// <summary>
        /// Has no can-execute predicate; ExportAvailableForPostingList checks the list's load state
        /// itself and warns instead.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand { get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportAvailableForPostingList)); } }


        #endregion

        #region Public Methods
        /// <summary>
        /// Order matters: Reset clears the flags and disposes the old list before
        /// SetActionsVisibility re-reads permissions. A new list is built only when a parameter
        /// with a financial-year start is given; otherwise InvoiceList stays null, the commands
        /// disable and the total becomes 0.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            Reset();
            SetActionsVisibility();

            if (parameter != null && ( parameter.FinancialYearStart != null || parameter.FinancialYearStartDate != null))
            {
                InvoiceList = new CrewAvailableForPostingCollectionViewModel(NavigationContext, parameter.AccountingCompanyId, IsAccountColumnVisible, RaiseCommandChanges, InvoiceStatusCategory.Filtered, DefaultSelectedInvoice, false);
                // DefaultSelectedInvoice is consumed by one list build and then cleared, so a
                // later refresh does not reselect it.
                DefaultSelectedInvoice = null;
                // The list loads asynchronously, so command availability is re-evaluated again
                // once loading finishes.
                InvoiceList.OnRefreshComplete = () => RaiseCommandChanges();
                // Invoices left out of the last posting are handed to the new list exactly once
                // and then forgotten.
                InvoiceList.NonProcessedInvoices = _nonProcessedInvoices;
                _nonProcessedInvoices = null;
                Search();
                // With no placeholders, string.Format returns the concatenation unchanged; for
                // company "ABC" this gives "ABC_Available For Posting_" followed by today's short
                // date in the current culture.
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Available For Posting_" + DateTime.Now.ToShortDateString());
                _coy_Id = string.Empty;
                // The company id and display name are kept for the export file name and the
                // worksheet title.
                _coy_Id = Parameter.AccountingCompanyId;
                _coyIdShortName = parameter.AccountingCompanyDisplay;
            }

            RaiseCommandChanges();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Each security key's Permission flag gates one action. The context menu is rebuilt after
        /// the flags because SetContextMenu reads them.
        /// </summary>
        private void SetActionsVisibility()
        {
            IsPostInvoicesVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "EDD71A14-FC26-43FE-AFCF-C66C36B1CF8E").Permission;
            IsRollbackInvoiceVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "705BB437-5917-4CCC-A838-224B9261ED9B").Permission;
            IsCreateMemoActionVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "FBB6CD97-BFFC-43C0-96A2-D4B659D42EAF").Permission;

            SetContextMenu();
        }

        /// <summary>
        /// A fresh list replaces the old one, so the menu reflects only the permissions just read.
        /// </summary>
        private void SetContextMenu()
        {
            InvoiceContextMenu = new List<MenuItem>();
            if (IsPostInvoicesVisible)
            {
                InvoiceContextMenu.Add(new MenuItem() { Label = "Post Invoices", Command = PostInvoicesCommand, Icon = "PostInvoiceGeometry" });
            }
            if (IsRollbackInvoiceVisible)
            {
                InvoiceContextMenu.Add(new MenuItem() { Label = "Rollback Invoice", Command = RollbackInvoiceCommand, Icon = "RollbackGeometry" });
            }
            if (IsCreateMemoActionVisible)
            {
                InvoiceContextMenu.Add(new MenuItem() { Label = "Create Invoice Memo", Command = CreateInvoiceMemoCommand, Icon = "PlusGeometry" });
            }
            InvoiceContextMenu.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
        }
        /// <summary>
        /// The old list gets CleanupItems and Cleanup before the reference is dropped, so its items
        /// and handlers are released before a replacement is built.
        /// </summary>
        private void Reset()
        {
            IsPostInvoicesVisible = false;
            IsRollbackInvoiceVisible = false;
            IsCreateMemoActionVisible = false;
            if (InvoiceList != null)
            {
                InvoiceList.CleanupItems();
                InvoiceList.Cleanup();
                InvoiceList = null;
            }
        }
        /// <summary>
        /// Reloads the current list and re-evaluates commands. It is also the rollback dialog's
        /// completion callback and the body of RefreshOnApproval.
        /// </summary>
        private void Search()
        {
            InvoiceList.Refresh();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Called with the toggled column wrapper. Null or non-wrapper arguments do nothing. The
        /// selected count is recomputed for every toggle, but only Account and EnteredBy change
        /// anything else.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper _item = null;
            if (item != null)
            {
                _item = item as AccountsPayableListAdditionalColumnsWrapper;
            }
            if (AdditionalColumnsWrapper != null && _item != null)
            {
                // For example, with Account and EnteredBy both checked the count is 2, whichever
                // one was just toggled.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected == true).Count();
                if (_item.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountColumnVisible = _item.IsSelected;
                    // The Account flag is a constructor argument of the list, so a new list is
                    // built with it and loaded.
                    InvoiceList = new CrewAvailableForPostingCollectionViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountColumnVisible, RaiseCommandChanges, InvoiceStatusCategory.Filtered, DefaultSelectedInvoice, false);
                    Search();
                }
                else if (_item.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByColumnVisible = _item.IsSelected;
                }
                // Clears any pending default selection and refreshes the display file name with
                // today's date.
                DefaultSelectedInvoice = null;
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Available For Posting_" + DateTime.Now.ToShortDateString());
            }
        }


        /// <summary>
        /// A memo needs exactly one selected invoice and an active company.
        /// </summary>
        private bool CanCreateInvoiceMemo()
        {
            return Parameter != null && InvoiceList != null && InvoiceList.SelectedItemCount == 1 && !Parameter.IsCoyInactive;
        }
        /// <summary>
        /// Builds the memo header from the single selected invoice's voucher and header id. The
        /// journal type text comes from the Memo enum description.
        /// </summary>
        private void CreateInvoiceMemo()
        {
            var invHeader = new InvoiceHeader()
            {
                AccountingCompanyID = Parameter.AccountingCompanyId,
                VoucherNumber = InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                InvoiceHeaderId = InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId,
                JournalTypeDescription = EnumsHelper.GetDescription<JournalType>(JournalType.Memo)
            };

            VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, invHeader);
        }

        /// <summary>
        /// Enabled only for exactly one selection; ShowInvoiceDetail then takes the first selected
        /// item.
        /// </summary>
        private bool CanShowInvoiceDetail()
        {
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }

        private void ShowInvoiceDetail()
        {
            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedItemCount > 0)
            {
                // The memo permission flag is passed through, so the detail dialog receives the
                // same permission this tab used.
                VMService.ModuleNavigationService.AccountsPayable.NavigateCrewInvoiceDetailDialogView(NavigationContext,
                    Parameter.AccountingCompanyId, InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                    InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId, IsCreateMemoActionVisible);
            }
        }
        /// <summary>
        /// Rollback needs exactly one selected item whose entity has a non-empty AstId, and an
        /// active company.
        /// </summary>
        private bool CanRollbackInvoice()
        {
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1
                 && InvoiceList.SelectedItems.First().Entity != null && !string.IsNullOrEmpty(InvoiceList.SelectedItems.First().Entity.AstId)
                 && Parameter != null && !Parameter.IsCoyInactive;
        }

        private void RollbackInvoice()
        {
            // A null IsRollbackDisabled counts as allowed; only an explicit true blocks rollback,
            // with an error naming the invoice's Origin.
            if (InvoiceList.SelectedItems.FirstOrDefault().Entity.IsRollbackDisabled != null && InvoiceList.SelectedItems.FirstOrDefault().Entity.IsRollbackDisabled.Value)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Messages.RollbackDisableMessage, InvoiceList.SelectedItems.FirstOrDefault().Entity.Origin));

                return;
            }

            if (InvoiceList != null && InvoiceList.SelectedItems.FirstOrDefault() != null && Parameter != null)
            {
                AccountsPayableInvoice invoice = new AccountsPayableInvoice()
                {
                    VoucherNumber = InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                    InvoiceNumber = InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceNumber
                };
                // Search is the dialog's completion callback, so the list reloads after the
                // rollback. The dialog view model is kept so Cleanup can release it.
                _rollbackInvoice = new InvoiceCommentDialogViewModel(NavigationContext, InvoiceCommentFunctionality.Rollback, Parameter.AccountingCompanyId, invoice, Search);
                VMService.DialogService.ShowInContext("AccountsPayable", "InvoiceCommentDialogView", _rollbackInvoice, NavigationContext);
            }
        }

        /// <summary>
        /// Opens the posting dialog with a label and the selected invoices, plus two callbacks: one
        /// that posts with the chosen date, and one that drops invalid invoices from the selection.
        /// </summary>
        private void PostInvoiceList()
        {
            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                string invoiceNumber = null;

                // With three invoices selected the label is "Multi"; with one it is that invoice's
                // number.
                if (InvoiceList.SelectedItemCount > 0)
                {
                    if (InvoiceList.SelectedItemCount > 1)
                        invoiceNumber = "Multi";
                    else if (InvoiceList.SelectedItemCount == 1)
                        invoiceNumber = InvoiceList.SelectedItems.Select(x => x.Entity.InvoiceNumber).FirstOrDefault()
                            .ToString();
                }

                VMService.ModuleNavigationService.AccountsPayable.CrewPostInvoiceDialog(NavigationContext, Parameter,
                    invoiceNumber, InvoiceList.SelectedItems.ToList(), GetPostInvoiceDateVMSave, SelectInvalidInvoices);

            }
        }
        /// <summary>
        /// Posting needs a non-empty list and at least one selected invoice.
        /// </summary>
        private bool CanPostInvoiceList()
        {
            return InvoiceList != null && InvoiceList.Any() && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any();
        }
        /// <summary>
        /// Adapts the awaitable PostInvoice to the dialog's date callback; the dialog gets no task
        /// back to wait on.
        /// </summary>
        private async void GetPostInvoiceDateVMSave(DateTime? date)
        {
            await PostInvoice(date);
        }

        /// <summary>
        /// Posts the selected vouchers and maps the service's failures back onto the grid rows. The
        /// date must be non-null because date.Value is read for the request and for the cutoff
        /// message.
        /// </summary>
        private async Task PostInvoice(DateTime? date)
        {
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                AddIsBusy();
                AccountsPayablePostingSummary validationResults = null;
                // The cancellation token is replaced before the call, so a newer posting or
                // document download supersedes this one. A cancellation leaves validationResults
                // null and skips all reporting.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    validationResults = await VMService.DataService.AccountsServiceCoreAPI.CrewAllotmentInvoicePosting(new CrewAllotmentInvoicePostingRequest()
                    {
                        AccountingCompanyId = Parameter.AccountingCompanyId,
                        PostingDate = date.Value,
                        VoucherIds = InvoiceList.SelectedItems.Select(x => x.Entity.VoucherNumber).ToList()
                    }, cancelToken);

                }
                catch (OperationCanceledException)
                {
                }

                RemoveIsBusy();
                if (validationResults != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
                {
                    // Pairs each selected invoice with the failed vouchers of the same
                    // VoucherNumber. For example, if V1 and V2 are selected and only V2 failed, V1
                    // gets an empty group and V2 gets one entry.
                    var selectedVouchersWithFailures = InvoiceList.SelectedItems.GroupJoin(validationResults.FailedVouchers,
                        selected => selected.Entity.VoucherNumber,
                        fv => fv.VoucherNumber,
                        (selected, g) => new { SelectedInvoices = selected, ValidationErrors = g }).ToList();

                    // The count is taken before the loop because the totals below compare against
                    // it.
                    int selectedInvoicesCount = InvoiceList.SelectedItemCount;
                    selectedVouchersWithFailures.ForEach(fv =>
                        {
                            var validationErrors = fv.ValidationErrors.Any();

                            // The first matching failure's error list replaces the row's errors.
                            // Rows that passed have any errors from an earlier attempt cleared.
                            if (validationErrors)
                            {
                                fv.SelectedInvoices.PostingValidationErrorsList = fv.ValidationErrors.First().ValidationErrors;
                            }
                            else
                            {
                                if (fv.SelectedInvoices.PostingValidationErrorsList != null)
                                    fv.SelectedInvoices.PostingValidationErrorsList.Clear();
                            }
                            if (fv.SelectedInvoices.Entity != null)
                            {
                                // A posting date before the ledger cutoff adds the same message to
                                // every selected row, so every row then counts as failed.
                                if (validationResults.IsPostingDateBeforeCutOff)
                                {
                                    fv.SelectedInvoices.PostingValidationErrorsList.Add(
                                     string.Format(Messages.InvoicePostingDateBeforePurchaseLedgerCutOffDateMessage,
                                     date.Value.ToString(Constants.ApplicationDateFormat)));
                                }
                            }
                        });

                    // Failed invoices are the selected rows left with a non-empty error list after
                    // the loop.
                    var failedInvoiceList = selectedVouchersWithFailures != null ? selectedVouchersWithFailures.Where(x => x.SelectedInvoices.PostingValidationErrorsList != null && x.SelectedInvoices.PostingValidationErrorsList.Any()).Select(x => x.SelectedInvoices).ToList() : new List<CrewAccountsPayableInvoiceViewModel>();
                    var successInvoiceCount = 0;

                    // For example, 5 selected with 2 failed gives 3 successes. A
                    // concurrent-processing error keeps the success count at 0.
                    if (validationResults != null && !validationResults.IsConcurrentProcessError)
                        successInvoiceCount = selectedInvoicesCount - failedInvoiceList.Count;

                    // The summary dialog appears only when something failed; otherwise a single
                    // success alert is shown.
                    if (failedInvoiceList.Any())
                    {
                        VMService.ModuleNavigationService.AccountsPayable.CrewPostInvoiceSummaryDialogView(
                            NavigationContext, selectedInvoicesCount, successInvoiceCount, failedInvoiceList);
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoicePostSussessMessage);
                    }
                }


            }

            // Sent even when nothing was posted or the call was cancelled, using the navigation
            // context id as the token, so only listeners registered for this context react.
            Messenger.Default.Send(InvoiceCommentFunctionality.SelectForPayment, NavigationContext.ID);
        }

        /// <summary>
        /// The dialog's invalid-invoice callback. A non-null argument that is not a List of these
        /// view models throws InvalidCastException on the cast.
        /// </summary>
        private void SelectInvalidInvoices(object invalidInvoiceList)
        {
            List<CrewAccountsPayableInvoiceViewModel> invalidItems = null;
            if (invalidInvoiceList != null)
                invalidItems = (List<CrewAccountsPayableInvoiceViewModel>)invalidInvoiceList;

            if (invalidItems != null && invalidItems.Any())
            {
                // Stored for the next Refresh, which hands them to the new list; they are also
                // removed from the selection so the posting that follows leaves them out.
                _nonProcessedInvoices = invalidItems;
                foreach (var item in invalidItems)
                {
                    InvoiceList.SelectedItems.Remove(item);
                }
            }
        }

        /// <summary>
        /// Passed to each list as its change callback, so selection and load changes re-evaluate
        /// every created command's can-execute and the selected total.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null)
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();

            if (_postInvoicesCommand != null)
                _postInvoicesCommand.RaiseCanExecuteChanged();

            if (_rollbackInvoiceCommand != null)
                _rollbackInvoiceCommand.RaiseCanExecuteChanged();

            if (_exportCommand != null)
                _exportCommand.RaiseCanExecuteChanged();

            if (_createInvoiceMemoCommand != null)
                _createInvoiceMemoCommand.RaiseCanExecuteChanged();

            if (_displayBeneficiaryBankDetailCommand != null)
                _displayBeneficiaryBankDetailCommand.RaiseCanExecuteChanged();

            if (InvoiceList != null && InvoiceList.SelectedItems != null)
            {
                // For example, selections worth 100.50 and 200 give 300.50.
                TotalFunctionalAmount = InvoiceList.SelectedItems.Sum(x => x.Entity.FunctionalAmount);
            }
            else
            {
                TotalFunctionalAmount = 0;
            }
        }

        /// <summary>
        /// Ignores the flag and simply reloads through Search.
        /// </summary>
        private void RefreshOnApproval(bool obj)
        {
            Search();
        }

        /// <summary>
        /// Starts the download without awaiting it; the task is kept only in a local variable.
        /// </summary>
        private void DownloadInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            Task task = GetInvoiceDocument(selectedDocument);
        }
        /// <summary>
        /// Asks the document service for a local file path for the invoice's document and opens it
        /// with the shell when the path is not blank. A null item or entity does nothing.
        /// </summary>
        private async Task GetInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                string path = string.Empty;
                // Shares the replace-the-token step with posting, so only the most recent of these
                // operations holds the current token.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        EttId = selectedDocument.Entity.DocumentEttId,
                        IndId = selectedDocument.Entity.DocumentId,
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, customQueue: null, token: cancelToken);
                    if (!String.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Bank details need exactly one selection. ShowBeneficiaryBankDetail then also needs a
        /// non-blank PtaId on the list's SelectedItem.
        /// </summary>
        public bool CanShowBeneficiaryBankDetail()
        {
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }

        public void ShowBeneficiaryBankDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItem != null && !string.IsNullOrWhiteSpace(InvoiceList.SelectedItem.PtaId))
            {
                var parameters = new Dictionary<string, object> { { "PeriodTranAllotmentId", InvoiceList.SelectedItem.PtaId } };
                VMService.ModuleNavigationService.AccountsPayable.NavigateBeneficiaryBankDetailView(NavigationContext, parameters);
            }
        }
        /// <summary>
        /// Export runs only when the list is idle and fully paged in, or empty, so the workbook
        /// holds every row. Otherwise a warning is shown. The grid is stored because SetCulture and
        /// CreateWorkbook read it from the field.
        /// </summary>
        private async void ExportAvailableForPostingList(VGridView grid)
        {
            if (InvoiceList != null && !InvoiceList.IsBusy && (InvoiceList.IsAllPagesLoaded || !InvoiceList.Any()))
            {
                _dataGrid = grid;
                await ExportAvailableForPostingListAsync();
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }

        }
        /// <summary>
        /// Switches to the grid's culture, builds the workbook, writes it to memory, hands it to
        /// the document download service, restores the culture and opens the saved file.
        /// </summary>
        private async Task ExportAvailableForPostingListAsync()
        {
            SetCulture();

            // Formats
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // Hour, minute and second are not zero-padded; for company ABC at 14:05:09 the name
            // ends in "14-5-9".
            string fileName = string.Format("AvailableForPosting_{0}_{1} {2}-{3}-{4}", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            // Save to stream
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);


            // The stream is rewound after writing so the download service reads the workbook from
            // its first byte.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension comes from the xlsx provider's first supported extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // The culture is restored only after the awaited download returns, so date and number
            // text in the workbook was produced under the grid's culture.
            RestoreCulture();
            if (!string.IsNullOrEmpty(path))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                System.Diagnostics.Process.Start(path);
            }
        }
        /// <summary>
        /// Switches the thread culture only when the grid respects its localization language and
        /// that culture differs by name. Only then is the old culture saved, so RestoreCulture does
        /// nothing when no switch happened.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;

                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;

                _cultureToRestore = null;
            }
        }
        /// <summary>
        /// Builds one worksheet from the grid. Bound columns are taken in display order and the
        /// first is dropped. Undo history is off during the bulk writes. The header row is written
        /// only if the grid shows headers, and that choice shifts where data rows start.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();

            Worksheet worksheet = workbook.Worksheets.Add();

            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            // Remove First Column since its not Needed.
            columns.Remove(columns.FirstOrDefault());

            // The column widths come from the shared spreadsheet helper, given the grid's group
            // descriptor count and the remaining columns.
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            SetFormatForColumn(worksheet, columns);
            int headerRowsCount = 0;
            if (grid.ShowColumnHeaders)
            {
                //Header
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                headerRowsCount = 1;
            }

            //Data	 
            AddDataRows(workbook, worksheet, headerRowsCount, 0, grid.Items, columns);



            return workbook;
        }

        /// <summary>
        /// The loop index is a column index despite its name. Each sheet column gets Arial at 8pt
        /// (converted to pixels), wrapping, the grid column's visibility and an alignment; any
        /// alignment other than Left or Right, such as Justify, becomes Center.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fontFamily = new ThemableFontFamily(new FontFamily("Arial"));
            for (int rowIndex = 0; rowIndex < columns.Count; rowIndex++)
            {
                worksheet.Columns[rowIndex].SetFontFamily(fontFamily);
                worksheet.Columns[rowIndex].SetIsWrapped(true);
                worksheet.Columns[rowIndex].SetFontSize(PointToPixelConverter(8));

                worksheet.Columns[rowIndex].SetHidden(!columns[rowIndex].IsVisible);

                var textAlign = columns[rowIndex].TextAlignment;
                if (textAlign == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[rowIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlign == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[rowIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[rowIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }

        }

        /// <summary>
        /// The group descriptor count is overwritten with 0, so headers always start in the first
        /// column. Header text goes into the third row (index 2), below the two-row title. A
        /// TextBlock header uses its Text, another non-null header uses ToString, and a null header
        /// leaves the cell empty but styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            //For the header section
            numberOfGroupDescriptors = 0;
            int startColumnIndex = numberOfGroupDescriptors;
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            // Registers a named style once per workbook; the header cells then reference it by
            // name.
            CellStyle headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom);
            headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);

            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                if (columns[columnIndex].Header is TextBlock)
                    worksheet.Cells[2, startColumnIndex + columnIndex].SetValue(((columns[columnIndex].Header as TextBlock).Text));
                else if (columns[columnIndex].Header != null)
                    worksheet.Cells[2, startColumnIndex + columnIndex].SetValue(columns[columnIndex].Header.ToString());

                worksheet.Cells[2, startColumnIndex + columnIndex].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title and data rows. Rows 0–1 hold the title merged across all columns, row 2
        /// the header, and item i goes to row startRowIndex + i + 2. With headers, the first item
        /// therefore lands on row 3.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle defaultRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
            defaultRowStyle = SpreadsheetHelper.SetGridDataRowStyle(defaultRowStyle);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("AVAILABLE FOR POSTING  - {0}", _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill patternFill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(patternFill);
            
            // Runs items.Count + 3 times so row heights cover the title, header and every data
            // row: 30pt for the header row and 20pt elsewhere. Cell values are written only for
            // indexes below items.Count.
            for (int rowIndex = 0; rowIndex < items.Count + 3; rowIndex++)
            {
                if (rowIndex == 2)
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                if (rowIndex >= items.Count)
                    continue;

                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {

                    // Dates become date-only short strings in the current culture. Decimals are
                    // rounded to two places and stored as numbers with a thousands format, so
                    // 1234.567 is written as 1234.57 and shown as 1,234.57.
                    object value = columns[columnIndex].GetValueForItem(items[rowIndex]);
                    if ((value != null) && (value is DateTime))
                    {
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    if ((value != null && value is decimal))
                    {
                        value = Decimal.Round((Decimal)value, 2);
                    }


                    int row = startRowIndex + rowIndex + 2;
                    int column = startColumnIndex + columnIndex;
                    if ((value != null && value is decimal))
                    {
                        double num1 = 0;
                        // The decimal is turned into text and parsed back with the same current
                        // culture, so the decimal separator round-trips.
                        num1 = Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[row, column].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[row, column].SetValue(num1);
                    }
                    else
                    {
                        // Every other value is written as its text, and null stays an empty cell.
                        worksheet.Cells[row, column].SetValue(value != null ? value.ToString() : null);
                    }

                    worksheet.Cells[row, column].SetStyleName("GridDataRowStyle");
                }
            }
        }


        /// <summary>
        /// Converts points to pixels at 0.75 points per pixel (96 DPI): 8pt becomes about 10.67px
        /// and 60pt becomes 80px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Releases the column wrappers, menu and rollback dialog, and drops every cached command
        /// so any later access creates new ones. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.Cleanup();
                AdditionalColumnsWrapper = null;
            }
            if (InvoiceContextMenu != null)
            {
                InvoiceContextMenu.Clear();
                InvoiceContextMenu = null;
            }

            if (_rollbackInvoice != null)
            {
                _rollbackInvoice.Cleanup();
                _rollbackInvoice = null;
            }

            _additionalColumnCheckUncheckedCommand = null;
            _createInvoiceMemoCommand = null;
            _displayInvoiceDetailCommand = null;
            _rollbackInvoiceCommand = null;
            _postInvoicesCommand = null;
            _exportCommand = null;
            _cultureToRestore = null;
            _dataGrid = null;
            _downloadInvoiceDocumentCommand = null;
            _displayBeneficiaryBankDetailCommand = null;
            base.Cleanup();
        }

        #endregion
        #region Class Variables
        /// <summary>
        /// Non-null only between a SetCulture that actually switched cultures and the matching
        /// RestoreCulture.
        /// </summary>
        private CultureInfo _cultureToRestore;
        string _coy_Id;
        string _coyIdShortName;
        /// <summary>
        /// Set by SelectInvalidInvoices and consumed by the next Refresh, which clears it after
        /// handing it to the new list.
        /// </summary>
        private List<CrewAccountsPayableInvoiceViewModel> _nonProcessedInvoices = null;
        /// <summary>
        /// Public field read by each list build and cleared afterwards, so a caller can preselect
        /// one invoice for the next load.
        /// </summary>
        public string DefaultSelectedInvoice;
        private bool _isCreateMemoActionVisible;
        private InvoiceCommentDialogViewModel _rollbackInvoice = null;
        private bool _isPostInvoicesVisible;
        private bool _isRollbackInvoiceVisible;
        private List<MenuItem> _invoiceContextMenu;
        private decimal _totalFunctionalAmount;
        private bool _isAccountColumnVisible;
        private bool _isEnteredByColumnVisible;
        private CrewAvailableForPostingCollectionViewModel _invoiceList;
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private string _exportFileName;
        /// <summary>
        /// Holds the grid passed to the export command; it is used by the export steps and cleared
        /// in Cleanup.
        /// </summary>
        private VGridView _dataGrid = null;

        private RelayCommand _postInvoicesCommand = null;
        private RelayCommand _rollbackInvoiceCommand = null;
        private RelayCommand _displayInvoiceDetailCommand = null;
        private RelayCommand _createInvoiceMemoCommand = null;
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand = null;
        private RelayCommand<CrewAccountsPayableInvoiceViewModel> _downloadInvoiceDocumentCommand = null;
        private RelayCommand _displayBeneficiaryBankDetailCommand;
        private RelayCommand<VGridView> _exportCommand;
        #endregion
    }
}
