/*
 * Runs a scrolling, paged list of post-fixture payments that are waiting for finalisation. On the
 * selected rows it offers finalise, rollback, refresh, remittance-advice download and Excel
 * export. GetItems calls the accounts service only once SearchRequest is set, and each selection
 * change re-evaluates the commands. Finalise and rollback first look up the selected row's
 * accounting company. They compare payment dates with a date taken from its purchase-ledger
 * cut-off or management start, then open the finalise dialog, ask for confirmation, or show an
 * alert. Export switches the thread culture to the grid's language, builds an XLSX workbook from
 * the grid's bound columns and items, saves it through the document service and opens the file.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Documents;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureMessangerTypes;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using System.Windows.Media;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureAwaitingFinalisation
{
    public class PostFixtureAwaitingFinalisationCollectionViewModel : BaseScrollCollection<AccountsPayablePayeeAndBankWrapper>
    {
        #region Properties

        /// <summary>
        /// Callback handed in by the creator; Cleanup sets it to null so this view model stops
        /// holding it.
        /// </summary>
        private System.Action _onRefreshComplete;
        /// <summary>
        /// Thread culture that was in force before SetCulture switched it; it is non-null only
        /// between a switch and RestoreCulture, which puts it back and clears it.
        /// </summary>
        private CultureInfo _cultureToRestore;
        private List<MenuItem> _getContextMenuForCollectionAction;

        /// <summary>
        /// Manual or electronic; it chooses the rollback path, the export file name and sheet
        /// title, and is passed on to the finalise dialog.
        /// </summary>
        private AccountsPaymentMethod _accountsPaymentMethod;
        public List<MenuItem> GetContextMenuForCollectionAction
        {
            get { return _getContextMenuForCollectionAction; }
            set { Set(() => GetContextMenuForCollectionAction, ref _getContextMenuForCollectionAction, value); }
        }
        /// <summary>
        /// Earliest payment date that may be rolled back. SetDateParameter recomputes it on every
        /// rollback attempt, and it is null when the company has neither a cut-off nor a management
        /// start date.
        /// </summary>
        public DateTime? _rollBackPermissibleDate;
        private bool _isImportVisible;
        public bool IsImportVisible { get { return _isImportVisible; } set { Set(() => IsImportVisible, ref _isImportVisible, value); } }

        /// <summary>
        /// Input id of the SearchRequest used by the last GetItems call; it is reset to empty
        /// first, so a null request leaves it empty.
        /// </summary>
        private string _currentInputId;
        private string ReportRequestId { get; set; }
        /// <summary>
        /// Rows passed in through SetPreSeletedItem; this class only keeps them and cleans each one
        /// up in Cleanup.
        /// </summary>
        private List<AccountsPayablePayeeAndBankWrapper> _preSelectedNonFinalisedPaymentInvoices;


        /// <summary>
        /// Filter for the paged query; while it is null, GetItems returns an empty page without
        /// calling the service.
        /// </summary>
        private InvoiceSearchRequest _searchRequest;
        private VesselFilterItem _parameter;
        public InvoiceSearchRequest SearchRequest { get { return _searchRequest; } set { Set(() => SearchRequest, ref _searchRequest, value); } }

        #endregion

        #region Commands

        private RelayCommand _rollbackCommand;
        /// <summary>
        /// Created on first access; it is enabled only when exactly one row is selected.
        /// </summary>
        public RelayCommand RollbackCommand { get { return _rollbackCommand ?? (_rollbackCommand = new RelayCommand(RollbackInvoice, CanRollbackInvoice)); } }

        private RelayCommand _finaliseCommand;
        /// <summary>
        /// Created on first access; it is enabled when at least one row is selected and every
        /// selected row has the same CoyId.
        /// </summary>
        public RelayCommand FinaliseCommand { get { return _finaliseCommand ?? (_finaliseCommand = new RelayCommand(Finalise, CanFinalise)); } }


        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// Takes the grid itself as its parameter, because the export reads columns, headers and
        /// items straight from it.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand { get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>((grid) => ExportFinalisePaymentList(grid))); } }

        private RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand { get { return _downloadRemittanceAdviceDocumentCommand ?? (_downloadRemittanceAdviceDocumentCommand = new RelayCommand<string>((identifier) => DownloadRemittanceAdviceDocument(identifier))); } }

        private RelayCommand _refreshCommand; 
        public RelayCommand RefreshCommand { get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshFinalizationTab)); } }

        #endregion

        #region Constructors

        /// <summary>
        /// Building the context menu reads RollbackCommand and FinaliseCommand, which creates both
        /// commands here. AutoPage is switched on for the base scroll collection.
        /// </summary>
        public PostFixtureAwaitingFinalisationCollectionViewModel(INavigationContext context, VesselFilterItem parameter, AccountsPaymentMethod accountsPaymentMethod, Func<List<MenuItem>> getContextMenuForCollectionAction, System.Action onRefreshComplete) : base(context, false)
        {
            _onRefreshComplete = onRefreshComplete;
            _parameter = parameter;
            _accountsPaymentMethod = accountsPaymentMethod;
            RaiseCommandChanges();
            AutoPage = true;
            GetContextMenuForCollectionAction = InitialiseContextMenu();
        }


        /// <summary>
        /// Rollback is allowed from the day after the purchase-ledger cut-off, or else from the
        /// management start date; with neither date, or a null detail, the date stays null.
        /// Example: a cut-off of 31 March gives 1 April.
        /// </summary>
        private void SetDateParameter(AccountingCompanyDetail parameter)
        {
            _rollBackPermissibleDate = null;
            if (parameter != null && parameter.PurchaseLedgerCutOffDate.HasValue)
            {
                _rollBackPermissibleDate = parameter.PurchaseLedgerCutOffDate.Value.AddDays(1);
            }
            else if (parameter != null && parameter.ManagementStartDate.HasValue)
            {
                _rollBackPermissibleDate = parameter.ManagementStartDate.Value;
            }
        }


        #endregion

        #region Load Data Methods

        /// <summary>
        /// Each page comes from the accounts service with the base paging request and the current
        /// SearchRequest; a null response or null result falls through to an empty page.
        /// </summary>
        protected override async Task<ScrollResult<List<AccountsPayablePayeeAndBankWrapper>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            _currentInputId = string.Empty;

            if (SearchRequest != null)
            {
                _currentInputId = SearchRequest.InputId;

                var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetPFPaymentAwaitingForFinalisationInvoicePaged(new CorePagedRequest<InvoiceSearchRequest>(request, SearchRequest), token);
                if (data != null && data.Result != null)
                {
                    // Each invoice is wrapped for this navigation context, and the service's page
                    // count, record count, page size and page number are passed through unchanged.
                    var vms = data.Result.Select(item => new AccountsPayablePayeeAndBankWrapper(item, NavigationContext, null, true, null));
                    return new ScrollResult<List<AccountsPayablePayeeAndBankWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }

            return ScrollResult<List<AccountsPayablePayeeAndBankWrapper>>.EmptyResult();
        }


        #endregion

        #region Other Methods

        /// <summary>
        /// The selection message goes out only when a single row is selected; any selection change
        /// still refreshes the command states.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (FilteredList.SelectedItems != null)
            {
                if (FilteredList.SelectedItemCount == 1)
                {
                    Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankWrapper>(SelectedItem, NavigationContext.ID, null));
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Commands that have not been created yet are skipped, so calling this from the
        /// constructor before the lazy getters run does nothing.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_rollbackCommand != null)
                _rollbackCommand.RaiseCanExecuteChanged();

            if (_finaliseCommand != null)
                _finaliseCommand.RaiseCanExecuteChanged();

            if (_refreshCommand != null)
                _refreshCommand.RaiseCanExecuteChanged();
        }

        #region Pre-Selected Invoices Logic

        /// <summary>
        /// Keeps a reference to the caller's list, not a copy; Cleanup later calls Cleanup on each
        /// item and clears that same list.
        /// </summary>
        public void SetPreSeletedItem(List<AccountsPayablePayeeAndBankWrapper> nonFinalisedPaymentInvoices)
        {
            _preSelectedNonFinalisedPaymentInvoices = nonFinalisedPaymentInvoices;
        }

        #endregion

        /// <summary>
        /// Starts the download without awaiting it, so the command returns at once while
        /// GetRemittanceAdviceDocument handles busy state and cancellation.
        /// </summary>
        private void DownloadRemittanceAdviceDocument(string documentId)
        {
            var ignored = GetRemittanceAdviceDocument(documentId);
        }

        /// <summary>
        /// Does nothing for a null or empty id. A cancelled download is swallowed, and when the
        /// service returns a local path the file is opened with the shell's default program.
        /// </summary>
        private async Task GetRemittanceAdviceDocument(string documentId)
        {
            if (!string.IsNullOrEmpty(documentId))
            {
                AddIsBusy();

                try
                {
                    string path = string.Empty;
                    // Releases any earlier request token before creating a new one, so this
                    // download runs under its own token.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    var progress = new ProgressIndicator();
                    // The document is requested by its id plus a fixed type id, with null passed
                    // where a progress reporter could go.
                    path = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest { EttId = documentId, EtxId = "GLAS00000020" }, null, GetCurrentCancellationToken());

                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (System.OperationCanceledException)
                {
                }

                // The busy count is lowered after both normal completion and cancellation.
                RemoveIsBusy();
            }

        }


        #endregion

        #region Finalise 

        /// <summary>
        /// Needs at least one selected row, all from one accounting company, because Finalise reads
        /// the company from the first row and applies it to all of them.
        /// </summary>
        private bool CanFinalise()
        {
            return FilteredList != null && FilteredList.SelectedItems != null && FilteredList.SelectedItems.Count > 0 && IsSameCoy();
        }

        /// <summary>
        /// Asks for the active accounting companies available to the user's role, narrowed to the
        /// given CoyId through a finalise menu item. It returns the first as a wrapper view model,
        /// or null on cancellation or when nothing matches.
        /// </summary>
        private async Task<AccountingCompanyPreviewWrapperViewModel> GetCurrectCoyDetails(string coyId)
        {
            AccountingCompanyPreviewWrapperViewModel viewModel = null;
            var token = CreateCurrentCancelationToken();
            var userMenuItem = new UserMenuItem()
            {
                UserMenuItemType = UserMenuItemType.AccountPayableFinalise,
                DisplayText = null,
                Identifier = coyId,
                IsVesselWithPostFixture = true,
                OtherIdentifiers = new Dictionary<string, object>() { { VesselManagementDetailFields.CoyId.Name, coyId } },
            };

            var req = new CorePagedRequest<GetActiveAccCompanyByRolePagedRequest>(new PagedRequest(), new GetActiveAccCompanyByRolePagedRequest
            {
                MenuItem = userMenuItem,
                SearchRequest = null
            });
            PagedResponse<List<AccountingCompanyPreview>> pagedAccounts = null;
            try
            {
                pagedAccounts = await this.VMService.DataService.AccountsServiceCoreAPI.GetActiveAccCompanyByRolePaged(req, token);
            }
            catch (OperationCanceledException ignore) { }
            if (pagedAccounts != null && pagedAccounts.Result != null)
            {
                // Only the first match is used; when the result is empty, FirstOrDefault leaves
                // the view model null.
                viewModel = pagedAccounts.Result.Select(x => new AccountingCompanyPreviewWrapperViewModel(x, NavigationContext)).FirstOrDefault();
            }

            return viewModel;
        }

        /// <summary>
        /// Loads the company preview, then the company settings, then works out a threshold date;
        /// the finalise dialog opens only if every selected payment date is on or before that date.
        /// </summary>
        private async void Finalise()
        {
            // Copies the selection into a list, so the later steps work on a fixed set of rows
            // across the awaits.
            var selectedInvoices = FilteredList != null && FilteredList.Any() && FilteredList.SelectedItems != null ? FilteredList.SelectedItems.ToList() : null;
            if (selectedInvoices != null)
            {
                var viewModel = await GetCurrectCoyDetails(selectedInvoices.FirstOrDefault().CoyId);
                // Drops the token that the preview lookup created before taking the token for the
                // settings call.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AddIsBusy();
                AccCompanyDetail newEntity = null;
                try
                {
                    newEntity = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanySettingsById(selectedInvoices.FirstOrDefault().CoyId, token);
                }
                catch (OperationCanceledException ignore) { }
                finally
                {
                    RemoveIsBusy();
                }
                // The settings replace the preview's company type and post-fixture flag; a
                // non-blank type is what later switches on the threshold days.
                if (viewModel != null && newEntity != null)
                {
                    viewModel.AccountingCompanyType = newEntity.CoyCoyType.ToString();
                    viewModel.IsPostFixtureDataloy = newEntity.CoyPostFixtureDataLoy;
                }
                // Sets AccountingCompanyId on the wrapper objects themselves, so the grid's own
                // items carry the change as well.
                selectedInvoices = selectedInvoices.Select(i => { i.AccountingCompanyId = i.CoyId; return i; }).ToList();
                if (viewModel != null)
                {
                    // Threshold days come from the global settings only when the company type is
                    // non-blank; otherwise they are 0.
                    double thresholdDays = !string.IsNullOrWhiteSpace(viewModel.AccountingCompanyType) ? this.VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays : 0;
                    // Uses the vessel management start date when it is set and not in the future,
                    // or when the purchase management start date is unset or in the future;
                    // otherwise it uses the purchase management start date.
                    DateTime? _startDate = (viewModel.VesselManagementStartDate.HasValue && viewModel.VesselManagementStartDate.Value.Date <= DateTime.Today) || !(viewModel.VesPurchManagementStartDate.HasValue && viewModel.VesPurchManagementStartDate.Value.Date <= DateTime.Today) ? viewModel.VesselManagementStartDate : viewModel.VesPurchManagementStartDate;
                    // Example with 5 threshold days: a cut-off of 31 March gives 5 April; with no
                    // cut-off and a start of 1 April, 1 + 5 - 1 gives 5 April; with neither date
                    // the threshold is today.
                    DateTime thresholdDate = viewModel.PurchaseLedgerCutOffDate.HasValue ? viewModel.PurchaseLedgerCutOffDate.Value.AddDays(thresholdDays) : (_startDate.HasValue ? _startDate.Value.AddDays(thresholdDays - 1) : DateTime.Now.Date);

                    // Only the date parts are compared, so a payment at any time on the threshold
                    // day passes.
                    if (selectedInvoices != null && selectedInvoices.TrueForAll(item => item.PaymentDate.Date <= thresholdDate.Date))
                    {
                        // The dialog gets the whole batch, the company view model and the payment
                        // method.
                        this.VMService.ModuleNavigationService.AccountsPayable.CreateFinalisePaymentDialog(this.NavigationContext, selectedInvoices, viewModel, this._accountsPaymentMethod);
                    }
                    else if (selectedInvoices != null)
                    {
                        // A single payment past the threshold blocks the whole batch; the message
                        // shows the number of threshold days.
                        this.VMService.DialogService.Alert(string.Format(Messages.FinaliseThresholdLimitMessage, thresholdDays, "Payment"));
                    }

                }

            }

        }

        #endregion

        #region Refresh 

        /// <summary>
        /// Target of RefreshCommand, which has no can-execute check and so is always enabled.
        /// </summary>
        private void RefreshFinalizationTab()
        {
            this.Refresh();
        }

        #endregion

        #region Rollback

        /// <summary>
        /// Only one row can be rolled back, because the request is built from one row's pay run,
        /// payee, bank account, currency and pay note.
        /// </summary>
        private bool CanRollbackInvoice()
        {
            return FilteredList != null && FilteredList.SelectedItems != null && FilteredList.SelectedItems.Count == 1;
        }

        /// <summary>
        /// The company's dates are fetched fresh on each attempt, so the permissible date matches
        /// the selected row's company. A cancelled lookup leaves accCompInfo null, which clears the
        /// permissible date.
        /// </summary>
        private async void RollbackInvoice()
        {
            var selectedItem = FilteredList.SelectedItems.FirstOrDefault();
            AccountingCompanyDetail accCompInfo = null;
            if (selectedItem != null)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();
                AddIsBusy();

                try
                {
                    accCompInfo = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(selectedItem.CoyId, token);
                }
                catch (OperationCanceledException ignore) { }
                finally
                {
                    RemoveIsBusy();
                }

                SetDateParameter(accCompInfo);


                // This is a lifted comparison: when the permissible date is null the result is
                // false and the confirmation is shown. Example: with a permissible date of 1
                // April, a payment dated 31 March is refused.
                if (selectedItem.PaymentDate.Date < _rollBackPermissibleDate)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Information, Messages.RollbackValidationFailureMessage);
                }
                else
                {
                    this.VMService.DialogService.Confirm(new EvraTo.Framework.Common.Model.DialogParameters
                    {
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Content = Messages.RollbackConfirmMessage,
                        Closed = result =>
                        {
                            // The rollback runs only when the dialog result is true, that is, when
                            // the user picks Yes.
                            if (result == true)
                            {
                                RollbackInvoiceAsync(selectedItem);
                            }

                        },
                    });
                }
            }
        }

        /// <summary>
        /// Builds the rollback request from the row and the payment method. Only the manual method
        /// calls the service; for any other method result stays false and the failure alert is
        /// shown.
        /// </summary>
        private async void RollbackInvoiceAsync(AccountsPayablePayeeAndBankWrapper selectedItem)
        {
            var request = new FinaliseInvoiceRequest()
            {
                AccountingCompanyId = selectedItem.CoyId,
                PayRunNumber = selectedItem.PayRunNumber,
                CompanyId = selectedItem.PayeeId,
                BankAccountNumber = selectedItem.BankAccountNo,
                InvoiceCurrencyId = selectedItem.PaymentCurrency,
                InvoicePaidDate = selectedItem.PaymentDate,
                PayMethod = this._accountsPaymentMethod.GetKeyValue(),
                PayNoteNumber = selectedItem.PayNoteNumber

            };
            var result = false;
            this.AddIsBusy();

            try
            {
                var token = this.GetCurrentCancellationToken();
                // A cancelled call leaves result false, so cancellation also ends in the failure
                // alert.
                if (_accountsPaymentMethod == AccountsPaymentMethod.Manual)
                {
                    result = await this.VMService.DataService.AccountsServiceCoreAPI.RollbackInvoiceConfirmPayment(request, token);
                }
               
            }
            catch (OperationCanceledException ignore)
            { }

            this.RemoveIsBusy();

            if (result)
            {
                // Sends a refresh message to the post-fixture listeners, with the
                // select-for-payment functionality as its payload.
                Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.SelectForPayment));

                this.VMService.DialogService.AlertOnUI(MessageType.Positive, Model.Messages.InvoiceRollbackMessage);

            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, Model.Messages.InvoiceRollbackFailureMessage);
            }
        }

        #endregion

        /// <summary>
        /// Marks every selected row as having been selected before the filter changed; ToList
        /// copies the selection before the flags are set.
        /// </summary>
        protected override void OnFilterChanged()
        {
            if (FilteredList.SelectedItems != null)
            {
                FilteredList.SelectedItems.Select(i => i).ToList().ForEach(i => i.SelectionBeforeFilter = true);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Counts the distinct CoyId values in the selection; an empty selection gives 0 and mixed
        /// companies give more than 1, and both return false.
        /// </summary>
        private bool IsSameCoy()
        {
            if (FilteredList != null && FilteredList.SelectedItems != null)
            {
                var distinctEntity = FilteredList.SelectedItems.Select(o => o.CoyId).Distinct();
                return distinctEntity.Count() == 1;
            }

            return false;
        }

        /// <summary>
        /// The local list hides the field of the same name; the constructor stores the result
        /// through the property.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            var _getContextMenuForCollectionAction = new List<MenuItem>();
            _getContextMenuForCollectionAction.Add(new MenuItem()
            {
                Label = "Rollback Payment",
                Command = RollbackCommand,
                Icon = nameof(GeometryResources.RollbackGeometry)
            });
            _getContextMenuForCollectionAction.Add(new MenuItem()
            {
                Label = "Finalise Payment",
                Command = FinaliseCommand,
                Icon = nameof(GeometryResources.FinaliseGeometry)
            });

            return _getContextMenuForCollectionAction;
        }

        private VGridView _dataGrid = null;
        /// <summary>
        /// Stores the grid in a field, because SetCulture and the workbook builder read it from
        /// there.
        /// </summary>
        private async void ExportFinalisePaymentList(VGridView grid)
        {
            this._dataGrid = grid;
            await ExportFinalisePaymentListAsync();
        }

        /// <summary>
        /// The culture is switched before the file name is formatted, so dates in the name and in
        /// the cells follow the grid's language; RestoreCulture runs after the download.
        /// </summary>
        private async Task ExportFinalisePaymentListAsync()
        {
            string fileName = string.Empty;
            SetCulture();
            // Example: manual payments, a vessel filter text V and a time of 14:05:09 give
            // FinalisePayment_Manual_V_<short date> 14-5-9; the time parts are not zero-padded.
            fileName = string.Format("FinalisePayment_{0}_{1}_{2} {3}-{4}-{5}", _accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic", getCurrentVesselFilterDisplayText(), DateTime.Now.ToShortDateString(),
                    DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // Reads the grid stored by ExportFinalisePaymentList, so this must run after that
            // method has set _dataGrid.
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);

            // Rewinds the stream that Export wrote, so the document service reads it from the
            // start.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension is the XLSX provider's first supported extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();
            // An empty path means nothing was saved, so no success alert is shown and no file is
            // opened.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Positive, "Data exported successfully");

                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Acts only when the grid respects its localization language and that culture's name
        /// differs from the thread culture's; otherwise nothing is saved and RestoreCulture has
        /// nothing to undo.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;
                culture = _dataGrid.Language.GetSpecificCulture();

                if (!String.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        /// <summary>
        /// Clears the saved culture after restoring it, so a second call changes nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }
        /// <summary>
        /// Undo history is turned off, since otherwise every cell edit below would be recorded.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            var workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
           
            workbook.History.IsEnabled = false;

            // Takes every bound column, visible or not, in display order, so worksheet column i
            // matches columns[i] in the format, header and data steps.
            var visibleColumns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, visibleColumns);
            SetFormatForColumn(worksheet, visibleColumns);
            // The offset is 1 when headers are shown; AddDataRows adds 2 more for the title rows,
            // so data starts at row 3 with headers and at row 2 without them.
            int startOffset = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, visibleColumns);
                startOffset = 1;
            }
          
            AddDataRows(workbook, worksheet, startOffset, 0, grid.Items, visibleColumns);
            return workbook;
        }

        /// <summary>
        /// Hidden grid columns are kept in the sheet but hidden there. Left and right alignments
        /// map directly, and any other alignment is centred.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            var fontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                // 8 points is converted to 8 / 0.75, about 10.67 pixels.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                
                var textAlignment = columns[i].TextAlignment;

                if (textAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == System.Windows.TextAlignment.Right)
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
        /// The group-descriptor count is overwritten with 0, so headers always start at column 0 in
        /// row 2, below the two title rows. A TextBlock header gives its Text, any other non-null
        /// header its ToString, and a null header leaves the cell empty but still styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int startColumnIndex = numberOfGroupDescriptors;
            // Row 3 gets 60 points (80 pixels); when there is at least one item, AddDataRows later
            // sets row 3's height again.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            var style = workbook.Styles.Add("GridHeaderRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            style = EvraTo.Framework.Resource.Helpers.SpreadsheetHelper.SetGridHeaderRowStyle(style);

            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[2, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                    }
                }
                worksheet.Cells[2, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }
        /// <summary>
        /// Empty when there is no vessel filter or the filter has no entity; the text goes into
        /// both the file name and the sheet title.
        /// </summary>
        private string getCurrentVesselFilterDisplayText()
        {
            string displayText = string.Empty;
            if (_parameter != null && _parameter.Entity != null)
            {
                displayText = _parameter.Entity.DisplayText;
            }
            return displayText;
        }
        /// <summary>
        /// Writes the title, then the item rows. The outer loop runs three past the item count so
        /// that row heights also cover the extra rows, while the inner loop's i &lt; items.Count
        /// check writes cells only for real items.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            var style = workbook.Styles.Add("GridDataRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            style = EvraTo.Framework.Resource.Helpers.SpreadsheetHelper.SetGridDataRowStyle(style);
            // The title cell spans rows 0 and 1 across all exported columns.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            // The title repeats the payment method and vessel filter text used in the file name.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("FINALISE PAYMENT ({0}) -  {1}", _accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic", getCurrentVesselFilterDisplayText()));

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.None, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);
            for (int i = 0; i < items.Count+3; i++)
            {
                if (i == 2)
                {
                    // Row 2, the header row, gets 30 points (40 pixels); every other row gets 20
                    // points (about 26.67 pixels).
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else { worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true)); }
                
                for (int j = 0; i < items.Count && j < columns.Count; j++)
                {
                    object value = columns[j].GetValueForItem(items[i]);
                    if (value != null && value is DateTime)
                    {
                        // Dates are written as short-date text in the current culture, not as date
                        // cells.
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    if (value != null && value is decimal)
                    {
                        // Example: 1234.567 rounds to 1234.57, is written as a number and is shown
                        // as 1,234.57 by the cell format.
                        value = decimal.Round((decimal)value, 2);
                    }
                    // The 2 skips the title rows; with headers startRowIndex is 1, so item 0 lands
                    // in row 3.
                    int rowIndex = startRowIndex + i + 2;
                    int columnIndex = startColumnIndex + j;

                    if (value != null && value is decimal)
                    {
                        double valueDecimal = 0;

                        // The value goes through its string form, which is produced and parsed
                        // with the same current thread culture.
                        valueDecimal = Math.Round(Convert.ToDouble(value.ToString()), 2);

                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(valueDecimal);
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : null);
                    }

                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Points to pixels at 96 DPI, where a point is 0.75 pixel-units: 60 points gives 80.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            double pixel = point / .75;
            return pixel;
        }

        #region Clean Up
        /// <summary>
        /// Clears the command and callback references and cleans up and releases the pre-selected
        /// rows; the base class cleans up last.
        /// </summary>
        public override void Cleanup()
        {
            _rollbackCommand = null;
            _finaliseCommand = null;
            _refreshCommand = null;
            _onRefreshComplete = null;
            if (_preSelectedNonFinalisedPaymentInvoices != null)
            {
                _preSelectedNonFinalisedPaymentInvoices.ForEach(item => item.Cleanup());
                _preSelectedNonFinalisedPaymentInvoices.Clear();
                _preSelectedNonFinalisedPaymentInvoices = null;
            }
            _downloadRemittanceAdviceDocumentCommand = null;
            _getContextMenuForCollectionAction = null;
            base.Cleanup();
        }

        #endregion
    }
}
