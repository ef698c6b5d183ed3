/*
 * Drives a tab that lists travel interface error transactions for a date, voucher and account
 * filter. It shows the details and voucher lines of the selected error and lets the user reassign
 * the error to a company or delete it. Search copies the filter properties into SearchRequest and
 * rebuilds TravelInterfaceErrorsList, whose callback GetTravelInterfaceErrorDetails loads the
 * selected row's details and then its voucher lines. The Status of the loaded ErrorDetails decides
 * which of the company search, save and delete commands can run, and the company picked in
 * CompanyList is what a save sends. After a save or delete the list is searched again and a bool
 * is sent on the update token, while a true bool received on the refresh token also reruns Search.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.Data;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface
{
    /// <summary>
    /// This class contains properties that a View can data bind to.
    /// </summary>
    public class TravelInterfaceErrorsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Filter values bound to the search inputs; Search copies them into SearchRequest, and
        /// ClearSearch resets the dates to the current month and the voucher and account to null.
        /// </summary>
        private string _voucher;
        private string _accountCode;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Wrapper whose Entity becomes the list's SearchRequest; the constructor and every
        /// ClearSearch replace it with a fresh instance.
        /// </summary>
        private TravelInterfaceErrorRequestViewModel _searchRequest;
        /// <summary>
        /// Paged result collection that is rebuilt on each search rather than refiltered; its
        /// SelectedItem.RowId identifies the error for detail loading, save and delete.
        /// </summary>
        private TravelInterfaceErrorsScrollCollections _travelInterfaceErrorsList;
        /// <summary>
        /// Details of the selected error; its Status drives the CanExecute checks, and its CoyId,
        /// Voucher and AccountCode feed the follow-up lookups.
        /// </summary>
        private TravelInterfaceErrorDetails _errorDetails;
        private string _searchText;
        private AllCompanyTypesCompanyScrollCollection _companyList;
        /// <summary>
        /// Voucher lines for the selected error's voucher; set to null by Search and ClearSearch
        /// until a detail load fills it again.
        /// </summary>
        private List<TravelInterfaceVoucherDetails> _voucherDetailsList;

        /// <summary>
        /// Bind to this property for voucher
        /// </summary>
        public string Voucher
        {
            get { return _voucher; }
            set
            {
                // MvvmLight's Set stores the value and raises PropertyChanged only when the value
                // differs from the current one; the other bound properties follow the same
                // pattern.
                Set(() => Voucher, ref _voucher, value);
            }
        }

        /// <summary>
        /// Bind to this property for Account Code
        /// </summary>
        public string AccountCode
        {
            get { return _accountCode; }
            set
            {
                Set(() => AccountCode, ref _accountCode, value);
            }
        }

        /// <summary>
        /// Bind to this property for From Date
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        /// <summary>
        /// Bind to this property for To Date
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        /// <summary>
        /// Bind to this property for search request
        /// </summary>
        public TravelInterfaceErrorRequestViewModel SearchRequest
        {
            get { return _searchRequest; }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }

        /// <summary>
        /// Bind to this property for travel interface errors list
        /// </summary>
        public TravelInterfaceErrorsScrollCollections TravelInterfaceErrorsList
        {
            get { return _travelInterfaceErrorsList; }
            set
            {
                Set(() => TravelInterfaceErrorsList, ref _travelInterfaceErrorsList, value);
            }
        }

        /// <summary>
        /// Bind to this property for Error details
        /// </summary>
        public TravelInterfaceErrorDetails ErrorDetails
        {
            get { return _errorDetails; }
            set
            {
                Set(() => ErrorDetails, ref _errorDetails, value);
            }
        }

        /// <summary>
        /// Bind to this property for company search
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                Set(() => SearchText, ref _searchText, value);
            }
        }

        /// <summary>
        /// Bind to this property for company list
        /// </summary>
        public AllCompanyTypesCompanyScrollCollection CompanyList
        {
            get { return _companyList; }
            set
            {
                Set(() => CompanyList, ref _companyList, value);
            }
        }

        /// <summary>
        /// Bind to this property voucher details list
        /// </summary>
        public List<TravelInterfaceVoucherDetails> VoucherDetailsList
        {
            get { return _voucherDetailsList; }
            set
            {
                Set(() => VoucherDetailsList, ref _voucherDetailsList, value);
            }
        }
        /// <summary>
        /// The getters create these commands lazily, so code that raises CanExecuteChanged checks
        /// each field for null first and skips commands that have not been requested yet.
        /// </summary>
        private RelayCommand _searchCommand;
        private RelayCommand _clearSearchCommand;
        private RelayCommand<VGridView> _exportExcelCommand;
        private RelayCommand _companySearchCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _saveCommand;

        /// <summary>
        /// Command to search travel interface errors
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return this._searchCommand ?? (this._searchCommand = new RelayCommand(Search));
            }
        }

        /// <summary>
        /// Command to clear search parameters
        /// </summary>
        public RelayCommand ClearSearchCommand
        {
            get
            {
                return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch));
            }
        }

        /// <summary>
        /// Command to export excel
        /// </summary>
        public RelayCommand<VGridView> ExportExcelCommand
        {
            get
            {
                return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel));
            }
        }

        /// <summary>
        /// Command to search company
        /// </summary>
        public RelayCommand CompanySearchCommand
        {
            get
            {
                // Enabled only while CanSearchCompany finds an ErrorDetails status from 0 to 2.
                return _companySearchCommand ?? (_companySearchCommand = new RelayCommand(SearchCompany, CanSearchCompany));
            }
        }

        /// <summary>
        /// Enabled only for a loaded error whose Status is above 3, as checked by CanDeleteError.
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteError, CanDeleteError));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveError, CanSaveError));
            }
        }

        /// <summary>
        /// Initializes a new instance of the TravelInterfaceErrorsTabViewModel class.
        /// </summary>
        public TravelInterfaceErrorsTabViewModel(INavigationContext context) :
            base(context, "ERRORS", false, false)
        {
            // OnTransactionProcess reruns Search when a true bool is sent on this token; Cleanup
            // unregisters the same handler, so the two calls must stay paired.
            Messenger.Default.Register<bool>(this, "TELBELIXInterfaceRefreshToken", OnTransactionProcess);
            SearchRequest = new TravelInterfaceErrorRequestViewModel(new TravelInterfaceErrorRequest(), this.NavigationContext, false);
            // The default range is the whole current month. FromDate is day 1 of this month, and
            // ToDate is day 1 plus one month minus one day, which lands on the last day of the
            // month whatever its length, e.g. day 30 in a 30-day month.
            FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            ToDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Called when this viewModel should refresh content. Only implemented if viewModel has external content sources
        /// </summary>
        /// <param name="parameter">The type of refresh to be performed.</param>
        public override void Refresh(object parameter)
        {
            // Order matters here. Both lists are rebuilt, ClearSearch resets the filters and
            // builds another error list, and the base refresh runs. Only then are validation rules
            // added and empty details and voucher lists set, replacing the nulls that ClearSearch
            // left.
            CompanyList = new AllCompanyTypesCompanyScrollCollection(NavigationContext, true);
            //### Clear Existing Data
            if (TravelInterfaceErrorsList != null)
            {
                TravelInterfaceErrorsList.Reset();
                TravelInterfaceErrorsList = null;
            }

            // The callback reads SelectedItem from TravelInterfaceErrorsList, so it works against
            // whichever collection is currently assigned to that property.
            TravelInterfaceErrorsList = new TravelInterfaceErrorsScrollCollections(NavigationContext, GetTravelInterfaceErrorDetails);
            TravelInterfaceErrorsList.SearchRequest = new TravelInterfaceErrorRequest();
            ClearSearch();
            base.Refresh(parameter);
            AddValidationRule();
            ErrorDetails = new TravelInterfaceErrorDetails();
            VoucherDetailsList = new List<TravelInterfaceVoucherDetails>();
        }


        /// <summary>
        /// Method to search travel interface errors
        /// </summary>
        private void Search()
        {
            // Nothing happens unless SearchRequest exists and Validate returns true, so the old
            // list is discarded only after both checks pass.
            if (SearchRequest != null && Validate())
            {
                if (TravelInterfaceErrorsList != null)
                {
                    TravelInterfaceErrorsList.Cleanup();
                    TravelInterfaceErrorsList = null;
                }
                // Filters are copied into the request only at search time, so edits to the inputs
                // have no effect until the next Search.
                SearchRequest.FromDate = FromDate;
                SearchRequest.ToDate = ToDate;
                SearchRequest.Voucher = Voucher;
                SearchRequest.Account = AccountCode;
                // The details, voucher lines and company search belong to the previous selection,
                // so they are cleared before the new list appears.
                if (ErrorDetails != null)
                {
                    ErrorDetails = null;
                }
                if (VoucherDetailsList != null)
                {
                    VoucherDetailsList.Clear();
                    VoucherDetailsList = null;
                }
                SearchText = string.Empty;
                if (CompanyList != null)
                {
                    CompanyList.Reset();
                }
                // A fresh collection is built for every search, and it loads only when
                // SearchRequest.Entity exists; otherwise it stays empty with a blank request.
                TravelInterfaceErrorsList = new TravelInterfaceErrorsScrollCollections(NavigationContext, GetTravelInterfaceErrorDetails);
                TravelInterfaceErrorsList.SearchRequest = new TravelInterfaceErrorRequest();
                if (SearchRequest.Entity != null)
                {
                    TravelInterfaceErrorsList.SearchRequest = SearchRequest.Entity;
                    TravelInterfaceErrorsList.Refresh();
                }
            }
        }

        /// <summary>
        /// Method to get travel interface error details
        /// </summary>
        private async void GetTravelInterfaceErrorDetails()
        {
            // Runs as the list's callback; a missing selection or a blank RowId does nothing and
            // leaves the current details in place.
            if (TravelInterfaceErrorsList != null && TravelInterfaceErrorsList.SelectedItem != null
                && !string.IsNullOrWhiteSpace(TravelInterfaceErrorsList.SelectedItem.RowId))
            {
                // A new token is created for each request after the current one is released. If
                // the awaited call is cancelled, the method returns before refreshing commands or
                // loading voucher lines.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is
                    // removed on success, on cancellation or on any other exception.
                    AddIsBusy();
                    ErrorDetails = await VMService.DataService.AccountsServiceCoreAPI.GetTravelInterfaceErrorDetails(TravelInterfaceErrorsList.SelectedItem.RowId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
                // The Status of the new details changes what delete, save and company search
                // allow, so their CanExecute is evaluated again.
                if (_deleteCommand != null)
                {
                    _deleteCommand.RaiseCanExecuteChanged();
                }
                if (_saveCommand != null)
                {
                    _saveCommand.RaiseCanExecuteChanged();
                }
                if (_companySearchCommand != null)
                {
                    _companySearchCommand.RaiseCanExecuteChanged();
                }
                // A company chosen for the previous error must not carry over to the newly
                // selected one.
                SearchText = string.Empty;
                if (CompanyList != null)
                {
                    CompanyList.Reset();
                }
                // The returned details may be null; only non-null details go on to load voucher
                // lines for their CoyId and Voucher.
                if (ErrorDetails != null)
                {
                    GetTravelInterfaceVoucherDetails(ErrorDetails.CoyId, ErrorDetails.Voucher);
                }
            }
        }

        /// <summary>
        /// Method to get travel interface voucher details
        /// </summary>
        private async void GetTravelInterfaceVoucherDetails(string coyId, string voucher)
        {
            // A blank voucher skips the call, so VoucherDetailsList keeps its previous value; a
            // cancellation also leaves it unchanged because the assignment never runs.
            if (!string.IsNullOrWhiteSpace(voucher))
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    AddIsBusy();
                    VoucherDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetTravelInterfaceVoucherDetails(new GetTravelInterfaceVoucherDetailsRequest { CoyId=coyId, Voucher= voucher }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Method to clear search parameters
        /// </summary>
        private void ClearSearch()
        {
            // Blanks the filters of the old request before it is replaced further down.
            if (_searchRequest != null)
            {
                SearchRequest.FromDate = null;
                SearchRequest.ToDate = null;
                SearchRequest.Account = null;
                SearchRequest.Voucher = null;
            }

            if (TravelInterfaceErrorsList != null)
            {
                TravelInterfaceErrorsList.Clear();
            }
            if (ErrorDetails != null)
            {
                ErrorDetails = null;
            }

            if (VoucherDetailsList != null)
            {
                VoucherDetailsList.Clear();
                VoucherDetailsList = null;
            }

            // Uses the same whole-month default as the constructor, from the first to the last day
            // of the current month.
            FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            ToDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
            AccountCode = null;
            Voucher = null;
            // A new request gets the default dates. A new list is then built and refreshed with
            // the request's Entity when one exists, so clearing also reloads the list.
            SearchRequest = new TravelInterfaceErrorRequestViewModel(new TravelInterfaceErrorRequest(), this.NavigationContext, false);
            SearchRequest.FromDate = FromDate;
            SearchRequest.ToDate = ToDate;
            TravelInterfaceErrorsList = new TravelInterfaceErrorsScrollCollections(NavigationContext, GetTravelInterfaceErrorDetails);
            TravelInterfaceErrorsList.SearchRequest = new TravelInterfaceErrorRequest();
            if (SearchRequest.Entity != null)
            {
                TravelInterfaceErrorsList.SearchRequest = SearchRequest.Entity;
                TravelInterfaceErrorsList.Refresh();
            }
        }

        private void AddValidationRule()
        {
            // Rules are registered per property. FromDate fails only when it is empty. ToDate
            // fails when it is empty or when its date comes before FromDate's, e.g. FromDate on
            // day 10 and ToDate on day 9 of the same month gives the ordering message, while equal
            // dates pass.
            AddPropertyValidation(() => FromDate, () =>
            {
                string errorMessage = string.Empty;
                if (!this.FromDate.HasValue && !this.FromDate.HasValue)
                {
                    errorMessage = "From date is missing.";
                }
                return errorMessage;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                string errorMessage = string.Empty;
                if (!this.ToDate.HasValue && !this.ToDate.HasValue)
                {
                    errorMessage = "To date is missing.";
                }
                // Only the Date parts are compared, so different times on the same day pass the
                // ordering check.
                if (this.FromDate.HasValue && this.ToDate.HasValue && this.ToDate.Value.Date < this.FromDate.Value.Date)
                {
                    errorMessage = "To Date should be greater than or equal to From Date.";
                }
                return errorMessage;
            });
        }

        /// <summary>
        /// Method to export excel
        /// </summary>
        private async void ExportExcel(VGridView gridView)
        {
            // Export runs only when the list exists, is not busy, has a search request, and is
            // either empty or has every page loaded. Any other case, including a null list, shows
            // the same wait warning.
            if (TravelInterfaceErrorsList != null && !TravelInterfaceErrorsList.IsBusy && (!TravelInterfaceErrorsList.Any() || (TravelInterfaceErrorsList.Any() && TravelInterfaceErrorsList.IsAllPagesLoaded))
                && TravelInterfaceErrorsList.SearchRequest != null)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async System.Threading.Tasks.Task ExportAsync(VGridView dataGrid)
        {
            // The name is built from the current short date followed by hour, minute and second
            // without zero padding; the provider's extension is appended when the download
            // response is built.
            string fileName = string.Format("TRAVEL INTERFACE-ERRORS_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // The sub-header shows the filters in the list's own SearchRequest, which are those
            // used by the last search rather than the current inputs. A missing date or a blank
            // voucher or account leaves an empty value after its label.
            string subHeaderText = "From Date - " + (TravelInterfaceErrorsList.SearchRequest.FromDate.HasValue ? TravelInterfaceErrorsList.SearchRequest.FromDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty) + "\t";
            subHeaderText = subHeaderText + "To Date - " + (TravelInterfaceErrorsList.SearchRequest.ToDate.HasValue ? TravelInterfaceErrorsList.SearchRequest.ToDate.Value.Date.ToString(Constants.ApplicationDateFormat) : string.Empty) + "\n";
            subHeaderText = subHeaderText + "Voucher No. - " + (!string.IsNullOrWhiteSpace(TravelInterfaceErrorsList.SearchRequest.Voucher) ? TravelInterfaceErrorsList.SearchRequest.Voucher : string.Empty) + "\t";
            subHeaderText = subHeaderText + "Account Code - " + (!string.IsNullOrWhiteSpace(TravelInterfaceErrorsList.SearchRequest.Account) ? TravelInterfaceErrorsList.SearchRequest.Account : string.Empty);
            string header = string.Format("TRAVEL INTERFACE - ERRORS\n {0}", subHeaderText);

            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();

            // The workbook is written into memory, and the stream is then rewound so the download
            // service receives it from its first byte.
            System.IO.Stream stream = new System.IO.MemoryStream();
            var workbook = Common.Module.Helper.Data.ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            // The service returns a path; only a non-blank path shows the success alert and is
            // launched with Process.Start.
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }

        private bool CanSearchCompany()
        {
            // Company search and save allow Status 0, 1 or 2, while delete needs a Status above 3.
            // Status 3 or a negative status enables none of them; e.g. Status 2 allows search and
            // Status 4 allows only delete.
            if (ErrorDetails != null && ErrorDetails.Status.HasValue)
            {
                return ErrorDetails.Status.Value >= 0 && ErrorDetails.Status.Value < 3;
            }
            return false;
        }

        private void SearchCompany()
        {
            // The length is checked after trimming, so at least three characters must remain; e.g.
            // " ab " trims to length 2 and gets the alert.
            if (!string.IsNullOrWhiteSpace(SearchText) && SearchText.Trim().Length > 2)
            {
                if (CompanyList != null)
                {
                    CompanyList.Reset();
                }
                // The typed text becomes the collection's filter and the collection reloads.
                // RaiseCommandChange is attached so that Save can be evaluated again when the
                // refresh completes.
                this.CompanyList.SearchCompany = this.SearchText;
                this.CompanyList.Refresh();
                this.CompanyList.OnRefreshComplete += this.RaiseCommandChange;
            }
            else
            {
                VMService.DialogService.Alert("Please enter at least 3 characters to search for a company.");
            }
        }

        /// <summary>
        /// Evaluates Save again only when a company is selected, since CanSaveError needs a
        /// selected company entity.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (CompanyList != null && CompanyList.SelectedItem != null)
            {
                if (_saveCommand != null)
                {
                    _saveCommand.RaiseCanExecuteChanged();
                }
            }
        }

        private bool CanDeleteError()
        {
            if (ErrorDetails != null && ErrorDetails.Status.HasValue)
            {
                return ErrorDetails.Status.Value > 3;
            }
            return false;
        }

        private void DeleteError()
        {
            // Only a dialog result equal to true starts the delete; any other result, including
            // false or null, does nothing.
            var dialogParameters = new DialogParameters
            {
                Content = "Selected travel interface error transaction will be deleted permanently.\nDo you want to continue?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (returnValue) =>
                {
                    if (object.Equals(returnValue, true))
                    {
                        DeleteErrorAsync();
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// Checks the selection again, because it runs after the confirmation dialog closes.
        /// </summary>
        public async void DeleteErrorAsync()
        {
            if (TravelInterfaceErrorsList != null && TravelInterfaceErrorsList.SelectedItem != null
                && !string.IsNullOrWhiteSpace(TravelInterfaceErrorsList.SelectedItem.RowId))
            {
                AddIsBusy();
                this.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                // Stays false on cancellation, so a cancelled delete reports failure.
                bool isDeleted = false;
                try
                {
                    isDeleted = await VMService.DataService.AccountsServiceCoreAPI.DeleteTravelInterfaceError(TravelInterfaceErrorsList.SelectedItem.RowId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (isDeleted)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Travel interface error transaction deleted successfully.");
                    // On success the list is searched again with the current inputs, and a message
                    // on the update token reports the change.
                    Search();
                    Messenger.Default.Send<bool>(isDeleted, "TELBELIXInterfaceErrorUpdateToken");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Delete travel interface error transaction failed.");
                }
            }
        }

        private bool CanSaveError()
        {
            if (ErrorDetails != null && ErrorDetails.Status.HasValue && CompanyList != null && CompanyList.SelectedItem != null && CompanyList.SelectedItem.Entity != null)
            {
                return ErrorDetails.Status.Value >= 0 && ErrorDetails.Status.Value < 3;
            }
            return false;
        }

        private async void SaveError()
        {
            // Save needs both a selected error row with a RowId and a selected company entity, and
            // these are checked again at run time.
            if (TravelInterfaceErrorsList != null && TravelInterfaceErrorsList.SelectedItem != null && !string.IsNullOrWhiteSpace(TravelInterfaceErrorsList.SelectedItem.RowId)
                && CompanyList != null && CompanyList.SelectedItem != null && CompanyList.SelectedItem.Entity != null)
            {
                // A company without an alternate code is rejected with an error alert before any
                // service call.
                if (!string.IsNullOrWhiteSpace(CompanyList.SelectedItem.Entity.CmpAlternateCode))
                {
                    this.ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    // Looks up the ids of errors that share the selected error's AccountCode, so
                    // that the new company can be applied to all of them.
                    var lookupTask = VMService.DataService.AccountsServiceCoreAPI.GetTravelSameAccountErrorIds(ErrorDetails.AccountCode, cancelToken);
                    try
                    {
                        await lookupTask;
                    }
                    catch (OperationCanceledException)
                    {
                        return;
                    }
                    // Result is read only after the await has completed, so this read does not
                    // block.
                    var listOfOtherIds = lookupTask.Result;
                    // Counts only the ids other than the selected row and then makes sure the
                    // selected row is in the list. E.g. a lookup of A, B, C with B selected gives
                    // 2 others and keeps three ids, while A, C gives 2 others and B is appended to
                    // make three.
                    if (listOfOtherIds != null && listOfOtherIds.Any(x => x != TravelInterfaceErrorsList.SelectedItem.RowId))
                    {
                        int otherErrorIds = 0;
                        otherErrorIds = listOfOtherIds.Count(x => x != TravelInterfaceErrorsList.SelectedItem.RowId);
                        if (!listOfOtherIds.Contains(TravelInterfaceErrorsList.SelectedItem.RowId))
                        {
                            listOfOtherIds.Add(TravelInterfaceErrorsList.SelectedItem.RowId);
                        }
                        var dialogParameters = new DialogParameters
                        {
                            Content = $"There are {otherErrorIds} other transaction(s) with this amendment and same account code, Do you want to update these transaction(s) as well?",
                            CancelButtonContent = "No",
                            OkButtonContent = "Yes",
                            Closed = (returnValue) =>
                            {
                                // Yes sends every id, including the selected one, in batches of at
                                // most 2000.
                                if (object.Equals(returnValue, true))//yes
                                {

                                    // Each pass takes GetRange(i, min(remaining, 2000)); e.g. 4500
                                    // ids give ranges at 0 (2000), 2000 (2000) and 4000 (500), and
                                    // i = 6000 ends the loop. With an exact multiple such as 2000,
                                    // the last pass has remaining 0 and the check below skips it.
                                    int totalCount = listOfOtherIds.Count();
                                    const int _batchNoMaxCount = 2000;
                                    int remaining = totalCount;
                                    for (int i = 0; i <= listOfOtherIds.Count; i += _batchNoMaxCount)
                                    {
                                        remaining = totalCount - i;
                                        if (remaining > 0)
                                        {
                                            var saveRequest = new TravelInterfaceErrorSaveRequest
                                            {
                                                Ids = listOfOtherIds.GetRange(i, remaining > _batchNoMaxCount ? _batchNoMaxCount : remaining),
                                                CmpId = CompanyList.SelectedItem.Entity.CompanyId,
                                                CmpCoyId = CompanyList.SelectedItem.Entity.AccountingCompanyId,
                                                CmpName = CompanyList.SelectedItem.Entity.CompanyName,
                                            };
                                            // Each batch call is started without an await, and
                                            // each one shows its own alert and reruns Search, so
                                            // three batches produce three alerts and three
                                            // searches.
                                            var updateTask = UpdateErrors(saveRequest, cancelToken);
                                        }
                                    }
                                }
                                else
                                {
                                    // No updates only the selected row with the chosen company.
                                    var saveRequest = new TravelInterfaceErrorSaveRequest
                                    {
                                        Ids = new List<string> { TravelInterfaceErrorsList.SelectedItem.RowId },
                                        CmpId = CompanyList.SelectedItem.Entity.CompanyId,
                                        CmpCoyId = CompanyList.SelectedItem.Entity.AccountingCompanyId,
                                        CmpName = CompanyList.SelectedItem.Entity.CompanyName,
                                    };
                                    var updateTask = UpdateErrors(saveRequest, cancelToken);
                                }
                            }
                        };
                        VMService.DialogService.Confirm(dialogParameters);
                    }
                    else
                    {
                        // When no other error shares the account code, only the selected row is
                        // updated, awaited inline with the same outcome handling as UpdateErrors.
                        var saveRequest = new TravelInterfaceErrorSaveRequest
                        {
                            Ids = new List<string> { TravelInterfaceErrorsList.SelectedItem.RowId },
                            CmpId = CompanyList.SelectedItem.Entity.CompanyId,
                            CmpCoyId = CompanyList.SelectedItem.Entity.AccountingCompanyId,
                            CmpName = CompanyList.SelectedItem.Entity.CompanyName,
                        };
                        // Stays false on cancellation, so a cancelled update reports failure.
                        bool isUpdated = false;
                        try
                        {
                            AddIsBusy();
                            isUpdated = await VMService.DataService.AccountsServiceCoreAPI.UpdateTravelInterfaceError(saveRequest, cancelToken);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        if (isUpdated)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Travel interface error transaction(s) updated successfully.");
                            Search();
                            Messenger.Default.Send<bool>(isUpdated, "TELBELIXInterfaceErrorUpdateToken");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Travel interface error transaction(s) update failed.");
                        }
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot save as alternate code does not exist.");
                }
            }
        }

        /// <summary>
        /// Update travel interface erros 
        /// </summary>
        private async System.Threading.Tasks.Task UpdateErrors(TravelInterfaceErrorSaveRequest saveRequest, CancellationToken cancelToken)
        {
            // Sends one update request with the busy state held only around the service call.
            // Success shows an alert, reruns Search and sends the update message; failure or
            // cancellation shows the failure alert.
            bool isUpdated = false;
            try
            {

                AddIsBusy();
                isUpdated = await VMService.DataService.AccountsServiceCoreAPI.UpdateTravelInterfaceError(saveRequest, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (isUpdated)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Travel interface error transaction(s) updated successfully.");

                Search();
                Messenger.Default.Send<bool>(isUpdated, "TELBELIXInterfaceErrorUpdateToken");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Travel interface error transaction(s) update failed.");
            }
        }

        /// <summary>
        /// Handles the refresh token message: false is ignored, and true reruns Search with the
        /// current filter inputs.
        /// </summary>
        private void OnTransactionProcess(bool isProcessed)
        {
            if (isProcessed)
            {
                Search();
            }
        }
        public override void Cleanup()
        {
            // Unregisters first, so no refresh message can trigger a Search while the collections
            // are being released.
            Messenger.Default.Unregister<bool>(this, "TELBELIXInterfaceRefreshToken", OnTransactionProcess);
            if (_errorDetails != null)
            {
                _errorDetails = null;
            }
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }
            if (_travelInterfaceErrorsList != null)
            {
                // Each collection gets its own Cleanup before its reference is dropped, and the
                // commands are set to null so their getters would build new instances.
                _travelInterfaceErrorsList.Cleanup();
                _travelInterfaceErrorsList = null;
            }
            if (_companyList != null)
            {
                _companyList.Cleanup();
                _companyList = null;
            }
            if (_voucherDetailsList != null)
            {
                _voucherDetailsList.Clear();
                _voucherDetailsList = null;
            }
            _searchCommand = null;
            _exportExcelCommand = null;
            _saveCommand = null;
            _deleteCommand = null;
            _companySearchCommand = null;

            // The base cleanup runs last, after this view model's own state has been released.
            base.Cleanup();
        }
    }
}
