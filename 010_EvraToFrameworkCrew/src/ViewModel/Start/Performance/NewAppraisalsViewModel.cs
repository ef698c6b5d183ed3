/*
 * Shows one crew member's onboard appraisals as a selectable list and drives the actions on them:
 * add, edit, view, review, delete, export to PDF, view logs and printing an objective report.
 * Refresh is the entry point. It loads the rating-scale titles, records the crew member from the
 * parameter, publishes the page URL and reloads the appraisal rows. Row checkboxes, the grid's
 * current item and the select-all flag all feed one shared selection list. Every command's
 * can-execute test reads that list, so each selection change recomputes it and re-raises the
 * commands. Single-item actions need exactly one selected row, while export accepts any number.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using System.Windows.Threading;
    using EvraTo.Contracts.Custom.AppraisalManagement;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using DataServices.ShipSure.DAL.HelperClasses;
    using Contracts.DtoClasses;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.ModuleNavigation.Crew;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Contracts.DtoClasses.ReportLightTypes;
    using System.Linq.Expressions;

    /// <summary>
    /// Tab view model for the appraisals list of the crew member carried in its scroll-item
    /// parameter.
    /// </summary>
    public class NewAppraisalsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Last parameter that had an entity; it is kept so the page URL can be published again
        /// when the tab is reselected.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        /// <summary>
        /// Id returned when a report request is started; it is sent on to the download queue.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Crew id taken from the refresh parameter; add, edit, report and reload calls all use it.
        /// </summary>
        private string _crewId;

        private SpecialisedObservableCollection<CrewOnboardAppraisalDetailViewModel> _crewOnboardAppraisals;
        private List<MenuItem> _contextMenu;
        private bool _isSelectAll;

        /// <summary>
        /// Labels for the appraisal rating-scale columns, filled from the scale descriptions
        /// fetched on each refresh.
        /// </summary>
        private Lookup _outstandingTitle;
        private Lookup _excellentTitle;
        private Lookup _proficientTitle;
        private Lookup _capableTitle;
        private Lookup _unsatisfactoryTitle;
        private Lookup _unacceptableTitle;

        public SpecialisedObservableCollection<CrewOnboardAppraisalDetailViewModel> CrewOnboardAppraisals
        {
            get => _crewOnboardAppraisals;
            set => Set(() => CrewOnboardAppraisals, ref _crewOnboardAppraisals, value);
        }

        /// <summary>
        /// Built on first access and then cached, so the permission checks inside run once per view
        /// model instance.
        /// </summary>
        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());

        public bool IsSelectAll
        {
            get => _isSelectAll;
            set
            {
                // Set reports whether the value changed, so rows are pushed only on a real change.
                // Assigning the same value again does not overwrite rows the user toggled one by
                // one.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    OnIsSelectAllChanged();
                }

            }
        }

        public Lookup OutstandingTitle
        {
            get => _outstandingTitle;
            set => Set(() => OutstandingTitle, ref _outstandingTitle, value);
        }

        public Lookup ExcellentTitle
        {
            get => _excellentTitle;
            set => Set(() => ExcellentTitle, ref _excellentTitle, value);
        }

        public Lookup ProficientTitle
        {
            get => _proficientTitle;
            set => Set(() => ProficientTitle, ref _proficientTitle, value);
        }

        public Lookup CapableTitle
        {
            get => _capableTitle;
            set => Set(() => CapableTitle, ref _capableTitle, value);
        }
        public Lookup UnsatisfactoryTitle
        {
            get => _unsatisfactoryTitle;
            set => Set(() => UnsatisfactoryTitle, ref _unsatisfactoryTitle, value);
        }
        public Lookup UnacceptableTitle
        {
            get => _unacceptableTitle;
            set => Set(() => UnacceptableTitle, ref _unacceptableTitle, value);
        }
         
                /// <summary>
                /// Can-execute is constantly true, so RaiseCommandChanges never re-raises this
                /// command.
                /// </summary>
                private RelayCommand _printObjectiveCommand;
        public RelayCommand PrintObjectiveCommand
            => _printObjectiveCommand ?? (_printObjectiveCommand = new RelayCommand(PrintObjective, CanPrintObjective));


        private RelayCommand _addAppraisalCommand;
        public RelayCommand AddAppraisalCommand
            => _addAppraisalCommand ?? (_addAppraisalCommand = new RelayCommand(AddAppraisal));

        private RelayCommand _editAppraisalCommand;
        public RelayCommand EditAppraisalCommand
            => _editAppraisalCommand ?? (_editAppraisalCommand = new RelayCommand(EditAppraisal, CanEditAppraisal));

        private RelayCommand _editAndViewCommand;
        public RelayCommand EditAndViewCommand
            => _editAndViewCommand ?? (_editAndViewCommand = new RelayCommand(EditAndView, CanEditAndView));

        private RelayCommand _deleteAppraisalCommand;
        public RelayCommand DeleteAppraisalCommand
            => _deleteAppraisalCommand ?? (_deleteAppraisalCommand = new RelayCommand(DeleteAppraisal, CanDeleteAppraisal));

        private RelayCommand _exportToPDFCommand;
        public RelayCommand ExportToPDFCommand
            => _exportToPDFCommand ?? (_exportToPDFCommand = new RelayCommand(AppraisalReport, CanAppraisalReport));

        private RelayCommand _appraisalReviewCommand;
        public RelayCommand AppraisalReviewCommand
          => _appraisalReviewCommand ?? (_appraisalReviewCommand = new RelayCommand(AppraisalReview, CanAppraisalReview));


        private RelayCommand _viewLogsCommand;
        public RelayCommand ViewLogsCommand
          => _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs, CanViewLogs));

        /// <summary>
        /// Rows currently treated as selected, meaning checked rows plus the grid's current row;
        /// every Can* method reads it through GetSelectedItem or directly.
        /// </summary>
        List<CrewOnboardAppraisalDetailViewModel> _selectedItems = new List<CrewOnboardAppraisalDetailViewModel>();
        private RelayCommand _viewAppraisalCommand;

        public RelayCommand ViewAppraisalCommand
          => _viewAppraisalCommand ?? (_viewAppraisalCommand = new RelayCommand(ViewAppraisal, CanViewAppraisal));


        /// <summary>
        /// Subscribes to string messages sent under this tab's ID token; any such message triggers
        /// a full refresh, and Cleanup removes the subscription.
        /// </summary>
        public NewAppraisalsViewModel(INavigationContext context) : base(context, "VMS 3.0 - APPRAISALS")
        {
            Messenger.Default.Register<string>(this, ID, OnAppraisalItemhanged);
        }
        /// <summary>
        /// Designer-only constructor: it registers no messenger handler and only creates an empty
        /// collection when running in design mode.
        /// </summary>
        public NewAppraisalsViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
            {
                CrewOnboardAppraisals = new SpecialisedObservableCollection<CrewOnboardAppraisalDetailViewModel>(NavigationContext);
            }

        }

        /// <summary>
        /// Loads the rating-scale descriptions for the given scale group and turns them into column
        /// titles. A cancelled request leaves the response null, so the titles keep their previous
        /// values.
        /// </summary>
        private async Task FetchShortCodeForOutcomeSummaryAsync(CancellationToken token)
        {
            List<Lookup> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetAppraisalQuestionScaleDescription("VGRP00000001", token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Reached only when the call returned something, even an empty list, in which case
                // every title becomes the blank lookup.
                UpdateHeaderLabel(FillShortCodeById(response));
            }
        }

        /// <summary>
        /// Each indexer lookup succeeds because FillShortCodeById seeds a key for every
        /// AppraisalQuestionScale value.
        /// </summary>
        private void UpdateHeaderLabel(Dictionary<string, Lookup> shortCodeById)
        {
            UnsatisfactoryTitle = shortCodeById[EnumsHelper.GetKeyValue(AppraisalQuestionScale.NotReached)];
            UnacceptableTitle = shortCodeById[EnumsHelper.GetKeyValue(AppraisalQuestionScale.BelowRequirements)];
            CapableTitle = shortCodeById[EnumsHelper.GetKeyValue(AppraisalQuestionScale.Satisfactory)];
            ExcellentTitle = shortCodeById[EnumsHelper.GetKeyValue(AppraisalQuestionScale.Outstanding)];
            OutstandingTitle = shortCodeById[EnumsHelper.GetKeyValue(AppraisalQuestionScale.Sufficient)];
            ProficientTitle = shortCodeById[EnumsHelper.GetKeyValue(AppraisalQuestionScale.Excellent)];
        }

        /// <summary>
        /// Maps each scale key to its lookup. Every key starts as one shared blank Lookup and is
        /// overwritten by a response entry with a matching Identifier. For example, if the response
        /// holds only the entry for Satisfactory, that key gets it and all others stay blank.
        /// </summary>
        private Dictionary<string, Lookup> FillShortCodeById(List<Lookup> response)
        {
            var lookupEmpty = new Lookup()
            {
                Identifier = string.Empty,
                Description = string.Empty,
                LongDescription = string.Empty
            };

            // All entries share the same blank instance, so it must not be mutated through one
            // title.
            var shortCodeById = EnumsHelper.GetValues<AppraisalQuestionScale>().ToDictionary(x => EnumsHelper.GetKeyValue(x), x => lookupEmpty);
            foreach (var lookup in response)
            {
                // Identifiers that match no scale value are ignored; if an identifier appears
                // twice, the later entry wins.
                if (shortCodeById.ContainsKey(lookup.Identifier))
                    shortCodeById[lookup.Identifier] = lookup;
            }

            return shortCodeById;

        }

        /// <summary>
        /// Pushes the select-all state to every row and then rebuilds the selection. It is built
        /// explicitly, not left to per-row change events, so the commands see a consistent list.
        /// </summary>
        private void OnIsSelectAllChanged()
        {
            if (CrewOnboardAppraisals != null && CrewOnboardAppraisals.Any())
            {
                // The collection is copied with ToList before iterating, so the loop does not
                // enumerate the live collection while rows change.
                CrewOnboardAppraisals.ToList().ForEach(obj => obj.UpdateIsSelectedInternally(IsSelectAll));
            }
            // When the collection has not been created yet, the selection becomes an empty list
            // rather than null, so GetSelectedItem and CanAppraisalReport still work.
            _selectedItems = CrewOnboardAppraisals != null ? GetSelectedItems() : new List<CrewOnboardAppraisalDetailViewModel>();
            RaiseCommandChanges();
        }

        private bool CanPrintObjective()
        {
            return true;
        }

       
        /// <summary>
        /// Starts the print work without awaiting it, so the command returns at once while the
        /// report request continues in the background.
        /// </summary>
        void PrintObjective()
        {
            Task task = PrintObjectiveAsync();
        }

        /// <summary>
        /// Print flow: fetch the report definition, inject the crew id and start a request, then
        /// queue the download only if a request id came back. Otherwise it shows an error alert.
        /// </summary>
        private async Task PrintObjectiveAsync()
        {
            var reportRequest = await GetReportParameters();
            if (reportRequest != null)
            {
                _reportRequestId = await GetReportRequestId(reportRequest);
            }

            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                SendRequestMessengerReport();
                VMService.DialogService.AlertOnUI(MessageType.Info, "Report will be downloaded shortly.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }
        /// <summary>
        /// Hands the request id to the download queue through the messenger, addressed with this
        /// tab's navigation ID.
        /// </summary>
        private void SendRequestMessengerReport()
        {
            // The file name is the crew id plus a fixed label plus a local timestamp. The
            // timestamp has a two-digit year, then month, day, 24-hour hour, minute and second,
            // which keeps repeated prints apart.
            var request = new CustomQueueRequest()
            {
                RequestId = _reportRequestId,
                ShortFileName = _crewId + "_Crewing Objective Report" + DateTime.Now.ToString("yyMMddHHmmss")
            };

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Input, NavigationContext.ID));
        }
        /// <summary>
        /// Forces Docx output and fills every parameter whose name contains the crew-id marker. It
        /// then starts the request with the token created in GetReportParameters and returns null
        /// if that token was cancelled.
        /// </summary>
        private async Task<string> GetReportRequestId(ReportLight reportRequest)
        {
            reportRequest.ReportFormat = ReportExportTypes.Docx;
            foreach (var parameter in reportRequest.ReportParameters)
            {
                // With a blank crew id, the matching parameters keep whatever values the report
                // definition supplied.
                if (parameter.ParameterName.Contains("@CRW_ID") && !string.IsNullOrWhiteSpace(_crewId))
                {
                    parameter.ValueToSet = new List<object> { _crewId };

                }
            }

            string reportId = null;

            AddIsBusy();
            try
            {
                reportId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return reportId;
        }


        /// <summary>
        /// Loads the report definition for the crewing objective report under a freshly created
        /// cancellation token, returning null if the call is cancelled.
        /// </summary>
        private async Task<ReportLight> GetReportParameters()
        {
            AddIsBusy();
            // The token is replaced before the call, so the following GetReportRequestId picks up
            // this new token through GetCurrentCancellationToken.
            ReleaseCurrentCancelationToken();

            ReportLight reportRequest = null;
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.CrewingObjective.GetKeyValue(), CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return reportRequest;
        }
        /// <summary>
        /// Export works on any number of selected rows, unlike the single-row commands.
        /// </summary>
        private bool CanAppraisalReport()
        {
            return _selectedItems != null && _selectedItems.Any();
        }

        private void AppraisalReport()
        {

            // Checked again because the command can be executed without the UI having re-queried
            // can-execute.
            if (CanAppraisalReport())
            {
                // Collects the appraisal ids of all selected rows, checked or current, in
                // collection order.
                var cahIds = _selectedItems.Select(x => x.CrewOnboradAppraisalId).ToList();
                VMService.ModuleNavigationService.Crew.CrewingNavigateExportToPdfAppraisalsView(NavigationContext, cahIds);
            }
        }
        /// <summary>
        /// Reloads the rows for one crew member: clears the selection, detaches and empties the old
        /// rows, fetches the list and attaches the new rows. The collection object itself is
        /// created only once and is reused after that.
        /// </summary>
        private async Task SetAppraisalDetailsAsync(string crewId)
        {
            if (_selectedItems != null)
            {
                _selectedItems.Clear();
            }

            if (CrewOnboardAppraisals != null)
            {
                // Handlers are removed before Reset so discarded rows can no longer call back into
                // this view model.
                CrewOnboardAppraisals.ToList().ForEach(x => x.IsSelectedChanged -= OnItemIsSelectedChanged);
                CrewOnboardAppraisals.Reset();
            }


            if (CrewOnboardAppraisals == null)
            {
                CrewOnboardAppraisals = new SpecialisedObservableCollection<CrewOnboardAppraisalDetailViewModel>(NavigationContext);
                // Changing the grid's current row also changes the selection, because
                // GetSelectedItems counts the current row as selected.
                CrewOnboardAppraisals.OnSelectedItemChanged = x =>
                {
                    _selectedItems = GetSelectedItems();
                    RaiseCommandChanges();
                };

            }

            List<CrewOnboardAppraisalDetail> result = null;

            AddIsBusy();
            try
            {
                // Passing only CrewId, with CahId and SetId null, asks for all of that crew
                // member's appraisals.
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewOnboardAppraisalsByCrewId(
                    new GetCrewOnboardAppraisalDetailsRequest()
                    {
                        CrewId = crewId,
                        CahId = null,
                        SetId = null
                    },
                    GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation or an empty result the list stays empty after the earlier Reset.
            if (CrewOnboardAppraisals != null && result != null && result.Any())
            {
                CrewOnboardAppraisals.AddRange(result.Select(x => new CrewOnboardAppraisalDetailViewModel(x,NavigationContext)));
                // Because the collection was just reset, this subscribes only the rows added
                // above, so no row is subscribed twice.
                CrewOnboardAppraisals.ToList().ForEach(x => x.IsSelectedChanged += OnItemIsSelectedChanged);
            }

        }

        /// <summary>
        /// Runs when any row's checkbox changes. It recomputes select-all, where true needs a
        /// non-empty list with every row checked, and then rebuilds the selection.
        /// </summary>
        private void OnItemIsSelectedChanged(object sender, EventArgs e)
        {
            // The backing field is written directly, bypassing the setter. That avoids
            // OnIsSelectAllChanged, which would otherwise push the new flag back onto every row:
            // unchecking one row would then uncheck them all.
            _isSelectAll = CrewOnboardAppraisals.Any() && CrewOnboardAppraisals.All(x => x.IsSelected) ? true : false;
            RaisePropertyChanged(() => IsSelectAll);
            _selectedItems = GetSelectedItems();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Adds export only when the first permission key allows it, and edit, delete and review
        /// only when the second key allows them. With neither permission the menu is empty.
        /// </summary>
        protected List<MenuItem> InitialiseContextMenu()
        {
            var menu = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "9B387647-9EA0-4088-8768-1DF9B6B56DF9").Permission)
            {
                menu.Add(new MenuItem() { Label = "Export To PDF", Command = ExportToPDFCommand, Icon = new ResourceIcon("ExcelExportGeometry") });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "9E526F08-75A7-48C5-B748-97F62B35CA17").Permission)
            {
                menu.Add(new MenuItem() { Label = "Edit", Command = EditAppraisalCommand, Icon = new ResourceIcon("EditGeometry") });
                menu.Add(new MenuItem() { Label = "Delete", Command = DeleteAppraisalCommand, Icon = new ResourceIcon("DeleteGeometry") });
                menu.Add(new MenuItem() { Label = "Review Appraisal", Command = AppraisalReviewCommand, Icon = new ResourceIcon("EditGeometry") });
            }


            return menu;
        }


        /// <summary>
        /// Re-queries can-execute for the selection-dependent commands. Apart from export, each is
        /// checked through its field, so commands that were never created are not created here.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (ExportToPDFCommand != null)
            {
                ExportToPDFCommand.RaiseCanExecuteChanged();
            }
            if (_editAppraisalCommand != null)
            {
                _editAppraisalCommand.RaiseCanExecuteChanged();
            }
            if (_deleteAppraisalCommand != null)
            {
                _deleteAppraisalCommand.RaiseCanExecuteChanged();
            }
            if (_editAndViewCommand != null)
            {
                _editAndViewCommand.RaiseCanExecuteChanged();
            }
            if (_appraisalReviewCommand != null)
            {
                _appraisalReviewCommand.RaiseCanExecuteChanged();
            }
            if (_viewLogsCommand != null)
            {
                _viewLogsCommand.RaiseCanExecuteChanged();
            }
            if (_viewAppraisalCommand != null)
            {
                _viewAppraisalCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Edit needs exactly one selected row; two or more, or none, disable it.
        /// </summary>
        private bool CanEditAppraisal()
        {
            var appraisalDetailVM = GetSelectedItem();
            if (appraisalDetailVM == null)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Opens the add/edit appraisal view for the single selected row. Unlike the view and
        /// edit-and-view paths, it also passes the status id and leaves IsLastAppraisal unset. It
        /// relies on CanEditAppraisal, because a null selection would throw on the property reads.
        /// </summary>
        private void EditAppraisal()
        {
            var appraisalDetailVM = GetSelectedItem();
            VMService.ModuleNavigationService.Crew.NavigateToAddEditAppraisalView(new CrewOnboardCrewingStartParameter
            {
                SharedObject = new AppraisalCrewDetailResponse()
                {
                    CrewId = _crewId,
                    SignOnDate = appraisalDetailVM.SignOnDate,
                    SignOffDate = appraisalDetailVM.SignOffDate,
                    CurrentAppraisalCahId = appraisalDetailVM.CrewOnboradAppraisalId,
                    AppraisalStatus = appraisalDetailVM.AppraisalStatus,
                    AppraisalStatusId = appraisalDetailVM.AppraisalStatusId,
                    AppraisedByFirstName = appraisalDetailVM.AppraiserFirstName,
                    AppraisedByMiddleName = appraisalDetailVM.AppraiserLastName,
                    SetId = appraisalDetailVM.SetId,
                    RnkId = appraisalDetailVM.AppraiseeRankId,
                    RankShortCode = appraisalDetailVM.AppraiseeRankShortCode,                  
                },
                SelectableStartDate = appraisalDetailVM.StartDate,
                SelectableEndDate = appraisalDetailVM.EndDate,
                CrewId = _crewId,
                VesselId = appraisalDetailVM.VesselId,
                VesselName = appraisalDetailVM.VesselName,
                SasId = appraisalDetailVM.ServiceActiveStatusId,
                ParentId = ID,
                ApparisalSourceType = appraisalDetailVM.ApparisalSourceType,

            });
        }

        /// <summary>
        /// Same single-row rule as edit, plus the same permission key that shows edit and delete in
        /// the context menu.
        /// </summary>
        private bool CanEditAndView()
        {
            var selectedItem = GetSelectedItem();
            return selectedItem != null && VMService.ModuleService.GetSecurityKey("Crew", "9E526F08-75A7-48C5-B748-97F62B35CA17").Permission;
        }

        /// <summary>
        /// Review needs exactly one selected row whose status id is Submitted or Acknowledged; any
        /// other status disables it.
        /// </summary>
        private bool CanAppraisalReview()
        {
            var appraisalDetailVM = GetSelectedItem();
            if (appraisalDetailVM == null || (appraisalDetailVM.AppraisalStatusId != EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Submitted) && appraisalDetailVM.AppraisalStatusId != EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Acknowledged)))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Opens the review dialog for the selected row and passes RefreshOnSaveExecuted as a
        /// callback, so saving the review reloads this list. ParentId here is NavigationContext.ID,
        /// while the edit paths pass ID.
        /// </summary>
        private void AppraisalReview()
        {
            var selectedItem = GetSelectedItem();
            VMService.ModuleNavigationService.Crew.NavigateToAddEditNewAppraisalDailogView(
                NavigationContext,
                new CrewOnboardCrewingStartParameter
                {
                    CrewId = _crewId,
                    VesselId = selectedItem.VesselId,
                    VesselName = selectedItem.VesselName,
                    CahId = selectedItem.CrewOnboradAppraisalId,
                    ParentId = NavigationContext.ID,
                    IsNavigatedFromCrewListAppraisalReviewScreen = true,
                    SaveExecutedFromAppraisalReview = RefreshOnSaveExecuted
                });
        }

        /// <summary>
        /// The saved header is not used; the whole tab is refreshed with the base Parameter.
        /// </summary>
        private void RefreshOnSaveExecuted(CrewAppraisalHeader obj)
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// Returns a row only when the selection holds exactly one item; null otherwise, including
        /// the multi-select case.
        /// </summary>
        private CrewOnboardAppraisalDetailViewModel GetSelectedItem()
        {
            return _selectedItems.Count == 1 ? _selectedItems.First() : null;
        }
        /// <summary>
        /// Counts a row as selected if it is checked or is the grid's current item. For example,
        /// with row A checked and row C current, the result is [A, C], so single-row commands are
        /// disabled. With nothing checked and C current, the result is [C].
        /// </summary>
        private List<CrewOnboardAppraisalDetailViewModel> GetSelectedItems()
        {
            var selectedItem = CrewOnboardAppraisals.SelectedItem;
            return CrewOnboardAppraisals.Where(x => x.IsSelected || Equals(x, selectedItem)).ToList();
        }

        /// <summary>
        /// Opens the add/edit view for the single selected row with IsLastAppraisal set to false
        /// and without the status id; it relies on CanEditAndView for a non-null row.
        /// </summary>
        private void EditAndView()
        {
            var selectedItem = GetSelectedItem();
            VMService.ModuleNavigationService.Crew.NavigateToAddEditAppraisalView(new CrewOnboardCrewingStartParameter
            {
                SharedObject = new AppraisalCrewDetailResponse()
                {
                    CrewId = _crewId,
                    SignOnDate = selectedItem.SignOnDate,
                    SignOffDate = selectedItem.SignOffDate,
                    CurrentAppraisalCahId = selectedItem.CrewOnboradAppraisalId,
                    AppraisalStatus = selectedItem.AppraisalStatus,
                    AppraisedByFirstName = selectedItem.AppraiserFirstName,
                    AppraisedByMiddleName = selectedItem.AppraiserLastName,
                    SetId = selectedItem.SetId,
                    RnkId = selectedItem.AppraiseeRankId,
                    RankShortCode = selectedItem.AppraiseeRankShortCode,                  

                },
                SelectableStartDate = selectedItem.StartDate,
                SelectableEndDate = selectedItem.EndDate,
                CrewId = _crewId,
                VesselId = selectedItem.VesselId,
                VesselName = selectedItem.VesselName,
                SasId = selectedItem.ServiceActiveStatusId,
                ParentId = ID,
                IsLastAppraisal = false,
                ApparisalSourceType = selectedItem.ApparisalSourceType
            });
        }
        /// <summary>
        /// Starts a new shipboard appraisal for the current crew member. It needs no selection, and
        /// the status is passed as the description text of AirMailing, not its key.
        /// </summary>
        private void AddAppraisal()
        {
            VMService.ModuleNavigationService.Crew.NavigateToAddEditAppraisalView(new CrewOnboardCrewingStartParameter
            {
                SharedObject = new AppraisalCrewDetailResponse()
                {
                    CrewId = _crewId,
                    AppraisalStatus = EnumsHelper.GetDescription(CrewAppraisalFormStatus.AirMailing)
                },
                CrewId = _crewId,
                ParentId = ID,
                ApparisalSourceType = ApparisalSourceType.ShipBoard
            });
        }
        /// <summary>
        /// Delete is enabled only for exactly one selected row.
        /// </summary>
        private bool CanDeleteAppraisal()
        {
            var selectedItem = GetSelectedItem();
            return selectedItem != null;
        }

        private void DeleteAppraisal()
        {
            // The row is captured before the dialog opens, so changing the selection while it is
            // shown does not change which appraisal is deleted.
            var selectedItem = GetSelectedItem();

            VMService.DialogService.Confirm(new DialogParameters()
            {
                Content = "Are you sure you want to delete the selected Appraisal?",
                Closed = isConfirm =>
                {
                    // A null result, meaning the dialog was closed without a choice, counts as a
                    // refusal.
                    if (isConfirm.GetValueOrDefault())
                    {
                        // A fresh token is created for the delete so it is not tied to the token
                        // used by earlier calls.
                        ReleaseCurrentCancelationToken();
                        Task task = DeleteAppraisalAsync(selectedItem.CrewOnboradAppraisalId, CreateCurrentCancelationToken());
                    }
                }
            });
        }

        /// <summary>
        /// Deletes one appraisal by id and reports the outcome. A blank id does nothing and shows
        /// no alert. A cancelled call leaves the result false, so the error alert is shown.
        /// </summary>
        private async Task DeleteAppraisalAsync(string cahId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(cahId))
            {
                var result = false;

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.DeleteOnboardAppraisal(cahId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Success! This appraisal has been deleted.");
                    // After a successful delete the list is reloaded from the service rather than
                    // the row being removed locally.
                    if (!string.IsNullOrWhiteSpace(_crewId))
                    {
                        await SetAppraisalDetailsAsync(_crewId);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occured while deleting appraisal.");
                }
            }
        }

        /// <summary>
        /// The message body is ignored; any message on this tab's token refreshes with the base
        /// Parameter.
        /// </summary>
        private void OnAppraisalItemhanged(string cahId)
        {
            Refresh(this.Parameter);
        }
        /// <summary>
        /// Publishes a URL that points to the Crew bio-data view for this crew member and asks it
        /// to open the appraisals sub-tab. Nothing is published when the parameter or its entity is
        /// null.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                var keyValuePairs = new Dictionary<string, object>
                    {
                        {"CrewId", parameter.Entity.CrewId},
                        {"CrewForeName",parameter.Entity.CrewForeName},
                        {"CrewLastName",parameter.Entity.CrewSurName},
                        {"NavigateSelectedTab","SelectVmsAppraisalsSubTab"},
                    };


                var pageParams =
                    new PageSourceParameters
                    {
                        NavigationDetails =
                            new PageSourceNavigationDetails
                            {
                                ModuleName = "Crew",
                                ViewName = "BioDataNavItem",
                                Param = keyValuePairs
                            },
                    };
                SetURL(pageParams);
            }
        }
        /// <summary>
        /// Logs can be viewed only for exactly one selected row.
        /// </summary>
        private bool CanViewLogs()
        {
            var selectedItem = GetSelectedItem();
            return (selectedItem != null);
        }
        /// <summary>
        /// Opens the common log dialog filtered to the appraisal log type and the selected
        /// appraisal id; CanViewLogs must hold or GetSelectedItem returns null here.
        /// </summary>
        private void ViewLogs()
        {
            VMService.ModuleNavigationService.Crew.NavigateToCrewCommonLogsDialogView(NavigationContext, new List<string>() { CrewingLogDetailsType.CrewAppraisal.GetKeyValue() }, new List<string>() { GetSelectedItem().CrewOnboradAppraisalId });
        }
        /// <summary>
        /// Opens the add/edit view for the single selected row with IsLastAppraisal set to true;
        /// CanViewAppraisal guarantees a row.
        /// </summary>
        private void ViewAppraisal()
        {
            var selectedItem = GetSelectedItem();
            VMService.ModuleNavigationService.Crew.NavigateToAddEditAppraisalView(new CrewOnboardCrewingStartParameter
            {
                SharedObject = new AppraisalCrewDetailResponse()
                {
                    CrewId = _crewId,
                    SignOnDate = selectedItem.SignOnDate,
                    SignOffDate = selectedItem.SignOffDate,
                    CurrentAppraisalCahId = selectedItem.CrewOnboradAppraisalId,
                    AppraisalStatus = selectedItem.AppraisalStatus,
                    AppraisedByFirstName = selectedItem.AppraiserFirstName,
                    AppraisedByMiddleName = selectedItem.AppraiserLastName,
                    SetId = selectedItem.SetId,
                    RnkId = selectedItem.AppraiseeRankId,
                    RankShortCode = selectedItem.AppraiseeRankShortCode,

                },
                SelectableStartDate = selectedItem.StartDate,
                SelectableEndDate = selectedItem.EndDate,
                CrewId = _crewId,
                VesselId = selectedItem.VesselId,
                VesselName = selectedItem.VesselName,
                SasId = selectedItem.ServiceActiveStatusId,
                ParentId = ID,
                ApparisalSourceType = selectedItem.ApparisalSourceType,
                IsLastAppraisal = true
            });
        }
        private bool CanViewAppraisal()
        {
            var appraisalDetailVM = GetSelectedItem();
            if (appraisalDetailVM == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Async void override, so callers cannot await it. The titles are fetched first, and the
        /// list is reloaded only for a parameter with an entity and a non-blank crew id.
        /// </summary>
        public async override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            await FetchShortCodeForOutcomeSummaryAsync(GetCurrentCancellationToken());
            // With a null parameter or entity only the titles change, and the previous crew id and
            // rows stay as they were.
            if (parameter != null && parameter.Entity != null)
            {
                // Stored before loading so that OnSelected can publish the URL again later.
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                _crewId = _refreshParameter.Entity.CrewId;

                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    await SetAppraisalDetailsAsync(_crewId);
                }
            }
        }

        /// <summary>
        /// Publishes the page URL again whenever the tab is reselected, using the last parameter
        /// that carried an entity.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        /// <summary>
        /// Tears down in order: drop the messenger subscription, clear the selection, detach and
        /// clean up the rows, then release the parameter. base.Cleanup runs last, after this view
        /// model's own state is gone.
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters with the same ID token used at registration, so only this tab's
            // subscription is removed.
            Messenger.Default.Unregister<string>(this, ID, OnAppraisalItemhanged);
            if (_selectedItems != null)
            {
                _selectedItems.Clear();
                _selectedItems = null;
            }
            if (CrewOnboardAppraisals != null)
            {
                CrewOnboardAppraisals.ToList().ForEach(x => x.IsSelectedChanged -= OnItemIsSelectedChanged);
                CrewOnboardAppraisals.Cleanup();
                CrewOnboardAppraisals = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            // Commands are nulled so the lazy getters would build new instances if the view model
            // were used again.
            _editAppraisalCommand = null;
            _addAppraisalCommand = null;
            _exportToPDFCommand = null;
            _printObjectiveCommand = null;
            _deleteAppraisalCommand = null;
            _editAndViewCommand = null;
            _appraisalReviewCommand = null;
            _viewLogsCommand = null;
            _viewAppraisalCommand = null;
            base.Cleanup();

        }
    }
}
