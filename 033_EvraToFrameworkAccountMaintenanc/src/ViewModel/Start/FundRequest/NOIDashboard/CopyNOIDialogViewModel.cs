/*
 * Drives a dialog that lists a fleet's fund request periods within a date range, so the user can
 * copy one period's NOI items into the current fund request, export the list to an xlsx file, or
 * open a period. Refresh reads the fleet and fund request identifiers from a dictionary parameter,
 * sets the range to the current calendar year, awaits the fund request status lookup and then runs
 * Search. Search fills CopyNOIList and fills in status descriptions from that lookup. Selection
 * changes re-evaluate CopyCommand. A confirmed copy closes the dialog and sends FrdId on the
 * "CopyNOIToken" messenger channel.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Diagnostics;
    using System.IO;
    using DataServices.Shared.Enumerations.Accounts;
    using Common.Model;
    using Common.Model.Accounts;
    using Common.Model.Finance;
    using Contracts.Custom.Document;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Common.Module.ViewModelBase.FundRequest;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Resource.Controls;
    using Common.ViewModel;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Framework.Common.Module.ViewModelBase;

    /// <summary>
    /// Each server call brackets itself with AddIsBusy/RemoveIsBusy, or, during Search, with the
    /// list's own busy flag, and swallows OperationCanceledException. A cancelled call therefore
    /// leaves its result null and the UI falls back to its empty or error path.
    /// </summary>
    public class CopyNOIDialogViewModel : BaseNavigationViewModel
    {
        #region Private Declaration
        /// <summary>
        /// Rebuilt on every copy request from the selected period's dates.
        /// </summary>
        private string _confirmationMessage;
        /// <summary>
        /// Filled by GetFundRequestStatusList and read only by Search to map FNL_ID values to
        /// descriptions; it stays null until a lookup completes.
        /// </summary>
        private List<FNAttributeLookupCodeDetails> _fundRequestStatusList;
        /// <summary>
        /// These public fields back the properties below; assigning them directly skips the Set
        /// call in the matching property.
        /// </summary>
        public string _fleetName;
        public string _vesselCount;
        public string _fleet_Id;
        public string _frdId;
        /// <summary>
        /// Start and end of the search range; the EndDate validation rule requires EndDate not to
        /// be before this value.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// Filled only by GetAllVessels, and replaced only when that call returns at least one
        /// vessel.
        /// </summary>
        private List<FRVesselsByFrdIdResponseViewModel> _vesselDetailList;
        /// <summary>
        /// Created by the first Search and reused by later ones; its SelectedItem decides whether
        /// CopyCommand can run.
        /// </summary>
        private SpecialisedObservableCollection<FundRequestDetail> _copyNOIList;
        private RelayCommand _copyCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand _searchCommand;
        private RelayCommand<bool> _getAllVesselCommand;
        private RelayCommand<FundRequestDetail> _navigateFundRequestCommand;


        #endregion

        #region Public Properties
        public string FleetName
        {
            get => _fleetName;
            set => this.Set(() => FleetName, ref _fleetName, value);
        }
        public string VesselCount
        {
            get => _vesselCount;
            set => this.Set(() => VesselCount, ref _vesselCount, value);
        }
        public string Fleet_Id
        {
            get => _fleet_Id;
            set => this.Set(() => Fleet_Id, ref _fleet_Id, value);
        }
        public string FrdId
        {
            get => _frdId;
            set => this.Set(() => FrdId, ref _frdId, value);
        }
        public DateTime StartDate
        {
            get => _startDate;
            set => this.Set(() => StartDate, ref _startDate, value);
        }
        public DateTime EndDate
        {
            get => _endDate;
            set => this.Set(() => EndDate, ref _endDate, value);
        }
        public List<FRVesselsByFrdIdResponseViewModel> VesselDetailList
        {
            get => _vesselDetailList;
            set => this.Set(() => VesselDetailList, ref _vesselDetailList, value);
        }
        public SpecialisedObservableCollection<FundRequestDetail> CopyNOIList
        {
            get => _copyNOIList;
            set => this.Set(() => CopyNOIList, ref _copyNOIList, value);
        }

        #endregion

        #region Commands
        /// <summary>
        /// Gets the Copy Command
        /// </summary>
        public RelayCommand CopyCommand => _copyCommand ?? (_copyCommand = new RelayCommand(CopyNOIItem, CanCopyNOIItem));
        /// <summary>
        /// Gets the Export Command
        /// </summary>
        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));

        /// <summary>
        /// Search validates the date range first, so an invalid range leaves the current list
        /// untouched.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));
        /// <summary>
        /// The bool command parameter is passed to the vessel request as IsExcluded.
        /// </summary>
        public RelayCommand<bool> GetAllVesselCommand => _getAllVesselCommand ?? (_getAllVesselCommand = new RelayCommand<bool>(GetAllVessels));

        /// <summary>
        /// Gets the Navigate to Fund Request Command
        /// </summary>
        public RelayCommand<FundRequestDetail> NavigateFundRequestCommand => _navigateFundRequestCommand ?? (_navigateFundRequestCommand = new RelayCommand<FundRequestDetail>(NavigateToFundRequest));
        #endregion
        #region Constructor
        /// <summary>
        /// The same "Copy NOI" text is passed for both base constructor arguments.
        /// </summary>
        public CopyNOIDialogViewModel() : base("Copy NOI", "Copy NOI")
        {

        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            AddValidationRule();
            // Default range is the current month. Refresh later widens it to the whole year.
            StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // DaysInMonth gives the correct last day, e.g. February 2024 gives 29 and April gives
            // 30.
            EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            base.Initialise();
        }
        /// <summary>
        /// Only keys that are present overwrite their property; a missing key keeps the earlier
        /// value, and a parameter that is not a dictionary is ignored.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    if (param.ContainsKey("FleetId"))
                        Fleet_Id = Convert.ToString(param["FleetId"]);
                    if (param.ContainsKey("FleetName"))
                        FleetName = Convert.ToString(param["FleetName"]);
                    if (param.ContainsKey("FrdId"))
                        FrdId = Convert.ToString(param["FrdId"]);
                    if (param.ContainsKey("VesselCount"))
                        VesselCount = Convert.ToString(param["VesselCount"]);
                }
            }
            // Replaces the month range from Initialise with 1 January to 31 December of the
            // current year.
            StartDate = new DateTime(DateTime.Now.Year, 1, 1);
            EndDate = new DateTime(DateTime.Now.Year, 12, 31);
            // Awaited before Search so the status lookup is loaded when descriptions are mapped;
            // if it was cancelled, rows keep their own StatusDesciption.
            await GetFundRequestStatusList();
            Search();
            base.Refresh(parameter);
        }
        private async Task GetFundRequestStatusList()
        {
            // Only the FundRequestStatus lookup code is requested.
            List<FinanceAttributeLookupCode> FnlLookupCode = new List<FinanceAttributeLookupCode>() { FinanceAttributeLookupCode.FundRequestStatus };
            this.AddIsBusy();
            try
            {
                // On cancellation this assignment never happens, so the field keeps its previous
                // value, null on first use.
                _fundRequestStatusList = await VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest()
                {
                    LookupCodeList = FnlLookupCode
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
        #endregion Overridden Methods
        #region Private Property Changed

        #region Can Copy Command
        /// <summary>
        /// Copy needs both a loaded list and a selected period.
        /// </summary>
        private bool CanCopyNOIItem()
        {
            return CopyNOIList != null && CopyNOIList.SelectedItem != null;
        }
        #endregion

        #region Copy Command
        /// <summary>
        /// Process Copy
        /// </summary>
        private void CopyNOIItem()
        {
            // Dates use ToShortDateString, so the message follows the current culture's short date
            // format.
            _confirmationMessage = "Are you sure you want to copy NOI Details from period '" + CopyNOIList.SelectedItem.FRD_StartDate.ToShortDateString() + " - " + CopyNOIList.SelectedItem.FRD_EndDate.ToShortDateString() + "'";
            // Only an explicit true from the confirmation proceeds; false or null does nothing.
            // CopyNOIItemAsync is started without being awaited.
            VMService.DialogService.Confirm(_confirmationMessage, async obj =>
            {
                if (obj.HasValue && obj.Value)
                {
                    CopyNOIItemAsync();
                }
            });

        }
        private async void CopyNOIItemAsync()
        {
            // The selection is checked again because the confirmation callback runs after the user
            // answers.
            if (CanCopyNOIItem())
            {
                CopyNOIItemsResult result = null;
                this.AddIsBusy();
                // The selected period is the source and FrdId, taken from the Refresh parameter,
                // is the destination.
                CopyNOIItemsReq request = new CopyNOIItemsReq { SourceFrdId = CopyNOIList.SelectedItem.FRD_Id, DestinationFrdId = FrdId };
                try
                {
                    result = await VMService.DataService.FundRequestAPI.CopyNOIItems(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A null result, for example after cancellation, reaches the error branch and
                // shows the default failure text.
                if (result != null && result.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "NOI items copied successfully.");
                    CloseAfterSave();
                    // Sent after closing, carrying the destination FrdId so receivers registered
                    // on this token know which fund request changed.
                    Messenger.Default.Send(FrdId, "CopyNOIToken");
                    
                }
                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, (result != null && !string.IsNullOrWhiteSpace(result.ErrorMessage)) ?
                                                  result.ErrorMessage :
                                                  "Copy NOI items failed.");

            }
        }
        #endregion
        private async void Search()
        {

            // Validate applies the rules from AddValidationRule; with EndDate before StartDate no
            // request is made.
            if (Validate())
            {
                List<FundRequestDetail> result = new List<FundRequestDetail>();

                // Subscribing only when the list is created keeps a single handler; later searches
                // Reset the same collection instead.
                if (CopyNOIList == null)
                {
                    CopyNOIList = new SpecialisedObservableCollection<FundRequestDetail>();
                    CopyNOIList.OnSelectedItemChanged += CopyNOIListOnSelectedItemChanged;
                }
                else
                    CopyNOIList.Reset();
                CopyNOIList.AddIsBusy();

                // CurrentFRDId carries this dialog's own fund request id alongside the fleet and
                // date range.
                FundRequestReq request = new FundRequestReq() { FRDStartDate = StartDate, FRDEndDate = EndDate, FleetId = Fleet_Id, CurrentFRDId = FrdId };
                try
                {
                    result = await VMService.DataService.FundRequestAPI.GetFundRequest(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    CopyNOIList.RemoveIsBusy();
                }

                // An empty or cancelled result leaves the list empty after the earlier Reset.
                if (result != null && result.Any())
                {
                    if (_fundRequestStatusList != null && _fundRequestStatusList.Any())
                    {
                        foreach (var detail in result)
                        {
                            // A row whose FNL_ID matches a lookup FlnId takes that entry's
                            // FlnDescription; unmatched rows are left as returned.
                            if (_fundRequestStatusList.Any(x => x.FlnId == detail.FNL_ID))
                                detail.StatusDesciption = _fundRequestStatusList.FirstOrDefault(x => x.FlnId == detail.FNL_ID).FlnDescription;
                        }
                    }
                    CopyNOIList.AddRange(result);
                }
            }
        }

        /// <summary>
        /// Re-queries CanCopyNOIItem so the copy button follows the selection; before the command
        /// is first created there is nothing to refresh.
        /// </summary>
        private void CopyNOIListOnSelectedItemChanged(FundRequestDetail obj)
        {
            if (_copyCommand != null)
                _copyCommand.RaiseCanExecuteChanged();
        }

        private async void GetAllVessels(bool isExcluded)
        {
            // Without a fund request id no vessel request is made.
            if (!string.IsNullOrEmpty(_frdId))
            {
                // The current cancellation token is replaced before this request, and the new
                // token is passed to the call.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                List<FRVesselsByFrdIdResponse> result = null;
                this.AddIsBusy();
                try
                {
                    GetFRVesselsByFrdIdRequest request = new GetFRVesselsByFrdIdRequest
                    {
                        FrdId = _frdId,
                        IsExcluded = isExcluded
                    };
                    result = await VMService.DataService.SSFinanceAPI.GetFRVesselsByFrdId(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // An empty or cancelled result keeps the previous VesselDetailList.
                if (result != null && result.Any())
                {
                    VesselDetailList = result.Select(x => new FRVesselsByFrdIdResponseViewModel(x, NavigationContext)).ToList();
                }
            }

        }

        /// <summary>
        /// Export is skipped when no search has created the list or while the view model is busy.
        /// </summary>
        private async void Export(VGridView gridView)
        {

            if (CopyNOIList != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }
        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Copy NOI Report";
            // Example header second line: "Fleet Name : X   Period :01-Jan-2024 To 31-Dec-2024",
            // using the dd-MMM-yyyy format.
            string header = string.Format("Copy NOI Details" + Environment.NewLine + "Fleet Name : " + FleetName + "   Period :" + StartDate.ToString("dd-MMM-yyyy") + " To " + EndDate.ToString("dd-MMM-yyyy"));
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            var stream = new MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header);
            formatProvider.Export(workbook, stream);
            // The export leaves the stream positioned at its end, so it is rewound before the
            // download service reads it.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse documentDownloadResponse = new ShipSureDocumentDownloadResponse()
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            AddIsBusy();
            string pathToFile = await VMService.DataService.DocumentService.ProcessDocumentDownload(documentDownloadResponse, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // The success alert and opening the file happen only when the download service returns
            // a non-blank path; Process.Start opens it with the associated application.
            if (!string.IsNullOrWhiteSpace(pathToFile))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported successfully.");
                Process.Start(pathToFile);
            }
        }

        /// <summary>
        /// Navigates to the fund request start view for the selected period.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void NavigateToFundRequest(FundRequestDetail parameter)
        {
            // A null row does nothing. Otherwise the range widens to whole calendar years, e.g.
            // 15-Mar-2023 to 14-Apr-2024 becomes 01-Jan-2023 to 31-Dec-2024.
            if (parameter != null)
            {
                FundReqPeriodListRequest req = new FundReqPeriodListRequest()
                {
                    FleetId = Fleet_Id,
                    FrdStartDate = new DateTime(parameter.FRD_StartDate.Year, 1, 1),
                    FrdEndDate = new DateTime(parameter.FRD_EndDate.Year, 12, 31),
                    FrdName = FleetName
                };
                // The "FleetID" key holds the whole period request object, not the fleet id
                // string.
                var navParam = new Dictionary<string, object>() { { "FleetID", req }, { "FrdID", parameter.FRD_Id } };
                VMService.ModuleNavigationService.AccountMaintenance.NavigateFundRequestStartView(navParam);
            }
        }
        #endregion
        #region Private Methods

        private void AddValidationRule()
        {
            #region FromDate

            // The StartDate rule always returns an empty message, so StartDate on its own never
            // fails validation.
            AddPropertyValidation(() => StartDate, () =>
            {
                string message = string.Empty;
                return message;
            });
            #endregion
            #region ToDate

            AddPropertyValidation(() => EndDate, () =>
            {
                string message = String.Empty;
                // Equal dates pass; only an EndDate strictly before StartDate produces the
                // message.
                if (EndDate < StartDate)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }
                return message;
            });
            #endregion
        }
        #endregion
        #region cleanup
        /// <summary>
        /// Clears the list and lookup and drops the cached commands before base cleanup; the
        /// command properties would create new commands if read again.
        /// </summary>
        public override void Cleanup()
        {

            if (_copyNOIList != null)
            {
                _copyNOIList.Cleanup();
                _copyNOIList = null;
            }
            if (_fundRequestStatusList != null)
            {
                _fundRequestStatusList.Clear();
                _fundRequestStatusList = null;
            }
            _navigateFundRequestCommand = null;
            _vesselDetailList = null;
            _copyCommand = null;
            _exportCommand = null;
            _searchCommand = null;
            _getAllVesselCommand = null;

            base.Cleanup();
        }
        #endregion cleanup
    }

}
