/*
 * Two view models: a dialog that lists audit log entries for one asset and can queue them as a PDF
 * or Excel report, and a paged grid of asset headers whose rows expand into detail lines fetched
 * on demand. The dialog takes its identifiers from a dictionary passed to Refresh. Print and
 * Export copy those identifiers into report parameters before queuing the report, and the returned
 * request id is broadcast on the default messenger. The grid pages headers only once a company and
 * a search request are set. While one row's details load, InitialLoad blocks further expand and
 * collapse calls.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Finance;
using GalaSoft.MvvmLight;
using System.Linq;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Logs list dialog
    /// </summary>
    public class FixedAssetAuditLogDialogViewModel : BaseNavigationViewModel
    {
        #region Fields        
        /// <summary>
        /// Audit log list bound by the dialog. Each Refresh that receives a parameter replaces it
        /// with a new instance, and Cleanup cleans it up and drops it.
        /// </summary>
        private FixedAssetAuditLogCollectionViewModel _auditLogsList;
        /// <summary>
        /// Print command
        /// </summary>
        private RelayCommand _printCommand;

        /// <summary>
        /// Export command
        /// </summary>
        private RelayCommand _exportCommand;
        #endregion

        #region Properties

        /// <summary>
        /// Logs list
        /// </summary>
        public FixedAssetAuditLogCollectionViewModel AuditLogsList
        {
            get => _auditLogsList;
            // Set raises a property change only when the reference differs, so the view rebinds
            // after Refresh swaps in a new list.
            set => Set(() => AuditLogsList, ref _auditLogsList, value);
        }

        /// <summary>
        /// FAH ID of the asset header
        /// </summary>
        private string _fahId { get; set; }

        private string _fadId { get; set; }

        /// <summary>
        /// Id returned by the last queue request. Print and Export share it, and a non-blank value
        /// decides whether the queued message is shown and broadcast.
        /// </summary>
        private string _reportRequestId { get; set; }

        /// <summary>
        /// COY ID
        /// </summary>
        private string _coyId { get; set; }

        /// <summary>
        /// Company name to show in the export report
        /// </summary>
        private string _companyName { get; set; }

        /// <summary>
        /// Print command
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first read and kept, so the view binds the same command instance
                // until Cleanup clears the field.
                if (_printCommand == null)
                {
                    _printCommand = new RelayCommand(Print);
                }

                return _printCommand;
            }
        }

        /// <summary>
        /// Export command
        /// </summary>
        public RelayCommand ExportCommand
        {
            get
            {
                // Built lazily like PrintCommand. Cleanup nulls the field, so a later read builds
                // a fresh command.
                if (_exportCommand == null)
                {
                    _exportCommand = new RelayCommand(Export);
                }

                return _exportCommand;
            }
        }
        #endregion

        /// <summary>
        /// Does no loading, so the dialog stays empty until Refresh runs with a parameter.
        /// </summary>
        public FixedAssetAuditLogDialogViewModel()
            : base("Logs", "Logs", null)
        {
        }

        /// <summary>
        /// Reads the ids from a string-keyed dictionary and rebuilds the log list from them. A
        /// missing key leaves the field's previous value in place, so ids from an earlier call
        /// carry over. A null parameter changes nothing at all.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var param = parameter as Dictionary<string, object>;

                if (param.ContainsKey("Identifier"))
                {
                    // The as cast stores null when the value under the key is not a string.
                    _fahId = param["Identifier"] as string;
                }

                if (param.ContainsKey("FadId"))
                {
                    _fadId = param["FadId"] as string;
                }

                if (param.ContainsKey("CoyId"))
                {
                    _coyId = param["CoyId"] as string;
                }

                if (param.ContainsKey("CompanyName"))
                {
                    _companyName = param["CompanyName"] as string;
                }

                // Only the header and detail ids go into the list. The company id and name are
                // kept for the report parameters.
                AuditLogsList = new FixedAssetAuditLogCollectionViewModel(NavigationContext, _fahId, _fadId);

                // The new list is refreshed at once so it reflects the ids just read.
                AuditLogsList.Refresh();
            }

        }


        /// <summary>
        /// Print
        /// </summary>
        private async void Print()
        {
            // Without a header id nothing happens, not even an alert. The detail id, company id
            // and company name may each be null here.
            if (string.IsNullOrWhiteSpace(_fahId) == false)
            {
                ReportLight reportRequest = null;

                AddIsBusy();
                // Any earlier token is released before a new one is created. The same token then
                // serves both the report lookup and the queue request below.
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                try
                {
                    // Looks up the stored report definition by the Acc_AudittrailMaintenance key.
                    // Its format is forced to PDF only when a definition came back.
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Acc_AudittrailMaintenance.GetKeyValue(), token);
                    if (reportRequest != null)
                        reportRequest.ReportFormat = ReportExportTypes.PDF;
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Balances AddIsBusy whether the lookup completes, is cancelled or throws.
                    RemoveIsBusy();
                }

                // A cancelled lookup is swallowed and leaves reportRequest null, so control
                // reaches the "No details found." alert.
                if (reportRequest != null)
                {
                    // Each parameter is matched by a substring of its name, and the four checks
                    // are independent, so a name containing several fragments ends with the value
                    // of the last matching check. Each value is wrapped in a one-element list; for
                    // example, a name containing "@sHeaderId" receives a list holding _fahId.
                    foreach (EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@sHeaderId"))
                        {
                            p.ValueToSet = new List<object>
                            {
                                _fahId
                            };
                        }
                        if (p.ParameterName.Contains("@sDetailId"))
                        {
                            p.ValueToSet = new List<object>
                            {
                                _fadId
                            };
                        }

                        // Print passes the company id as stored, so a null id becomes a null list
                        // element. Export substitutes an empty string instead.
                        if (p.ParameterName.Contains("COY_ID"))
                        {
                            p.ValueToSet = new List<object>
                            {
                                _coyId
                            };
                        }

                        if (p.ParameterName.Contains("Company"))
                        {
                            p.ValueToSet = new List<object>
                            {
                                _companyName
                            };
                        }
                    }

                    // A second busy scope covers the queue request alone.
                    AddIsBusy();
                    try
                    {
                        // The returned id goes into the shared field that the check below reads.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A null or blank id leads to the error alert and no broadcast.
                    if (string.IsNullOrWhiteSpace(_reportRequestId) == false)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        // Hands the id to SendRequestMessenger so a messenger listener can follow
                        // the queued report.
                        SendRequestMessenger(_reportRequestId);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
        }

        /// <summary>
        /// Export to excel
        /// </summary>
        private async void Export()
        {
            // Follows the same steps as Print, but with the EXCEL report key and format, and it
            // replaces a null company id or name with an empty string. The header id is again the
            // only requirement.
            if (string.IsNullOrWhiteSpace(_fahId) == false)
            {
                ReportLight reportRequest = null;

                AddIsBusy();
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();
                try
                {
                    // Excel variant of the report definition. Its format is set to EXCEL only when
                    // the lookup returned one.
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Acc_AudittrailMaintenance_EXCEL.GetKeyValue(), token);
                    if (reportRequest != null)
                        reportRequest.ReportFormat = ReportExportTypes.EXCEL;
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (reportRequest != null)
                {
                    foreach (EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@sHeaderId"))
                        {
                            p.ValueToSet = new List<object>
                            {
                                _fahId
                            };
                        }

                        if (p.ParameterName.Contains("@sDetailId"))
                        {
                            p.ValueToSet = new List<object>
                            {
                                _fadId
                            };
                        }

                        if (p.ParameterName.Contains("COY_ID"))
                        {
                            // A null company id becomes an empty-string element rather than null,
                            // unlike in Print.
                            p.ValueToSet = new List<object>
                            {
                                _coyId ?? string.Empty
                            };
                        }

                        if (p.ParameterName.Contains("Company"))
                        {
                            p.ValueToSet = new List<object>
                            {
                                _companyName ?? string.Empty
                            };
                        }
                    }

                    AddIsBusy();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (string.IsNullOrWhiteSpace(_reportRequestId) == false)
                    {
                        // Uses the same information text as Print, even though this is an export.
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
        }

        /// <summary>
        /// Wraps the request id in a CustomQueueRequest flagged to open the downloaded file and to
        /// show a success message. It then publishes it as an Added entity change carrying
        /// NavigationContext.ID. Every receiver registered for
        /// EntityChangedMessage&lt;CustomQueueRequest&gt; on Messenger.Default gets it, and nothing
        /// here waits on the result.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Added, NavigationContext.ID));
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            //cleaning up collection
            if (_auditLogsList != null)
            {
                // The list is cleaned up before its reference is dropped. The field is cleared
                // directly, so no property change is raised.
                _auditLogsList.Cleanup();
                _auditLogsList = null;
            }

            // Clearing the command fields lets the getters build new commands if they are read
            // after cleanup.
            _printCommand = null;
            _exportCommand = null;

            // Base cleanup runs last, after this class has released its own members.
            base.Cleanup();
        }
    }

    /// <summary>
    /// FixedAssetHeaderScrollCollectionViewModel collection class
    /// </summary>
    public class FixedAssetHeaderScrollCollectionViewModel : BaseScrollCollection<FixedAssetsHeaderResponseViewModel>
    {
        /// <summary>
        /// Callback supplied by the owner. It is invoked first whenever the header selection
        /// changes, and Cleanup clears it.
        /// </summary>
        private Action _onSelectionChanged;

        /// <summary>
        /// Public hook, invoked only when SelectedFixedAssetDetail actually changes, including when
        /// OnSelectedItemChanged resets it to null.
        /// </summary>
        public Action OnSelectedItemDetailChanged;

        /// <summary>
        /// Filter sent with each page request. While it is null, GetItems returns an empty page
        /// without calling the service.
        /// </summary>
        public FixedAssetsHeaderRequest SearchRequest;

        /// <summary>
        /// Company id used for paging and for the detail view dictionary. A blank value also yields
        /// empty pages.
        /// </summary>
        public string AccountingCompanyId;
        /// <summary>
        /// Company name, passed only into the detail view dictionary.
        /// </summary>
        public string AccountingCompanyName;

        /// <summary>
        /// Selected fixed asset detail row
        /// </summary>
        private FixedAssetsDetailResponseViewModel _selectedFixedAssetDetail;
        public FixedAssetsDetailResponseViewModel SelectedFixedAssetDetail
        {
            get => _selectedFixedAssetDetail;
            set
            {
                // Set returns true only when the value differs, so assigning the same row twice
                // fires the hook once.
                if (Set(() => SelectedFixedAssetDetail, ref _selectedFixedAssetDetail, value))
                {
                    if (OnSelectedItemDetailChanged != null)
                        OnSelectedItemDetailChanged();
                }
            }
        }

        /// <summary>
        /// Indicates whether row details are being loaded
        /// </summary>
        public bool InitialLoad
        {
            // Set to true by GetRowDetail at the start of a detail load. ShowHideRowDetails does
            // nothing while it is true, so repeated clicks during a load are ignored.
            get;
            set;
        }

        /// <summary>
        /// Property use to search the grid based on the status selected from the Asset Status Column
        /// </summary>        
        public FixedAssetsMaintenanceDetailsLineFilter AssetStatusListFilter
        {
            // Its SelectedStatusList is sent with each detail fetch. A null filter sends a null
            // status list.
            get => _assetStatusListFilter;
            set => Set(() => AssetStatusListFilter, ref _assetStatusListFilter, value);
        }

        private FixedAssetsMaintenanceDetailsLineFilter _assetStatusListFilter;

        /// <summary>
        /// ShowHideRowDetailsCommand
        /// </summary>
        private RelayCommand<string> _showHideRowDetailsCommand;

        /// <summary>
        /// ShowHideRowDetailsSection
        /// </summary>
        public RelayCommand<string> ShowHideRowDetailsCommand
        {
            get
            {
                // Built lazily. The string argument is the header identifier to expand or
                // collapse.
                if (_showHideRowDetailsCommand == null)
                    _showHideRowDetailsCommand = new RelayCommand<string>(ShowHideRowDetails);

                return _showHideRowDetailsCommand;
            }
        }

        /// <summary>
        /// ShowFixedAssetDetailCommand
        /// </summary>
        private RelayCommand<FixedAssetsDetailResponseViewModel> _showFixedAssetDetailCommand;

        /// <summary>
        /// ShowFixedAssetDetail
        /// </summary>
        public RelayCommand<FixedAssetsDetailResponseViewModel> ShowFixedAssetDetailCommand
        {
            get
            {
                // Built lazily and bound to ShowFixedAssetDetail.
                if (_showFixedAssetDetailCommand == null)
                    _showFixedAssetDetailCommand = new RelayCommand<FixedAssetsDetailResponseViewModel>(ShowFixedAssetDetail);

                return _showFixedAssetDetailCommand;
            }
        }


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigationContext"></param>
        public FixedAssetHeaderScrollCollectionViewModel(INavigationContext navigationContext, Action onSelectionChanged)
            : base(navigationContext, false)
        {
            _onSelectionChanged = onSelectionChanged;
            AutoPage = true;
        }

        /// <summary>
        /// Returns one page of headers wrapped in view models. A blank company id or a null search
        /// request yields the empty result without a service call. The server's total pages, total
        /// records, page size and page number are passed through unchanged.
        /// </summary>
        protected override async Task<ScrollResult<List<FixedAssetsHeaderResponseViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, System.Threading.CancellationToken token)
        {

            //should not go if no CoyId is there. Reason: Will fetch from all the companies
            if (string.IsNullOrWhiteSpace(AccountingCompanyId) == false && SearchRequest != null)
            {
                EvraTo.DataServices.Shared.PagedResponse<List<FixedAssetsHeaderResponse>> result = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetsHeaderPaged(
                    new Framework.Common.Model.Common.CorePagedRequest<GetFixedAssetProjectCodeRequest>(
                        request,
                        new GetFixedAssetProjectCodeRequest
                        {
                            CoyId = AccountingCompanyId,
                            HeaderRequest = SearchRequest
                        }
                    ), 
                    token);

                // A null response, a null list and an empty list all fall through to the empty
                // result, so the grid sees zero rows.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    // Each response gets its own view model sharing this collection's navigation
                    // context. The list is materialised before it is handed to the scroll result.
                    var assetsList = result.Result.Select(x => new FixedAssetsHeaderResponseViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<FixedAssetsHeaderResponseViewModel>>(assetsList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<FixedAssetsHeaderResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Runs the owner's callback, then expands or collapses the newly selected header, then
        /// clears the detail selection. The clear runs once ShowHideRowDetails yields at its first
        /// await, so the detail hook can fire while the fetch is still pending.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (_onSelectionChanged != null)
                _onSelectionChanged();

            if (SelectedItem != null)
                ShowHideRowDetails(SelectedItem.Identifier);

            //Clear the SelectedFixedAssetDetail
            SelectedFixedAssetDetail = null;
        }

        /// <summary>
        /// ShowHideRowDetails
        /// </summary>
        /// <param name="fahId"></param>
        private async void ShowHideRowDetails(string fahId)
        {
            // Skipped entirely while a detail load is in progress, and also when the grid has no
            // items.
            if(InitialLoad == false)
            {
                if (Items != null && Items.Any())
                {
                    // Asking again for the header that is selected and already expanded collapses
                    // it and empties its details. Any other case, such as a different header or a
                    // collapsed one, reloads from the server.
                    if (SelectedItem != null && SelectedItem.IsFixedAssetDetailExpanded == true && SelectedItem.Identifier == fahId)
                    {
                        SelectedItem.IsFixedAssetDetailExpanded = false;
                        SelectedItem.NoItemsFound = false;

                        // Clearing keeps the collection instance, which the next expand reuses
                        // instead of creating a new one.
                        if (SelectedItem.FixedAssetsRowDetails != null)
                            SelectedItem.FixedAssetsRowDetails.Clear();
                    }
                    else
                    {
                        //get the new child rows from server
                        await GetRowDetail(fahId);
                    }
                }
            }
        }

        /// <summary>
        /// GetRowDetail
        /// </summary>
        /// <param name="fahId"></param>
        /// <returns></returns>
        private async Task<FixedAssetsHeaderResponseViewModel> GetRowDetail(string fahId)
        {
            // Looks the header up in the current items by identifier. An unknown id leaves
            // selectedItem null and skips the load.
            FixedAssetsHeaderResponseViewModel selectedItem = Items != null ? Items.Where(x => x.Identifier == fahId).FirstOrDefault() : null;

            try
            {
                // Set before any await, so ShowHideRowDetails ignores a second call that arrives
                // during the fetch.
                InitialLoad = true;

                if (selectedItem != null)
                {
                    // Only one header stays expanded: every item is collapsed first, then the
                    // chosen one is expanded and its no-items flag is cleared. ToList takes a
                    // snapshot of Items for the ForEach.
                    if (Items != null && Items.Any())
                        Items.ToList().ForEach(x =>
                            x.SetIsBidRequestExpanded(false)
                        );

                    selectedItem.SetIsBidRequestExpanded(true);
                    selectedItem.SetNoItemsFound(false);

                    // Releases the collection's previous token. A new one is created inline for
                    // the detail request below.
                    ReleaseCurrentCancelationToken();
                    List<FixedAssetsDetailResponse> tempRowDetails = null;
                    // Details are reset before the fetch, so the row shows no lines while the
                    // request is pending.
                    if (selectedItem.FixedAssetsRowDetails == null)
                        selectedItem.FixedAssetsRowDetails = new SpecialisedObservableCollection<FixedAssetsDetailResponseViewModel>();
                    else
                        selectedItem.FixedAssetsRowDetails.Clear();

                    // Busy is raised on both the grid and the row, and the finally below lowers
                    // both.
                    AddIsBusy();
                    selectedItem.AddIsBusy();
                    try
                    {
                        // The request carries the header id as FahId, with the status filter
                        // narrowing the detail lines.
                        tempRowDetails = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetsDetail(
                                new GetFixedAssetsDetailRequest
                                {
                                    FahId = fahId,
                                    StatusList = AssetStatusListFilter != null ? AssetStatusListFilter.SelectedStatusList : null
                                },
                                CreateCurrentCancelationToken());

                    }
                    catch (OperationCanceledException)
                    {
                        // On cancellation the row is collapsed again and tempRowDetails stays
                        // null, so no details are added.
                        selectedItem.SetIsBidRequestExpanded(false);
                    }
                    finally
                    {
                        // Resetting here reopens the guard whether the fetch succeeded, was
                        // cancelled or threw.
                        InitialLoad = false;
                        RemoveIsBusy();
                        selectedItem.RemoveIsBusy();
                    }

                    if (tempRowDetails != null && tempRowDetails.Any())
                    {
                        // Each detail view model receives ParentInvCoyId from the header entity,
                        // or null when the header has no entity.
                        selectedItem.FixedAssetsRowDetails.AddRange(
                            tempRowDetails.Select(obj => new FixedAssetsDetailResponseViewModel(NavigationContext,
                                obj,
                                selectedItem.Entity != null ? selectedItem.Entity.ParentInvCoyId : null)));
                    }

                    // Credit-amount detail lines take the header's HasLinkedLedger value, and
                    // other lines keep their own.
                    if (selectedItem.FixedAssetsRowDetails != null && selectedItem.FixedAssetsRowDetails.Any(x => x.IsCreditAmount))
                    {
                        foreach (var item in selectedItem.FixedAssetsRowDetails.Where(x => x.IsCreditAmount))
                        {
                            item.HasLinkedLedger = selectedItem.HasLinkedLedger;
                        }
                    }
                }
            }
            finally
            {
                // The outer finally clears IsInitialLoad even when the header was not found.
                IsInitialLoad = false;
            }
            // Returns the header that was processed, or null when the id was not among the items.
            return selectedItem;
        }

        /// <summary>
        /// ShowFixedAssetDetail
        /// </summary>
        /// <param name="selectedFixedAssetDetail"></param>
        private void ShowFixedAssetDetail(FixedAssetsDetailResponseViewModel selectedFixedAssetDetail)
        {
            // Opens the row held in SelectedFixedAssetDetail. Nothing happens when no detail row
            // is selected.
            if (SelectedFixedAssetDetail != null)
            {
                // CanEdit is passed as false, together with the detail id and this collection's
                // company id and name.
                var dict = new Dictionary<string, object>
                {
                    {"CanEdit", false },
                    {"FadId", SelectedFixedAssetDetail.FixedAssetDetailId},
                    {"CoyId", AccountingCompanyId },
                    {"CompanyName", AccountingCompanyName }
                };
                VMService.ModuleNavigationService.AccountMaintenance.EditAssetDetailView(NavigationContext, dict);
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Fields are cleared directly rather than through the properties, so neither a
            // property change nor OnSelectedItemDetailChanged fires during teardown.
            SearchRequest = null;
            _onSelectionChanged = null;
            _showHideRowDetailsCommand = null;
            _showFixedAssetDetailCommand = null;
            //cleaning up collection
            if (_selectedFixedAssetDetail != null)
            {
                _selectedFixedAssetDetail.Cleanup();
                _selectedFixedAssetDetail = null;
            }

            if (_assetStatusListFilter != null)
            {
                // The status filter is cleaned up before its reference is dropped.
                _assetStatusListFilter.Cleanup();
                _assetStatusListFilter = null;
            }

            // The public detail hook is cleared only after the selected detail row has been
            // cleaned up.
            OnSelectedItemDetailChanged = null;

            // Base cleanup runs last, after this collection's own members are released.
            base.Cleanup();
        }

        #endregion
    }
}
