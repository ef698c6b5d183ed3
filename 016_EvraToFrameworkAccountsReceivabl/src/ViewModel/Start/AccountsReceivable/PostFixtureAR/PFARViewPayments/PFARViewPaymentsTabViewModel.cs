/*
 * Runs the view-payments tab for one accounting company: a payment list filtered by company and an
 * optional current-year flag, plus commands to post a reversal, open the linked invoice and export
 * the grid to an xlsx file. Refresh takes a new company, resets the year flag to true, rebuilds
 * the list and recreates the context menu. The list is rebuilt whenever the year flag changes, and
 * each rebuild passes RaiseCommandChanges as the selection callback, so selecting rows re-enables
 * or disables the commands. A reversal goes from PostReversal to a confirmation dialog, then
 * ConfirmPostReversal checks the allowed date window, calls the accounts service and reloads the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Framework.Common.Module.Helper.Data;
using System.IO;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using System.Diagnostics;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable;
using System.Windows;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARViewPayments
{
    public class PFARViewPaymentsTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private PFARViewPaymentsCollectionViewModel _paymentList;
        /// <summary>
        /// Besides filtering the list, this flag gates CanPostReversal: reversal is offered only
        /// while it is true.
        /// </summary>
        private Boolean _isCurrentYearOnly;
        private AccountingCompanyPreviewWrapperViewModel _accountingCompanyPreviewWrapperViewModel;
        private List<MenuItem> _contextMenu;
        private Boolean _postReversalvisible;
        /// <summary>
        /// Company display text, used only in the export header.
        /// </summary>
        private String _coyIdShortName;

        /// <summary>
        /// Recreated empty by every PaymentRefresh and filled from the selected payment just before
        /// the reversal call.
        /// </summary>
        private PFARRevInvRequest _pFARRevInvRequest;

        public PFARViewPaymentsCollectionViewModel PaymentList
        {
            get { return _paymentList; }
            set { Set(() => PaymentList, ref _paymentList, value); }
        }

        public Boolean IsCurrentYearOnly
        {
            get
            {
                return _isCurrentYearOnly;
            }
            set
            {
                // Set returns true only when the value really changes, so the list is rebuilt once
                // per toggle and only after a list already exists.
                if(Set(() => IsCurrentYearOnly, ref _isCurrentYearOnly, value))
                {
                    if(PaymentList != null)
                    {
                        PaymentRefresh();
                    }
                }
            }
        }

        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }
            set
            {
                Set(() => ContextMenu, ref _contextMenu, value);
            }
        }

        public Boolean PostReversalVisible
        {
            get
            {
                return _postReversalvisible;
            }
            set
            {
                Set(() => PostReversalVisible, ref _postReversalvisible, value);
            }
        }

        public PFARRevInvRequest PFARRevInvRequest
        {
            get
            {
                return _pFARRevInvRequest;
            }
            set
            {
                Set(() => PFARRevInvRequest, ref _pFARRevInvRequest, value);
            }
        }

        private RelayCommand _postReversalCommand;
        public RelayCommand PostReversalCommand
        {
            // Commands are created lazily, which is why RaiseCommandChanges checks them for null
            // first.
            get { return _postReversalCommand ?? (_postReversalCommand = new RelayCommand(PostReversal, CanPostReversal)); }
        }

        private RelayCommand _viewInvoiceCommand;
        public RelayCommand ViewInvoiceCommand
        {
            get { return _viewInvoiceCommand ?? (_viewInvoiceCommand = new RelayCommand(ViewInvoice, CanViewInvoice)); }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            // No can-execute check is given, so export is always enabled.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export)); }
        }

        /// <summary>
        /// Design-time constructor using a design navigation context.
        /// </summary>
        public PFARViewPaymentsTabViewModel()
            : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        { }

        public PFARViewPaymentsTabViewModel(INavigationContext context)
            : base(context, "VIEW PAYMENTS")
        {
           
        }

        /// <summary>
        /// Discards the current list and builds a new one from the stored company and year flag;
        /// with no company, PaymentList stays null and both selection commands report false.
        /// </summary>
        public void PaymentRefresh()
        {
            if (PaymentList != null)
            {
                // The old list is cleaned up before it is replaced so it drops its callback and
                // request.
                PaymentList.Cleanup();
                PaymentList = null;
            }

            _pFARRevInvRequest = new PFARRevInvRequest();

            if (_accountingCompanyPreviewWrapperViewModel != null)
            {
                PFARInvRequest searchRequest = new PFARInvRequest()
                {
                    PFARInvSearchRequest = new PFARInvSearchRequest()
                    {
                        CoyId = _accountingCompanyPreviewWrapperViewModel.AccountingCompanyId,
                        OnlyCurrentYear = _isCurrentYearOnly
                    }
                };

                // Passing RaiseCommandChanges as the selection callback makes each selection
                // change refresh the commands' enabled state.
                PaymentList = new PFARViewPaymentsCollectionViewModel(NavigationContext, RaiseCommandChanges, searchRequest);
                Search();
            }
        }

        /// <summary>
        /// Resets the tab for a new company: the year flag is written to the field and announced by
        /// hand so the setter's rebuild does not run, and the single PaymentRefresh below rebuilds
        /// with the new company.
        /// </summary>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            _isCurrentYearOnly = true;
            RaisePropertyChanged(() => IsCurrentYearOnly);

            if (parameter != null)
            {
                _coyIdShortName = Parameter.AccountingCompanyDisplay;
            }

            if (parameter != null)
            {
                _coyIdShortName = Parameter.AccountingCompanyDisplay;
            }

            // Must be assigned before PaymentRefresh, which reads it to build the search request.
            _accountingCompanyPreviewWrapperViewModel = parameter;
            PaymentRefresh();
            // A new menu is built on every refresh; the field is assigned directly, so no
            // ContextMenu change notification is raised here.
            _contextMenu = new List<MenuItem>();
            _contextMenu.Add(new MenuItem()
            {
                Label = "Post Reversal",
                Command = PostReversalCommand,
                Icon = "PostInvoiceGeometry",
            });

            base.Refresh(parameter);
            _contextMenu.Add(new MenuItem()
            {
                Label = "Display Details",
                Command = ViewInvoiceCommand,
                Icon = "ViewGeometry",
            });
            base.Refresh(parameter);
        }

        /// <summary>
        /// Loads the new list and re-checks the commands; the check runs even when there is no
        /// list, so both selection commands become disabled.
        /// </summary>
        private void Search()
        {
            if (PaymentList != null)
            {
                AddIsBusy();
                PaymentList.Refresh();
                RemoveIsBusy();
            }

            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            if (_postReversalCommand != null)
            {
                _postReversalCommand.RaiseCanExecuteChanged();
            }

            if (_viewInvoiceCommand != null)
            {
                _viewInvoiceCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// True only in current-year mode with exactly one payment selected; with two rows
        /// selected, or with the year flag off, it returns false.
        /// </summary>
        public Boolean CanPostReversal()
        {
            if (_isCurrentYearOnly)

                return PaymentList != null && PaymentList.SelectedItems != null && PaymentList.SelectedItems.Count() == 1;
            else
                return false;

        }

        /// <summary>
        /// Dialog callback: a null or false answer makes Convert.ToBoolean return false, so nothing
        /// happens.
        /// </summary>
        private async void ConfirmPostReversal(Boolean? postreversal)
        {
            if (Convert.ToBoolean(postreversal))
            {
                // A payment without a transaction date is validated as if dated today.
                DateTime transactionDate = PaymentList.SelectedItem.Entity.TransactionDate.HasValue ? PaymentList.SelectedItem.Entity.TransactionDate.Value : DateTime.Today;
                // Upper end of the allowed window is 18 months from today; one extra day is added
                // when it is passed to the validation.
                DateTime poAllowedDate = DateTime.Today.Date.AddMonths(18);
                // Lower end is the day after the general ledger cutoff, so a cutoff on the last
                // day of a month allows dates from the first of the next month; with no cutoff it
                // is today.
                DateTime leastAgentADVSelectableDate = ((AccountingCompanyPreviewViewModel)Parameter).GeneralLedgerCutOffDate.HasValue
                                                           ? ((AccountingCompanyPreviewViewModel)Parameter).GeneralLedgerCutOffDate.Value.AddDays(1)
                                                           : DateTime.Today;

                // The company wrapper decides whether the transaction date fits between these two
                // bounds; the result chooses between posting and the error below.
                Boolean isValid = _accountingCompanyPreviewWrapperViewModel.CalculateValidations(transactionDate, leastAgentADVSelectableDate, poAllowedDate.AddDays(1));

                if (isValid)
                {
                    UpdateResponse<Boolean> result = new UpdateResponse<bool>();
                    // The current token is released and a fresh one created for this call.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    AddIsBusy();

                    // CanPostReversal guarantees exactly one selected row, so index 0 is that
                    // payment.
                    var item = PaymentList.SelectedItems[0];

                    // The account, voucher and ledger ids of the chosen payment, plus the company
                    // id, identify what the service reverses.
                    _pFARRevInvRequest.ChhAccId = item.Entity.AccID;
                    _pFARRevInvRequest.CoyId = ((AccountingCompanyPreviewViewModel)Parameter).AccountingCompanyId;
                    _pFARRevInvRequest.DloyVoucher = item.Entity.DloyVoucher;
                    _pFARRevInvRequest.GltID = item.Entity.GltID;

                    try
                    {
                        // If the call is cancelled, result keeps the empty response created above
                        // and the check below decides the message.
                        result = await VMService.DataService.AccountsServiceCoreAPI.PFARPostReversal(_pFARRevInvRequest, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // do nothing 
                    }
                    finally
                    {
                        // Clears the busy state whether the call succeeds, is cancelled or throws.
                        RemoveIsBusy();
                    }



                    if (result != null && result.OperationSuccess)
                    {
                        // Reloads the list so the reversal shows, then informs the user.
                        PaymentList.Refresh();
                        VMService.DialogService.AlertOnUI(MessageType.Information, Model.Messages.PostReversalMessage);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to post reversal invoice.");
                    }
                }
                else
                {
                    // Error shows the permitted window: earliest date, latest date, the document
                    // kind and the cutoff name.
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Model.Messages.PostActionAllowanceLimitMessage, leastAgentADVSelectableDate.ToString(Constants.ApplicationDateFormat),
                                                                                                                                          poAllowedDate.ToString(Constants.ApplicationDateFormat), "Invoice(s)",
                                                                                                                                           "General Ledger CutOff"));
                }
            }
        }

        /// <summary>
        /// Only opens the confirmation; the reversal itself runs in ConfirmPostReversal with the
        /// user's answer.
        /// </summary>
        public void PostReversal()
        {
            VMService.DialogService.Confirm(Model.Messages.CharterPaymentsConfirmMessage, ConfirmPostReversal);
        }

        /// <summary>
        /// Same one-row rule as reversal, but independent of the year flag.
        /// </summary>
        public Boolean CanViewInvoice()
        {
            return PaymentList != null && PaymentList.SelectedItems != null && PaymentList.SelectedItems.Count() == 1;
        }

        /// <summary>
        /// Opens the invoice dialog for the selected payment's invoice voucher within the current
        /// company.
        /// </summary>
        private void ViewInvoice()
        {
            if (PaymentList != null && PaymentList.SelectedItem != null)
            {
                VMService.ModuleNavigationService.Common.NavigateToPFARInvoiceMainDialogView(NavigationContext,
                                                                                        _accountingCompanyPreviewWrapperViewModel.AccountingCompanyId,
                                                                                        PaymentList.SelectedItem.Entity.InhVoucher,
                                                                                        false,
                                                                                        false,
                                                                                        false);

            }
        }

        /// <summary>
        /// RelayCommand needs a synchronous action, so this async void wrapper awaits the export.
        /// </summary>
        private async void Export(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // Title, company id, short date and then hour, minute and second joined without
            // separators; at 9:05:07 the time part is "957".
            string fileName = string.Format("{0}-{1} {2}{3}{4}{5}",
               Title,
               Parameter.AccountingCompanyId,
               DateTime.Now.ToShortDateString(),
               DateTime.Now.Hour,
               DateTime.Now.Minute,
               DateTime.Now.Second);

            string header = string.Format("{0} - {1}", Title, _coyIdShortName);

            //Gets the right Excel Provider to do the save
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            //Create a workbook in memory that is an exact replica of the grid
            Stream stream = new MemoryStream();
            // The workbook copies the grid with the title and company header on top.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewinds the memory stream so the download reads the workbook from its start.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The provider's first supported extension is appended to the file name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            // The document service saves the stream and returns its path; an empty or whitespace
            // path means nothing was saved and nothing is opened.
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                //Informs the user that document has been successfully saved without closing the work view please note that next it proceeds to open this document
                VMService.DialogService.AlertOnUI(MessageType.Information, Model.Messages.DataExportedSuccessfully);
                // Opens the saved file with the application associated with its extension.
                Process.Start(path);
            }
        }

        /// <summary>
        /// Cleans up the list and clears its refresh-complete handler, then drops commands, menu,
        /// company and request so the lazy getters would build new commands.
        /// </summary>
        public override void Cleanup()
        {
            if (PaymentList != null)
            {
                PaymentList.Cleanup();
                PaymentList.OnRefreshComplete = null;
                PaymentList = null;
            }
            _postReversalCommand = null;
            _contextMenu = null;
            _accountingCompanyPreviewWrapperViewModel = null;
            _viewInvoiceCommand = null;
            _pFARRevInvRequest = null;
            _exportCommand = null;
            base.Cleanup();
        }

    }
}
