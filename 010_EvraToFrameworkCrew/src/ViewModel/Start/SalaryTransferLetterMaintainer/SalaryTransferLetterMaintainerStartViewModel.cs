/*
 * Drives a screen that searches, adds, edits, cancels, exports and reports on crew salary transfer
 * letters. The PCN and SelectedStatus filters feed SetSTLDetailsAsync, which fills CrewSTLs from
 * the paged crewing service. Selecting a row passes its crew id to the attachment view and
 * broadcasts a selection message. Add and Edit open an AddEditSTLViewModel panel; saved rows come
 * back through the EntityChangedMessage subscription and are replaced in place. Most commands stay
 * disabled while NavigationContext is dirty, and RaiseCommandChanges must run after each state
 * change so bound buttons re-evaluate. Initialise has to run first: it builds the attachment view,
 * context menu, status lookup and report menu.
 */
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CoreEnums = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.SalaryTransferLetterMaintainer
{
    public class SalaryTransferLetterMaintainerStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// _crewAllotmentId holds the id of the letter to select again after the next reload; it is
        /// set only by RefreshSelectedSTL. _reportRequestIdForSTLReport keeps the id returned by
        /// the last report request so the queue message can carry it.
        /// </summary>
        private string _crewAllotmentId, _reportRequestIdForSTLReport;
        private string _pcn;
        private AddEditSTLViewModel _addEditSTL;
        private List<Lookup> _statusList;
        private CrewSalaryTransferLetterDetailViewModel _selectedCrewSTL;
        private SpecialisedObservableCollection<CrewSalaryTransferLetterDetailViewModel> _crewSTLs;
        private int? _selectedStatus;
        private MenuItem _reports;
        private bool _isExpanded;
        private SalaryTransferLetterAttachmentViewModel _detailsView;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Each command is created lazily by its property getter, so a null field means no binding
        /// has asked for that command yet; RaiseCommandChanges checks for null before raising.
        /// </summary>
        private RelayCommand _addCommand, _editCommand, _deleteCommand, _searchCommand, _clearCommand, _exportCommand, _viewAttachmentCommand, _openSalaryCertificateReportCommand;

        /// <summary>
        /// To get or set PCN
        /// </summary>
        public string PCN { get { return _pcn; } set { Set(() => PCN, ref _pcn, value); } }

        /// <summary>
        /// To get or set Add Edit STL
        /// </summary>
        public AddEditSTLViewModel AddEditSTL { get { return _addEditSTL; } set { Set(() => AddEditSTL, ref _addEditSTL, value); } }

        /// <summary>
        /// To get or set StatusList
        /// </summary>
        public List<Lookup> StatusList { get { return _statusList; } set { Set(() => StatusList, ref _statusList, value); } }

        /// <summary>
        /// To get or set Selected Crew STL details
        /// </summary>
        public CrewSalaryTransferLetterDetailViewModel SelectedCrewSTL
        {
            // Returns the row currently selected in the grid; null when nothing is selected.
            get { return _selectedCrewSTL; }
            // The setter does two jobs: on a real change it syncs the details view and broadcasts
            // the selection, and it always refreshes command states afterwards.
            set
            {
                // Set returns false when the new value equals the current one, so re-selecting the
                // same row sends no second message.
                if (Set(() => SelectedCrewSTL, ref _selectedCrewSTL, value))
                {
                    // DetailsView is null until Initialise runs, and a null selection (for example
                    // after Reset or Cleanup) has no crew id to pass on.
                    if (DetailsView != null && SelectedCrewSTL != null)
                    {
                        // Points the attachment panel at the selected row's crew, so its
                        // ShowDetailsMenu (used by ViewAttachment) reflects this row.
                        DetailsView.CrewId = SelectedCrewSTL.CrewId;
                        // The message is tagged with this screen's NavigationContext.ID so
                        // listeners in other open tabs can ignore it.
                        Messenger.Default.Send(new SelectionMessage<CrewSalaryTransferLetterDetailViewModel>(SelectedCrewSTL, NavigationContext.ID));
                    }
                }
                // Runs even when Set reported no change, so commands such as Edit and Delete
                // re-check their CanExecute after every assignment.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// To get or set Crew STLs
        /// </summary>
        public SpecialisedObservableCollection<CrewSalaryTransferLetterDetailViewModel> CrewSTLs { get { return _crewSTLs; } set { Set(() => CrewSTLs, ref _crewSTLs, value); } }

        /// <summary>
        /// To get or set Selected Status
        /// </summary>
        public int? SelectedStatus { get { return _selectedStatus; } set { Set(() => SelectedStatus, ref _selectedStatus, value); } }

        /// <summary>
        /// To get or set Reports
        /// </summary>
        public MenuItem Reports { get { return _reports; } set { Set(() => Reports, ref _reports, value); } }

        /// <summary>
        /// To get or set IsExpanded
        /// </summary>
        public bool IsExpanded { get { return _isExpanded; } set { Set(() => IsExpanded, ref _isExpanded, value); } }

        /// <summary>
        /// To get or set DetailsView
        /// </summary>
        public SalaryTransferLetterAttachmentViewModel DetailsView { get { return _detailsView; } set { Set(() => DetailsView, ref _detailsView, value); } }

        /// <summary>
        /// To get or set ContextMenu
        /// </summary>
        public List<MenuItem> ContextMenu { get { return _contextMenu; } set { Set(() => ContextMenu, ref _contextMenu, value); } }

        /// <summary>
        /// To get or set AddCommand
        /// </summary>
        public RelayCommand AddCommand { get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); } }

        /// <summary>
        /// To get or set EditCommand
        /// </summary>
        public RelayCommand EditCommand { get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); } }

        /// <summary>
        /// To get or set DeleteCommand
        /// </summary>
        public RelayCommand DeleteCommand { get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete)); } }

        /// <summary>
        /// To get or set SearchCommand
        /// </summary>
        public RelayCommand SearchCommand { get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch)); } }

        /// <summary>
        /// To get or set ClearCommand
        /// </summary>
        public RelayCommand ClearCommand { get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear)); } }

        /// <summary>
        /// To get or set ExportCommand
        /// </summary>
        public RelayCommand ExportCommand { get { return _exportCommand ?? (_exportCommand = new RelayCommand(ExportExcel, CanExportExcel)); } }

        /// <summary>
        /// To get or set ViewAttachmentCommand
        /// </summary>
        public RelayCommand ViewAttachmentCommand { get { return _viewAttachmentCommand ?? (_viewAttachmentCommand = new RelayCommand(ViewAttachment, CanViewAttachment)); } }

        /// <summary>
        /// To get or set OpenSalaryCertificateReportCommand
        /// </summary>
        public RelayCommand OpenSalaryCertificateReportCommand { get { return _openSalaryCertificateReportCommand ?? (_openSalaryCertificateReportCommand = new RelayCommand(OpenSalaryCertificateReport, CanOpenSalaryCertificateReport)); } }

        /// <summary>
        /// constructor
        /// </summary>
        public SalaryTransferLetterMaintainerStartViewModel()
            : base("STL Management", "Salary Transfer Letter Manager", new ResourceIcon("DollarGeometry"))
        {
            // The collection is created before the messenger registration, so a change message
            // arriving early has a list to update.
            CrewSTLs = new SpecialisedObservableCollection<CrewSalaryTransferLetterDetailViewModel>();
            // Subscribes to save and delete notifications for letter details; Cleanup removes this
            // registration.
            Messenger.Default.Register<EntityChangedMessage<CrewSalaryTransferLetterDetail>>(this, OnCrewSTLDetailChanged);
        }

        /// <summary>
        /// Initialize Salary Transfer Letter when Crew STL is changed
        /// </summary>
        private void OnCrewSTLDetailChanged(EntityChangedMessage<CrewSalaryTransferLetterDetail> message)
        {
            // Only messages whose ContextId matches this screen's NavigationContext.ID are
            // handled, so saves in another tab of the same screen type do not touch this list.
            if (NavigationContext != null && message != null && Equals(message.ContextId, NavigationContext.ID))
            {
                // The task is started and not awaited; a null entity yields a null id, which makes
                // OnCrewSTLChangedAsync reload the whole list.
                var ignored = OnCrewSTLChangedAsync(message.Entity?.CrewSalaryTransferId, false);
            }
        }

        /// <summary>
        /// Asynchronously initialize Salary Transfer Letter when Crew STL details is saved or deleted
        /// </summary>
        /// <returns></returns>
        private async Task OnCrewSTLChangedAsync(string stlId, bool isDeleted)
        {
            // With no id there is no single row to patch, so the whole search runs again with the
            // current filters.
            if (string.IsNullOrWhiteSpace(stlId))
            {
                await SetSTLDetailsAsync();
            }
            else if (!string.IsNullOrWhiteSpace(stlId) && !isDeleted)
            {
                // Fetches only the one saved letter by id, which avoids reloading the full grid
                // after a save.
                var response = await GetCrewSTLDetailsAsync(new SalaryTransferLatterRequest { CrewSalaryTransferLetterId = stlId });
                if (response != null && response.Any())
                {
                    // Looks for an existing row with the same id to decide between replacing it
                    // and appending a new one.
                    var oldItem = CrewSTLs.FirstOrDefault(travelEvent => Equals(travelEvent.CrewSalaryTransferId, stlId));
                    int index = -1;
                    if (oldItem != null)
                    {
                        index = CrewSTLs.IndexOf(oldItem);
                    }
                    // The row view model is built the same way as in CreateCrewTravelDetailVM,
                    // with the shared NavigationContext.
                    var newItem = new CrewSalaryTransferLetterDetailViewModel(response.First(), NavigationContext, false);
                    // Replacing at the old index keeps the row's position: if the edited letter
                    // sat at index 3, the new row goes back in at index 3 rather than moving to
                    // the end.
                    if (index != -1)
                    {
                        CrewSTLs.Remove(oldItem);
                        CrewSTLs.Insert(index, newItem);
                    }
                    else
                    {
                        // A letter not yet in the list (a newly added one) is appended at the end.
                        CrewSTLs.Add(newItem);
                    }
                    // Selecting the saved row pushes its crew id to the attachment view through
                    // the SelectedCrewSTL setter.
                    SelectedCrewSTL = newItem;
                }
            }
            else if (!string.IsNullOrWhiteSpace(stlId) & isDeleted)
            {
                // For a cancelled letter the row is only removed locally; nothing is fetched
                // again.
                var oldItem = CrewSTLs.FirstOrDefault(travelDetail => Equals(travelDetail.CrewSalaryTransferId, stlId));
                if (oldItem != null)
                {
                    CrewSTLs.Remove(oldItem);
                }
            }
        }

        /// <summary>
        /// To fetch the records from data service based on the filter pattern
        /// </summary>
        private async Task<List<CrewSalaryTransferLetterDetail>> GetCrewSTLDetailsAsync(SalaryTransferLatterRequest searchRequest)
        {
            // Starts as an empty list, so a cancelled request returns no rows instead of null and
            // callers can call Select and Any on it directly.
            List<CrewSalaryTransferLetterDetail> response = new List<CrewSalaryTransferLetterDetail>();
            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy state is released
            // even when the request fails.
            AddIsBusy();
            try
            {
                // The shared paging helper calls the service once per page; each page request is
                // wrapped together with the same search filter in a CorePagedRequest.
                response = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewSalaryTransferLetterDetail>(12000,
                    pageRequest => VMService.DataService.CrewingDataserviceAPI.GetSalaryTransferLetters(new CorePagedRequest<SalaryTransferLatterRequest>(pageRequest, searchRequest), GetCurrentCancellationToken()));
            }
            catch (OperationCanceledException ignored) { }
            finally
            {
                // Runs on success, cancellation and any other exception alike.
                RemoveIsBusy();
            }
            return response;
        }

        /// <summary>
        /// To set search details
        /// </summary>
        /// <returns></returns>
        private async Task SetSTLDetailsAsync()
        {
            // Empties the grid before the request, so the old rows disappear while the new ones
            // load.
            CrewSTLs.Reset();
            // Writes the trimmed PCN back so the filter box shows what was searched;
            // whitespace-only input becomes null, which sends no PCN filter.
            PCN = !string.IsNullOrWhiteSpace(PCN) ? PCN.Trim() : null;
            // A null SelectedStatus sends a null Status list, so all statuses are returned;
            // otherwise exactly one status value is sent.
            var response = await GetCrewSTLDetailsAsync(new SalaryTransferLatterRequest
            {
                PCN = !string.IsNullOrWhiteSpace(PCN) ? PCN.Trim() : null,
                Status = SelectedStatus != null ? new List<int> { (int)SelectedStatus } : null,
                Type = 0
            });

            // Every returned entity is wrapped in a row view model and added in one batch.
            CrewSTLs.AddRange(response.Select(x => CreateCrewTravelDetailVM(x)));

            //To keep focus on CrewSTL when Edited.
            if (CrewSTLs.Any())
            {
                // After a refresh from the attachment view, the letter remembered in
                // _crewAllotmentId is selected again if it is still in the results.
                if (!string.IsNullOrWhiteSpace(_crewAllotmentId) && CrewSTLs.Any(x => x.CrewSalaryTransferId == _crewAllotmentId))
                {
                    SelectedCrewSTL = CrewSTLs.FirstOrDefault(x => x.CrewSalaryTransferId == _crewAllotmentId);
                }
                else
                {
                    // Otherwise, or when the remembered letter no longer matches the filters, the
                    // first row is selected.
                    SelectedCrewSTL = CrewSTLs.FirstOrDefault();
                }
            }
            // Refreshes command states, since Export depends on whether rows exist.
            RaiseCommandChanges();
        }

        /// <summary>
        /// To create crew salary transfer letter detail view model instance
        /// </summary>
        private CrewSalaryTransferLetterDetailViewModel CreateCrewTravelDetailVM(CrewSalaryTransferLetterDetail crewTravelEventDetail)
        {
            // Each row gets the screen's NavigationContext so its own edits and messages are
            // scoped to this tab.
            var vm = new CrewSalaryTransferLetterDetailViewModel(crewTravelEventDetail, NavigationContext, false);
            return vm;
        }

        /// <summary>
        /// Returns boolean value if <see cref="SearchCommand"/> can execute
        /// </summary>
        private bool CanSearch() => NavigationContext != null && !NavigationContext.IsDirty;

        /// <summary>
        /// To search the records based on the filter pattern
        /// </summary>
        private void Search()
        {
            // The reload is started without awaiting it, so the panel below closes at once while
            // the rows are still loading.
            var d = SetSTLDetailsAsync();
            // Any open add or edit panel is discarded and collapsed, because it may refer to a row
            // that the new search drops.
            if (AddEditSTL != null)
            {
                AddEditSTL.Cleanup();
                AddEditSTL = null;
                IsExpanded = false;
            }
        }

        /// <summary>
        /// Returns boolean value if <see cref="AddCommand"/> can execute
        /// </summary>
        private bool CanAdd() => NavigationContext != null && !NavigationContext.IsDirty;

        /// <summary>
        /// To add new record
        /// </summary>
        private void Add()
        {
            // Disposes any open panel and clears the dirty flag before the new panel opens.
            CloseAddEditPopup();
            // A null id makes the panel start a new letter; the callback lets the panel refresh
            // commands on this screen or close itself on cancel.
            AddEditSTL = new AddEditSTLViewModel(null, NavigationContext, AddEditRaiseCommandChanged);
            IsExpanded = true;
        }

        /// <summary>
        /// Returns boolean value if <see cref="EditCommand"/> can execute
        /// </summary>
        private bool CanEdit() => SelectedCrewSTL != null && NavigationContext != null && !NavigationContext.IsDirty && !NavigationContext.IsBusy;

        /// <summary>
        /// To edit existing record
        /// </summary>
        private void Edit()
        {
            // Same reset as Add, so only one panel exists at a time.
            CloseAddEditPopup();
            if (SelectedCrewSTL != null)
            {
                // Passes the selected letter's id so the panel edits that record; without a
                // selection the panel stays null and only the expander opens.
                AddEditSTL = new AddEditSTLViewModel(SelectedCrewSTL.CrewSalaryTransferId, NavigationContext, AddEditRaiseCommandChanged);
            }
            IsExpanded = true;
        }

        /// <summary>
        /// Callback handed to AddEditSTLViewModel. Command states are refreshed on every call; the
        /// panel is torn down and collapsed only when isCancel is true.
        /// </summary>
        private void AddEditRaiseCommandChanged(bool isCancel)
        {
            RaiseCommandChanges();
            if (isCancel)
            {
                CloseAddEditPopup();
                IsExpanded = false;
            }
        }

        /// <summary>
        /// Clears the dirty flag first so that commands guarded by IsDirty become usable again,
        /// then releases the panel. NavigationContext must already be set, because it is
        /// dereferenced without a null check.
        /// </summary>
        private void CloseAddEditPopup()
        {
            NavigationContext.ClearIsDirty();
            if (AddEditSTL != null)
            {
                AddEditSTL.Cleanup();
                AddEditSTL = null;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Returns boolean value if <see cref="DeleteCommand"/> can execute
        /// </summary>
        private bool CanDelete() => SelectedCrewSTL != null && NavigationContext != null && !NavigationContext.IsDirty;

        /// <summary>
        /// To delete an existing record
        /// </summary>
        private void Delete()
        {
            // Nothing happens without a selection; otherwise the confirm dialog calls DeleteSTL
            // with the user's choice.
            if (SelectedCrewSTL != null)
            {
                VMService.DialogService.Confirm("Are you sure you want to delete selected item?", DeleteSTL);
            }
        }

        /// <summary>
        /// To delete the selected salary transfer letter
        /// </summary>
        private async void DeleteSTL(bool? confirm)
        {
            // A null or false answer from the dialog counts as "No" and leaves the record
            // untouched.
            if (confirm.GetValueOrDefault())
            {
                // Taken before the save call, so the save can be cancelled with the rest of this
                // screen's current operations.
                var token = GetCurrentCancellationToken();

                // The letter is not removed on the server: it is flagged Cancelled and sent
                // through the normal save call.
                SelectedCrewSTL.Entity.Cancelled = true;
                // If the save is cancelled, result keeps this freshly created response, and its
                // IsSaveSuccesful value decides which alert is shown.
                SaveTransferLetterResponse result = new SaveTransferLetterResponse();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewSalaryTransferLetterDetail(
                        SelectedCrewSTL.Entity, token);
                }
                catch (OperationCanceledException ignored) { }
                finally
                {
                    RemoveIsBusy();
                }

                // On success the row is removed from the grid locally through the isDeleted
                // branch, and no search is run.
                if (result.IsSaveSuccesful)
                {
                    await OnCrewSTLChangedAsync(SelectedCrewSTL.Entity.CrewSalaryTransferId, true);
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Salary transfer letter deleted successfully");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to delete salary transfer letter");
                }
                // Whatever the outcome, any open panel is closed and the dirty flag is cleared.
                IsExpanded = false;
                CloseAddEditPopup();
            }
        }

        /// <summary>
        /// To reset the data in search filter and data grid
        /// </summary>
        private void Clear()
        {
            // Resets both filters to null, so the next search returns letters of every status and
            // PCN.
            PCN = null;
            SelectedStatus = null;
            // Clear empties the grid without selecting anything, unlike Reset followed by a
            // search.
            CrewSTLs.Clear();
            IsExpanded = false;
            CloseAddEditPopup();
        }

        /// <summary>
        /// To create Manage Reports menu items
        /// </summary>
        private void CreateMenuItems()
        {
            // Builds a Reports menu holding a single entry; its label and tooltip are both the
            // description of CrewFunctions.SalaryTransferLetter.
            Reports = new MenuItem();
            Reports.Items.Add(new MenuItem(EnumsHelper.GetDescription(CrewFunctions.SalaryTransferLetter)
                , EnumsHelper.GetDescription(CrewFunctions.SalaryTransferLetter), "ManifestGeometry", OpenSalaryCertificateReportCommand)
            { DisplaySize = DisplaySize.Full });
        }

        /// <summary>
        /// To generate and download STL report
        /// </summary>
        private async void OpenSalaryCertificateReport()
        {
            // Step one of two: fetch the report definition with its parameter list; the result is
            // null if that call is cancelled.
            ReportLight reportRequest = await GetReportParameters(CoreEnums.ReportMaster.SalaryTransferLetterReport);
            if (reportRequest != null)
            {
                // Step two: fill the parameters and queue the report; the returned id is kept in
                // the field for SendRequestMessengerForSalaryReport.
                _reportRequestIdForSTLReport = await InitiateReportRequest(reportRequest);
            }

            // An empty id (for example after a cancelled request) is treated as a failure and
            // shows the error alert instead of queuing a download.
            if (!string.IsNullOrWhiteSpace(_reportRequestIdForSTLReport))
            {
                SendRequestMessengerForSalaryReport();
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report will be downloaded shortly.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// To send request message
        /// </summary>
        private void SendRequestMessengerForSalaryReport()
        {
            // Hands the queued report to whichever component handles CustomQueueRequest messages
            // for this tab, using the request id and a download file name.
            var customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestIdForSTLReport;
            // Builds the name as Surname_Forename_Salary Transfer Report_ followed by a 12-digit
            // yyMMddHHmmss timestamp, so repeated requests for the same crew get distinct names.
            customQueueRequest.ShortFileName = SelectedCrewSTL.Surname + "_" + SelectedCrewSTL.Forename + "_Salary Transfer Report_" + DateTime.Now.ToString("yyMMddHHmmss");
            // Sent as an Add change tagged with this tab's context id.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// To initiate report generation request and return the request id
        /// </summary>
        private async Task<string> InitiateReportRequest(ReportLight reportRequest)
        {
            // The salary transfer report is always requested as a PDF.
            reportRequest.ReportFormat = ReportExportTypes.PDF;
            // Parameters are matched by substring, so any parameter whose name contains "@STLID"
            // gets the selected letter id and any containing "@NATID" gets the crew's NatId; other
            // parameters keep their values.
            foreach (var parameter in reportRequest.ReportParameters)
            {
                if (parameter.ParameterName.Contains("@STLID"))
                {
                    parameter.ValueToSet = new List<object> { SelectedCrewSTL.CrewSalaryTransferId };
                }
                if (parameter.ParameterName.Contains("@NATID"))
                {
                    parameter.ValueToSet = new List<object> { SelectedCrewSTL.NatId };
                }
            }
            // A new cancellation token is created for this call, rather than reusing the one from
            // GetReportParameters.
            var token = CreateCurrentCancelationToken();
            // Stays empty if the call is cancelled, which the caller reads as a failed request.
            var reportId = string.Empty;
            AddIsBusy();
            try
            {
                reportId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
            }
            catch (OperationCanceledException ignored) { }
            RemoveIsBusy();
            return reportId;
        }

        /// <summary>
        /// To get report parameters
        /// </summary>
        private async Task<ReportLight> GetReportParameters(CoreEnums.ReportMaster reportName)
        {
            // Releases the previous current token and creates a new one, so this lookup starts
            // with a fresh cancellation scope.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            ReportLight reportRequest = null;
            try
            {
                // The report definition is looked up by the key value of the ReportMaster enum
                // member.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(reportName.GetKeyValue(), CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException ignored) { }
            finally
            {
                RemoveIsBusy();
            }
            return reportRequest;
        }

        /// <summary>
        /// Returns boolean value if <see cref="OpenSalaryCertificateReportCommand"/> can execute
        /// </summary>
        private bool CanOpenSalaryCertificateReport() => SelectedCrewSTL != null && NavigationContext != null && !NavigationContext.IsDirty && !NavigationContext.IsBusy;

        /// <summary>
        /// To refresh the selected STL profile
        /// </summary>
        private void RefreshSelectedSTL()
        {
            // Callback passed to the attachment view: remembers the selected id, then re-runs the
            // search so SetSTLDetailsAsync can select that letter again.
            _crewAllotmentId = SelectedCrewSTL.CrewSalaryTransferId;
            Search();
        }

        /// <summary>
        /// To export crew STLs to Excel
        /// </summary>
        private void ExportExcel()
        {
            // Exports the rows currently in the grid, that is the last search result after any
            // local edits.
            Export(CrewSTLs);
        }

        /// <summary>
        /// Returns boolean value if <see cref="ExportExcel"/> can execute
        /// </summary>
        private bool CanExportExcel()
        {
            // Export is enabled only when the grid has at least one row.
            return CrewSTLs != null && CrewSTLs.Any();
        }

        /// <summary>
        /// Export the details to Excel
        /// </summary>
        private void Export(SpecialisedObservableCollection<CrewSalaryTransferLetterDetailViewModel> crewSTLs)
        {
            // The Telerik XLSX provider supplies both the file extension for the dialog filter and
            // the writer for the workbook.
            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            var customFilePath = string.Empty;
            // The default file name ends with a yyMMddHHmmss timestamp, so repeated exports do not
            // suggest the same name.
            var dialogParameters = new FileDialogParameters(false)
            {
                FileName = "SalaryTransferDetails_" + DateTime.Now.ToString("yyMMddHHmmss"),
                Filter = string.Format("{0} Excel Files|*{1}", null, provider.SupportedExtensions.First())
            };

            // The chosen path is read just after this call returns, so it is filled only if the
            // callback has run by then with a positive result; a cancelled dialog leaves it empty.
            VMService.DialogService.SaveFileDialog(dialogParameters, (res, param) =>
            {
                if (res.HasValue && res.Value)
                {
                    customFilePath = param.FileName;
                }
            });

            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create overwrites an existing file at that path, and the using block
                    // closes the stream before the file is opened.
                    using (FileStream output = File.Create(customFilePath))
                    {
                        Workbook workbook = CreateWorkbook(crewSTLs);
                        provider.Export(workbook, output);
                    }
                }
                catch (IOException ex)
                {
                    // A locked or inaccessible file is logged and the method returns without the
                    // success alert or opening the file.
                    ServiceLocator.Current.GetInstance<ILoggerService>()
                            .Error("The process cannot access the file because it is being used by another process.", ex.Message, ex);
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }

            // Reached with a non-empty path only after a successful write, so the success alert
            // and the open attempt happen only then.
            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                try
                {
                    // Opens the file with the application associated with its extension; when none
                    // can start it, Win32Exception is shown as an alert.
                    Process.Start(customFilePath);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! The exported file could not be opened.");
                }
            }
        }

        /// <summary>
        /// Writes the header into row 0 across nine columns, indices 0 to 8: PCN, Crew Name, Rank,
        /// Nationality, Status, Issued Date, Issued By, NOC Received, Notes. Data rows start at row
        /// 1. A null collection yields a workbook with one empty sheet.
        /// </summary>
        private Workbook CreateWorkbook(SpecialisedObservableCollection<CrewSalaryTransferLetterDetailViewModel> crewSTLs)
        {
            Workbook workbook = new Workbook();

            Worksheet worksheet = workbook.Worksheets.Add();
            int columnIndex = 0;

            if (crewSTLs != null)
            {
                worksheet.Cells[0, columnIndex].SetValue("PCN");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                // Widths are given in points and converted to pixels: 100 points becomes 100 /
                // 0.75 = 133.33 pixels.
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++columnIndex].SetValue("Crew Name");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++columnIndex].SetValue("Rank");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++columnIndex].SetValue("Nationality");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++columnIndex].SetValue("Status");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++columnIndex].SetValue("Issued Date");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                // The date columns (Issued Date at index 5 and NOC Received at index 7) get the
                // application date format, so the date values written by AddDataRows display as
                // dates.
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columnIndex].SetValue("Issued By");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

                worksheet.Cells[0, ++columnIndex].SetValue("NOC Received");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columnIndex].SetValue("Notes");
                worksheet.Columns[columnIndex].SetFormatForColumn();
                // Notes is twice as wide as the others: 200 points, which is about 266.67 pixels.
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(200), false));

                int rowIndex = 1;
                // Data starts at row 1, directly under the header.
                AddDataRows(workbook, worksheet, rowIndex, 0, crewSTLs);
            }
            return workbook;
        }

        /// <summary>
        /// Writes one row per item at startRowIndex + index, and the column order must match the
        /// header in CreateWorkbook. For example, with startRowIndex 1 the third item (index 2)
        /// goes to sheet row 3.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, SpecialisedObservableCollection<CrewSalaryTransferLetterDetailViewModel> items)
        {
            if (items != null)
            {
                Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle GridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
                GridDataRowStyle = GridDataRowStyle.SetGridDataRowStyle();

                for (int rowIndex = 0; rowIndex < items.Count; rowIndex++)
                {
                    int columnIndex = 0;
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    CrewSalaryTransferLetterDetailViewModel currentItem = items[rowIndex];

                    int dataRowIndex = startRowIndex + rowIndex;
                    if (currentItem != null)
                    {
                        // Each text column writes an empty string for a null value, so every
                        // column position is filled in order.
                        worksheet.Cells[dataRowIndex, columnIndex].SetValue(currentItem.PCN != null ? currentItem.PCN.ToString() : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(currentItem.CrewFullName != null ? currentItem.CrewFullName.ToString() : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(currentItem.RankDescription != null ? currentItem.RankDescription.ToString() : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(currentItem.Nationality != null ? currentItem.Nationality.ToString() : string.Empty);
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(currentItem.StatusDescription != null ? currentItem.StatusDescription.ToString() : string.Empty);

                        // A missing date still advances columnIndex, leaving that cell empty.
                        // Without a date, column 5 is skipped and Issued By still lands in column
                        // 6, keeping later values under the right headers.
                        if (currentItem.IssueDate.HasValue)
                        {
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(currentItem.IssueDate.Value.Date);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            ++columnIndex;
                        }

                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(currentItem.IssuedBy != null ? currentItem.IssuedBy.ToString() : string.Empty);
                        // The same skip rule applies to the NOC received date at column 7, so
                        // Notes always ends up in column 8.
                        if (currentItem.NOCReceivedDate.HasValue)
                        {
                            worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(currentItem.NOCReceivedDate.Value.Date);
                            worksheet.Cells[dataRowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            ++columnIndex;
                        }
                        worksheet.Cells[dataRowIndex, ++columnIndex].SetValue(currentItem.Notes != null ? currentItem.Notes.ToString() : string.Empty);
                    }
                }
            }
        }

        #region Other methods
        /// <summary>
        /// Applies header and column formatting to columns 0 through columns inclusive: the "@"
        /// text format, wrapping, left alignment, locking and a size of 8 points converted to
        /// pixels. Row 0 is made bold.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, int columns)
        {
            for (int columnIndex = 0; columnIndex <= columns; ++columnIndex)
            {
                worksheet.Rows[0].SetIsBold(true);
                worksheet.Columns[columnIndex].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[columnIndex].SetIsWrapped(true);
                worksheet.Columns[columnIndex].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                worksheet.Columns[columnIndex].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 DPI, where one point is 0.75 pixel-units; for example 20
        /// points becomes 26.67.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        #endregion

        /// <summary>
        /// Initialize context Menu
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            // The three entries are bound to the screen's commands, so their enabled state follows
            // CanEdit, CanDelete and CanViewAttachment.
            List<MenuItem> menuItem = new List<MenuItem>();
            menuItem.Add(new MenuItem()
            {
                Label = "Edit",
                Command = EditCommand,
                Icon = new ResourceIcon("EditGeometry"),
                EllipseSize = 15
            });
            menuItem.Add(new MenuItem()
            {
                Label = "Delete",
                Command = DeleteCommand,
                Icon = new ResourceIcon("DeleteGeometry"),
                EllipseSize = 16
            });
            menuItem.Add(new MenuItem()
            {
                Label = "Show Attachment",
                Command = ViewAttachmentCommand,
                Icon = new ResourceIcon("ViewGeometry"),
                EllipseSize = 16
            });
            return menuItem;
        }

        /// <summary>
        /// Returns true if able to show the attachment of the selected item
        /// </summary>
        private bool CanViewAttachment() => CrewSTLs != null && CrewSTLs.Any() && DetailsView != null && DetailsView.ShowDetailsMenu != null && DetailsView.ShowDetailsMenu.Any();

        /// <summary>
        /// To Show attachment for selected Salary Transfer Letter
        /// </summary>
        private void ViewAttachment()
        {
            // Runs the first entry of the attachment view's details menu; CanViewAttachment
            // requires that menu to have at least one item.
            DetailsView.ShowDetailsMenu.FirstOrDefault().Command.Execute(null);
        }

        /// <summary>
        /// Returns boolean value if <see cref="ClearCommand"/> can execute
        /// </summary>
        private bool CanClear() => NavigationContext != null && !NavigationContext.IsDirty;

        /// <summary>
        /// DetailsView must exist before any row is selected, because the SelectedCrewSTL setter
        /// pushes the crew id into it.
        /// </summary>
        protected override void Initialise()
        {
            DetailsView = new SalaryTransferLetterAttachmentViewModel(NavigationContext, RefreshSelectedSTL);
            ContextMenu = InitialiseContextMenu();
            var token = GetCurrentCancellationToken();
            // GetDetails is async void, so the status list loads in the background after
            // Initialise returns; no search is started here.
            GetDetails(token);
            RaiseCommandChanges();
            // Building the report menu reads OpenSalaryCertificateReportCommand, which creates
            // that command if it does not exist yet.
            CreateMenuItems();
        }
        /// <summary>
        /// To get Crew STL status
        /// </summary>
        private async void GetDetails(CancellationToken token)
        {
            // Loads the "CrewSTLStatus" table attributes used to fill the status filter.
            AddIsBusy();
            List<TableAttribute> response = null;

            try
            {
                response = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("CrewSTLStatus", token);
            }
            catch (OperationCanceledException ignored) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty response leaves StatusList and SelectedStatus unchanged.
            if (response != null && response.Any())
            {
                // Each attribute becomes a lookup whose Identifier is its BitValue as text; that
                // number is what the search sends as the Status filter.
                StatusList = response.Select(x => new Lookup() { Description = x.AttributeName, Identifier = x.BitValue.ToString() }).ToList();
                // The filter defaults to the first status, so the first search after load is
                // limited to that one status.
                SelectedStatus = Convert.ToInt32(StatusList.FirstOrDefault().Identifier);
            }
        }

        /// <summary>
        /// Raises canexecute changed for all commands
        /// </summary>
        public override void RaiseCommandChanges()
        {
            {
                // Only commands already created are raised, since a null field means nothing is
                // bound to that command yet.
                if (_addCommand != null) { _addCommand.RaiseCanExecuteChanged(); }
                if (_searchCommand != null) { _searchCommand.RaiseCanExecuteChanged(); }
                if (_editCommand != null) { _editCommand.RaiseCanExecuteChanged(); }
                if (_deleteCommand != null) { _deleteCommand.RaiseCanExecuteChanged(); }
                if (_exportCommand != null) { _exportCommand.RaiseCanExecuteChanged(); }
                // ViewAttachmentCommand is read through its property here, so this line creates
                // the command on its first run.
                if (ViewAttachmentCommand != null) { ViewAttachmentCommand.RaiseCanExecuteChanged(); }
                if (_clearCommand != null) { ClearCommand.RaiseCanExecuteChanged(); }
                if (_openSalaryCertificateReportCommand != null) { _openSalaryCertificateReportCommand.RaiseCanExecuteChanged(); }
            }
        }

        /// <summary>
        /// Unregisters from the messenger first, so a save message that arrives during teardown
        /// does not reach this view model.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewSalaryTransferLetterDetail>>(this, OnCrewSTLDetailChanged);
            _addCommand = null;
            _exportCommand = null;
            _editCommand = null;
            _deleteCommand = null;
            _viewAttachmentCommand = null;
            _openSalaryCertificateReportCommand = null;
            // Child view models and the grid rows are cleaned up before their references are
            // dropped.
            if (CrewSTLs != null)
            {
                CrewSTLs.Cleanup();
                CrewSTLs = null;
            }

            if (SelectedCrewSTL != null)
            {
                SelectedCrewSTL.Cleanup();
                // Setting this to null goes through the setter, which raises command changes on
                // the commands still referenced.
                SelectedCrewSTL = null;
            }
            StatusList = null;
            Reports = null;

            if (AddEditSTL != null)
            {
                AddEditSTL.Cleanup();
                AddEditSTL = null;
            }

            // The backing fields are used here rather than the properties, so no change
            // notification is raised for these two.
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
        }
    }
}
