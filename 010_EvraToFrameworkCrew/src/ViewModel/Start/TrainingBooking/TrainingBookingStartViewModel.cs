/*
 * Drives a searchable grid of crew training bookings. RefreshAsync fills three multi-select filter
 * lists and two attribute lookups in parallel. Search turns the selected filters and dates into a
 * TrainingBookingSearchRequest, and SetTrainingBookingEventAsync maps the returned events into row
 * view models. Row commands open an AddEditTrainingBookingViewModel in add, edit or view mode,
 * while accept and delete call the notification service and patch the grid in place. The
 * _operationMode field ties these together: while it holds Edit or View, a new grid selection
 * reloads the form, and paths that finish or abandon the form set it back to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource.Controls;
using System.Linq.Expressions;
using System.Windows;
using System.Threading;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Crew;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.Crew.ViewModel.Start.TrainingBooking
{
    /// <summary>
    /// Actions that would replace or bypass the form (add, edit, view, delete, accept) first check
    /// NavigationContext.IsDirty and only show a warning while unsaved changes exist.
    /// </summary>
    public class TrainingBookingStartViewModel : BaseNavigationViewModel
    {
        #region "Private Member(s)"
        /// <summary>
        /// Rows of the "TrainingBookingStatus" attribute table, loaded by GetAttributeValue. Their
        /// BitValue is matched against a request's BookingStatus to fill a row's status text and
        /// value, and the list is also handed to the add, edit and view form.
        /// </summary>
        private List<TableAttribute> _attributeList = null;
        /// <summary>
        /// Rows of the "TrainingBookingProviderType" attribute table, matched by BitValue against
        /// an event's Provider to set TrainingProviderType on a row. Only edit and view pass this
        /// list to the form; add passes null.
        /// </summary>
        private List<TableAttribute> _providerAttributeList = null;

        /// <summary>
        /// Result of the latest GetTrainingBookingEventAsync call, read by
        /// SetTrainingBookingEventAsync and UpdateCrewTrainingBookingsEventStatus right after they
        /// await that call. It is null after a cancelled fetch.
        /// </summary>
        private List<SeafarerCalenderEventDetailsResponse> _seafarerTrainingBookingEventDetails;
        /// <summary>
        /// Management office data for the crews in the latest result, looked up by CrewId when rows
        /// are built.
        /// </summary>
        private List<CrewMobOfficeDetails> _crewMobOfficeDetails;

        /// <summary>
        /// Null means no form mode is active. Edit or View makes OnSelectedTrainingBookingsChanged
        /// reload the form when the selection moves. Search, Clear, delete, accept and both save
        /// callbacks set it back to null.
        /// </summary>
        private OperationMode? _operationMode = null;
        #endregion

        #region "Property(s)"
        /// <summary>
        /// The form shown beside the grid. Each add, edit or view action calls Cleanup on the
        /// existing instance and creates a new one instead of reusing it.
        /// </summary>
        private AddEditTrainingBookingViewModel _addEditTrainingBookingDialog;
        public AddEditTrainingBookingViewModel AddEditTrainingBookingDialog
        {
            get { return _addEditTrainingBookingDialog; }
            set { Set(() => AddEditTrainingBookingDialog, ref _addEditTrainingBookingDialog, value); }
        }

        /// <summary>
        /// Grid rows. The OnSelectedItemsChanged hook set in Initialise keeps command states and
        /// any open form in step with the selection.
        /// </summary>
        private SpecialisedObservableCollection<CrewTrainingBookingEventDetailsViewModel> _trainingBookingDetails;
        public SpecialisedObservableCollection<CrewTrainingBookingEventDetailsViewModel> TrainingBookingDetails
        {
            get { return _trainingBookingDetails; }
            set { Set(() => TrainingBookingDetails, ref _trainingBookingDetails, value); }
        }

        /// <summary>
        /// User picker whose selected entity's UserId becomes the BookedBy filter in
        /// SetSearchProperties.
        /// </summary>
        private UserLookupControlViewModel _bookedByLookup;
        public UserLookupControlViewModel BookedByLookup
        {
            get { return _bookedByLookup; }
            set { Set(() => BookedByLookup, ref _bookedByLookup, value); }
        }

        /// <summary>
        /// Optional lower date bound of the search, checked by the rules in CreateValidationRules
        /// together with ToDate.
        /// </summary>
        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// Built on first read and then kept until Cleanup; it holds a single Refresh entry bound
        /// to RefreshGridCommand.
        /// </summary>
        private MenuItem _trainingBookingActionItems;
        public MenuItem TrainingBookingActionItems
        {
            get
            {
                return _trainingBookingActionItems ?? (_trainingBookingActionItems = CreateActionItems());
            }
        }

        /// <summary>
        /// Each of the three filter lists starts with a synthetic "All ..." item, followed by one
        /// item per server value; an item's Identifier is the value copied into the search request.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _seafarerEventTypeList;
        public SpecialisedObservableCollection<SearchableDropDownItem> SeafarerEventTypeList
        {
            get { return _seafarerEventTypeList; }
            set { Set(() => SeafarerEventTypeList, ref _seafarerEventTypeList, value); }
        }

        private SpecialisedObservableCollection<SearchableDropDownItem> _mobilisationCellList;
        public SpecialisedObservableCollection<SearchableDropDownItem> MobilisationCellList
        {
            get { return _mobilisationCellList; }
            set { Set(() => MobilisationCellList, ref _mobilisationCellList, value); }
        }

        private SpecialisedObservableCollection<SearchableDropDownItem> _bookingStatusList;
        public SpecialisedObservableCollection<SearchableDropDownItem> BookingStatusList
        {
            get { return _bookingStatusList; }
            set { Set(() => BookingStatusList, ref _bookingStatusList, value); }
        }

        /// <summary>
        /// Context menu entries, built once in Initialise and containing only the actions the
        /// user's security keys allow.
        /// </summary>
        private List<MenuItem> _trainingBookingAction;
        public List<MenuItem> TrainingBookingAction
        {
            get { return _trainingBookingAction; }
            set { Set(() => TrainingBookingAction, ref _trainingBookingAction, value); }
        }

        /// <summary>
        /// Recomputed on every read, so the name is the fixed prefix plus the current time in
        /// yyMMddHHmmss form, to the second. ExportExcel raises its change notification so a
        /// binding reads a fresh stamp before each export.
        /// </summary>
        public string ExportFileName
        {
            get { return "TrainingBooking_" + DateTime.Now.ToString("yyMMddHHmmss"); }
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Has no CanExecute predicate; its handler only warns about unsaved changes and does not
        /// undo the selection.
        /// </summary>
        private RelayCommand _selectedItemChangedCommand;
        public RelayCommand SelectedItemChangedCommand
        {
            get { return _selectedItemChangedCommand ?? (_selectedItemChangedCommand = new RelayCommand(SelectedItemChanged)); }
        }

        /// <summary>
        /// Enabled only while the grid holds at least one row, as checked by CanExportExcel.
        /// </summary>
        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportExcel, CanExportExcel)); }
        }

        /// <summary>
        /// Refresh and Search share one handler, so refreshing reruns the search with the current
        /// filters rather than reloading the filter lists.
        /// </summary>
        private RelayCommand _refreshGridCommand;
        public RelayCommand RefreshGridCommand
        {
            get { return _refreshGridCommand ?? (_refreshGridCommand = new RelayCommand(Search)); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        /// <summary>
        /// Each row command pairs an action with a CanExecute predicate. RaiseCommandChanges
        /// re-evaluates these predicates whenever the selection or a filter changes.
        /// </summary>
        private RelayCommand _addTrainingBookingCommand;
        public RelayCommand AddTrainingBookingCommand
        {
            get { return _addTrainingBookingCommand ?? (_addTrainingBookingCommand = new RelayCommand(AddTrainingNeeds, CanAddTrainingNeeds)); }
        }

        private RelayCommand _editTrainingBookingCommand;
        public RelayCommand EditTrainingBookingCommand
        {
            get { return _editTrainingBookingCommand ?? (_editTrainingBookingCommand = new RelayCommand(EditTrainingBooking, CanEditTrainingNeeds)); }
        }

        private RelayCommand _viewTrainingBookingCommand;
        public RelayCommand ViewTrainingBookingCommand
        {
            get { return _viewTrainingBookingCommand ?? (_viewTrainingBookingCommand = new RelayCommand(ViewTrainingBooking, CanViewTrainingNeeds)); }
        }

        private RelayCommand _deleteTrainingBookingCommand;
        public RelayCommand DeleteTrainingBookingCommand
        {
            // Enablement is decided by CanDeleteTrainingBooking, but DeleteTrainingNeedsAsync
            // still filters the selection again before sending ids.
            get { return _deleteTrainingBookingCommand ?? (_deleteTrainingBookingCommand = new RelayCommand(DeleteTrainingNeeds, CanDeleteTrainingBooking)); }
        }

        private RelayCommand _acceptTrainingBookingCommand;
        public RelayCommand AcceptTrainingBookingCommand
        {
            get { return _acceptTrainingBookingCommand ?? (_acceptTrainingBookingCommand = new RelayCommand(AcceptTrainingBooking, CanAcceptTrainingBooking)); }
        }
        #endregion

        #region "Constructor(s)"
        /// <summary>
        /// Only passes title, caption and icon to the navigation base; collections, lookups, menu
        /// and validation are created in Initialise.
        /// </summary>
        public TrainingBookingStartViewModel() : base("Training Booking", "Training Booking",
                                                      new ResourceIcon("ProposeGeometry"))
        {

        }
        #endregion

        #region "Override Method(s)"
        /// <summary>
        /// The filter lists and grid collection must exist before RefreshAsync runs, because the
        /// loaders call Add and AddRange on them directly.
        /// </summary>
        protected override void Initialise()
        {
            TrainingBookingDetails = new SpecialisedObservableCollection<CrewTrainingBookingEventDetailsViewModel>();
            // Wires the grid's selection callback so that commands are re-evaluated and an open
            // edit or view form follows the selection.
            TrainingBookingDetails.OnSelectedItemsChanged = OnSelectedTrainingBookingsChanged;

            SeafarerEventTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            MobilisationCellList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            BookingStatusList = new SpecialisedObservableCollection<SearchableDropDownItem>();

            BookedByLookup = new UserLookupControlViewModel(NavigationContext, null, null, null, false);

            // Built here rather than lazily because the menu reads the lazily created row
            // commands, which must exist for the entries to bind.
            TrainingBookingAction = InitialiseContextMenu();

            // Adds the FromDate and ToDate rules that Validate checks during Search.
            CreateValidationRules();
        }

        /// <summary>
        /// Only commands already created are notified, because touching the public getters here
        /// would build them. Search, clear, refresh and selection commands have no predicate and
        /// are not listed.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addTrainingBookingCommand != null)
            {
                _addTrainingBookingCommand.RaiseCanExecuteChanged();
            }
            if (_editTrainingBookingCommand != null)
            {
                _editTrainingBookingCommand.RaiseCanExecuteChanged();
            }
            if (_viewTrainingBookingCommand != null)
            {
                _viewTrainingBookingCommand.RaiseCanExecuteChanged();
            }
            if (_deleteTrainingBookingCommand != null)
            {
                _deleteTrainingBookingCommand.RaiseCanExecuteChanged();
            }
            if (_acceptTrainingBookingCommand != null)
            {
                _acceptTrainingBookingCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Clears all filter lists and the grid, then reloads event types, mobilisation cells,
        /// booking statuses and both attribute tables under a fresh cancellation token.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ResetListData();

            // Both presets stay null unless the parameter dictionary supplies them.
            string mobCellId = null;
            int? trainingBookingStatus = null;

            if (parameter != null)
            {
                // The keys are optional; a parameter with neither key still triggers the automatic
                // search at the end, using the default status selection.
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;

                if (parameterDictionary.ContainsKey("MobCellId"))
                    mobCellId = parameterDictionary["MobCellId"] as string;

                // The value is read with "as int?", so a value of any other type leaves the preset
                // null and the default statuses are preselected instead.
                if (parameterDictionary.ContainsKey("TrainingBookingStatus"))
                    trainingBookingStatus = parameterDictionary["TrainingBookingStatus"] as int?;
            }

            // The current token is released before a new one is taken, so the five loads below all
            // share the new token.
            ReleaseCurrentCancelationToken();
            var cToken = GetCurrentCancellationToken();

            // The five loads run concurrently and each writes only its own list or field, so the
            // order in which they finish does not matter.
            await Task.WhenAll(GetSeafarerEventTypesAsync(cToken), GetMobCellDetailsAsync(cToken, mobCellId), GetTrainingBookingStatusAsync(cToken, trainingBookingStatus),
            GetAttributeValue(cToken), GetTrainingBookingAttributeDefAsync(cToken));

            // Only a refresh with a parameter searches automatically; a plain refresh leaves the
            // grid empty until the user searches.
            if (parameter != null)
                Search();
        }

        /// <summary>
        /// Each list is reset only when it holds items, so the first refresh after Initialise
        /// passes over empty lists.
        /// </summary>
        private void ResetListData()
        {
            if (SeafarerEventTypeList != null && SeafarerEventTypeList.Any())
            {
                SeafarerEventTypeList.Reset();
            }
            if (MobilisationCellList != null && MobilisationCellList.Any())
            {
                // The cell list also has its selection flags and count cleared before Reset, which
                // the other two lists do not get here.
                MobilisationCellList.ToList().ForEach(x => x.IsSelected = false);
                MobilisationCellList.SelectedItemCount = 0;
                MobilisationCellList.Reset();
            }
            if (BookingStatusList != null && BookingStatusList.Any())
            {
                BookingStatusList.Reset();
            }

            // The grid is emptied too, so rows from a previous search never remain beside freshly
            // loaded filters.
            ResetTrainingBookingList();
        }

        private bool CanExportExcel(VGridView grid)
        {
            return TrainingBookingDetails != null && TrainingBookingDetails.Any();
        }

        /// <summary>
        /// The grid performs the export itself through its own ExportCommand; nothing happens when
        /// no grid is passed or the grid has no command.
        /// </summary>
        private async void ExportExcel(VGridView grid)
        {
            // Raised before the export so the file name carries the time of this export rather
            // than an earlier one.
            RaisePropertyChanged(() => ExportFileName);

            if (grid != null)
            {
                if (grid.ExportCommand != null)
                {
                    grid.ExportCommand.Execute(null);
                }
            }
        }

        /// <summary>
        /// Validate applies the date rules, and CheckRequestIsEmpty both tests the filters and
        /// shows the warning, so an invalid or empty request leaves the grid untouched.
        /// </summary>
        private void Search()
        {
            var searchRequest = SetSearchProperties();
            if (searchRequest != null && Validate())
            {
                // CheckRequestIsEmpty returns true when at least one filter or date is set, which
                // is the case that continues.
                if (CheckRequestIsEmpty(searchRequest))
                {
                    // The grid is emptied first because a request without SceIds makes
                    // SetTrainingBookingEventAsync append rows with AddRange.
                    ResetTrainingBookingList();
                    SetTrainingBookingEventAsync(searchRequest);

                    // The form is collapsed and the mode dropped so the new result set does not
                    // reopen a form for whatever row gets selected.
                    if (AddEditTrainingBookingDialog != null)
                        AddEditTrainingBookingDialog.IsExpanded = false;

                    _operationMode = null;
                }
            }
        }

        /// <summary>
        /// Validation rules are removed first and re-created last, so the dates are nulled while no
        /// rules are attached.
        /// </summary>
        private void Clear()
        {
            RemoveValidationRules();
            if (MobilisationCellList != null && MobilisationCellList.Any())
            {
                MobilisationCellList.ToList().ForEach(x => x.IsSelected = false);
                MobilisationCellList.SelectedItemCount = 0;
            }
            if (SeafarerEventTypeList != null && SeafarerEventTypeList.Any())
            {
                SeafarerEventTypeList.ToList().ForEach(x => x.IsSelected = false);
                SeafarerEventTypeList.SelectedItemCount = 0;
            }
            
            if (BookingStatusList != null && BookingStatusList.Any())
            {
                BookingStatusList.ToList().ForEach(x => x.IsSelected = false);
                BookingStatusList.SelectedItemCount = 0;

                // Restores the default status filter: items whose Identifier equals the integer
                // value of CrewInterviewBookingStatus Pending, Accepted or Requested. This is the
                // same set GetTrainingBookingStatusAsync preselects on first load.
                BookingStatusList.ToList().Where(x => x.Identifier == ((int)CrewInterviewBookingStatus.Pending).ToString()  || x.Identifier == ((int)CrewInterviewBookingStatus.Accepted).ToString() 
                || x.Identifier == ((int)CrewInterviewBookingStatus.Requested).ToString()).ToList().ForEach(y => y.IsSelected = true);
            }

            // The booked-by selection is cleared only when one exists.
            if (BookedByLookup != null && BookedByLookup.Any() && BookedByLookup.SelectedItem != null)
            {
                BookedByLookup.SelectedItem = null;
            }
            ToDate = null;
            FromDate = null;
            ResetTrainingBookingList();

            if (AddEditTrainingBookingDialog != null)
                AddEditTrainingBookingDialog.IsExpanded = false;

            _operationMode = null;
            CreateValidationRules();
        }

        /// <summary>
        /// Adding needs only an initialised grid collection; it does not depend on any selection.
        /// </summary>
        private bool CanAddTrainingNeeds()
        {
            return TrainingBookingDetails != null;
        }

        /// <summary>
        /// Mode Add is set before the form is created so a selection change cannot trigger an edit
        /// or view reload meanwhile. OnSelectedTrainingBookingsChanged only reloads Edit and View.
        /// </summary>
        private async void AddTrainingNeeds()
        {
            if (!NavigationContext.IsDirty)
            {
                if (AddEditTrainingBookingDialog != null)
                {
                    AddEditTrainingBookingDialog.Cleanup();
                    AddEditTrainingBookingDialog = null;
                }

                _operationMode = OperationMode.Add;

                AddEditTrainingBookingDialog = new AddEditTrainingBookingViewModel(NavigationContext);
                AddEditTrainingBookingDialog.IsExpanded = true;                
                // IsForTabView is set only for add; edit and view leave it at the form's default.
                AddEditTrainingBookingDialog.IsForTabView = true;
                // No entity and no provider list are passed. RefreshAfterSave receives the saved
                // SceId, and no NullifyOperationMode callback is given, unlike edit.
                await AddEditTrainingBookingDialog.SetPropertiesAsync(null, _operationMode.Value, _attributeList, null, RefreshAfterSave, null, null);
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Editable only with exactly one row selected whose EventTypeId is not blank, is not the
        /// excluded literal id, and whose SourceId equals the Shipsure source key.
        /// </summary>
        private bool CanEditTrainingNeeds()
        {
            return CanSingalSelectionAllowed() && !string.IsNullOrWhiteSpace(TrainingBookingDetails.SelectedItems.FirstOrDefault().EventTypeId) && 
                TrainingBookingDetails.SelectedItems.FirstOrDefault().EventTypeId != "SYST00000001" && TrainingBookingDetails.SelectedItems.FirstOrDefault().SourceId == Convert.ToInt32(EnumsHelper.GetKeyValue(SeafererSourceType.Shipsure));
        }

        /// <summary>
        /// Sets the mode before opening so a later selection change can reload the edit form for
        /// the newly selected row.
        /// </summary>
        private async void EditTrainingBooking()
        {
            _operationMode = OperationMode.Edit;
            await EditTrainingBookingAsync();
        }


        /// <summary>
        /// Shared by the edit command and by OnSelectedTrainingBookingsChanged, which calls it
        /// again whenever the selection moves while in Edit mode.
        /// </summary>
        private async Task EditTrainingBookingAsync()
        {
            if (!NavigationContext.IsDirty)
            {
                if (AddEditTrainingBookingDialog != null)
                {
                    AddEditTrainingBookingDialog.Cleanup();
                    AddEditTrainingBookingDialog = null;
                }
                AddEditTrainingBookingDialog = new AddEditTrainingBookingViewModel(NavigationContext);
                AddEditTrainingBookingDialog.IsExpanded = true;
                // The form gets the result of GetClone on the selected row's entity, not the row's
                // entity itself. RefreshAfterSave reloads that row after a save, and
                // NullifyOperationMode clears the mode when the form ends without one.
                await AddEditTrainingBookingDialog.SetPropertiesAsync(TrainingBookingDetails.SelectedItem.Entity.GetClone(), _operationMode.Value, _attributeList, _providerAttributeList, RefreshAfterSave, NullifyOperationMode, null);
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Viewing needs only a single selected row, with no checks on source or event type.
        /// </summary>
        private bool CanViewTrainingNeeds()
        {
            return CanSingalSelectionAllowed();
        }

        private async void ViewTrainingBooking()
        {
            _operationMode = OperationMode.View;
            await ViewTrainingBookingAsync();
        }

        /// <summary>
        /// Shared by the view command and by OnSelectedTrainingBookingsChanged while in View mode.
        /// </summary>
        private async Task ViewTrainingBookingAsync()
        {
            if (!NavigationContext.IsDirty)
            {
                if (AddEditTrainingBookingDialog != null)
                {
                    AddEditTrainingBookingDialog.Cleanup();
                    AddEditTrainingBookingDialog = null;
                }
                AddEditTrainingBookingDialog = new AddEditTrainingBookingViewModel(NavigationContext);
                AddEditTrainingBookingDialog.IsExpanded = true;
                // No save or cancel callbacks are passed, so closing a view form changes nothing
                // in the grid or the mode.
                await AddEditTrainingBookingDialog.SetPropertiesAsync(TrainingBookingDetails.SelectedItem.Entity.GetClone(), _operationMode.Value, _attributeList, _providerAttributeList, null, null, null);
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Enabled when at least one selected row comes from the Shipsure source; selected rows
        /// from other sources may be mixed in and are skipped when the ids are sent.
        /// </summary>
        private bool CanDeleteTrainingBooking()
        {
            return CanMultiSelectionAllowed() && TrainingBookingDetails.SelectedItems.Any(x => x.SourceId == Convert.ToInt32(EnumsHelper.GetKeyValue(SeafererSourceType.Shipsure)));
        }

        /// <summary>
        /// The mode is cleared first so selection changes while the confirmation dialogs are open
        /// do not reopen a form.
        /// </summary>
        private async void DeleteTrainingNeeds()
        {
            if (!NavigationContext.IsDirty)
            {
                _operationMode = null;
                await DeleteTrainingNeedsAsync();
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Collapses the form only when it is currently expanded; the instance itself is kept.
        /// </summary>
        private void CloseAddEditForm()
        {
            if (AddEditTrainingBookingDialog != null && AddEditTrainingBookingDialog.IsExpanded)
                AddEditTrainingBookingDialog.IsExpanded = false;
        }

        /// <summary>
        /// Requires at least one Shipsure-source row among the selection, and every selected row,
        /// whatever its source, must have status Requested.
        /// </summary>
        private bool CanAcceptTrainingBooking()
        {
            return CanMultiSelectionAllowed() && TrainingBookingDetails.SelectedItems.Any(x => x.SourceId == Convert.ToInt32(EnumsHelper.GetKeyValue(SeafererSourceType.Shipsure))) 
                && TrainingBookingDetails.SelectedItems.All(x => x.BookingStatusValue == (int)CrewTrainingBookingStatus.Requested);
        }

        private void AcceptTrainingBooking()
        {
            if (!NavigationContext.IsDirty)
            {
                _operationMode = null;
                // The mode is cleared so the form is not reopened when the grid updates after the
                // status change.
                UpdateCrewTrainingBookingsEventStatus();
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }


        /// <summary>
        /// Only warns; the grid selection still moves, and OnSelectedTrainingBookingsChanged
        /// handles reloading the form.
        /// </summary>
        private void SelectedItemChanged()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
            }
        }


        /// <summary>
        /// Marks the selected bookings as Accepted on the server, then refetches just those
        /// bookings and rewrites status text and value on the existing rows.
        /// </summary>
        private async Task UpdateCrewTrainingBookingsEventStatus()
        {
            // Example: with three rows selected, one already Accepted and one from another source,
            // only the remaining row's SceId is sent. When nothing is left, the method does
            // nothing at all.
            var filteredSceIds = TrainingBookingDetails.SelectedItems.Where(x => x.BookingStatusValue != (int)CrewTrainingBookingStatus.Accepted && x.SourceId == Convert.ToInt32(EnumsHelper.GetKeyValue(SeafererSourceType.Shipsure))).Select(x => x.SceId).ToList();
            if (filteredSceIds != null && filteredSceIds.Any())
            {
                var request = new UpdateCrewTrainingBookingStatusRequest()
                {
                    SceIds = filteredSceIds,
                    BookingStatus = EventBookingStatusEnum.Accepted
                };

                bool response = false;
                AddIsBusy();
                try
                {
                    // A cancelled call is caught and leaves response false, so cancellation
                    // behaves like a failed update.
                    response = await VMService.DataService.CrewNotificationService.UpdateCrewTrainingBookingsEventStatus(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // On false no rows are patched and no message is shown, but command states are
                // still refreshed below.
                if (response)
                {
                    CloseAddEditForm();
                    // Only the updated ids are refetched, and the rows are patched in place, so
                    // the rest of the grid and its serial numbers stay as they were.
                    await GetTrainingBookingEventAsync(new TrainingBookingSearchRequest() { SceIds = filteredSceIds });

                    if (_seafarerTrainingBookingEventDetails != null && _seafarerTrainingBookingEventDetails.Any() && TrainingBookingDetails != null)
                    {
                        List<CrewTrainingBookingEventDetails> crewTrainingBooking = new List<CrewTrainingBookingEventDetails>();

                        foreach (var seafarerTrainingBookingEvent in _seafarerTrainingBookingEventDetails)
                        {
                            // The new status is found by matching the request's BookingStatus to a
                            // BitValue in the status attribute table; without a request or without
                            // that table no attribute is found.
                            TableAttribute attribute = seafarerTrainingBookingEvent.Request != null && _attributeList != null && _attributeList.Any()
                                                   ? _attributeList.FirstOrDefault(attr => attr.BitValue == (int)seafarerTrainingBookingEvent.Request.BookingStatus)
                                                   : null;

                            // The grid row is found by SceId; a refetched booking whose row is no
                            // longer in the grid is skipped.
                            var trainingBooking = TrainingBookingDetails.Any(x => x.SceId == seafarerTrainingBookingEvent.Id) ? TrainingBookingDetails.FirstOrDefault(x => x.SceId == seafarerTrainingBookingEvent.Id) : null;

                            if (attribute != null && trainingBooking != null)
                            {
                                trainingBooking.BookingStatus = attribute.AttributeDescription;
                                trainingBooking.BookingStatusValue = attribute.BitValue;
                            }
                        }
                    }
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Success! Training booking detail {0} updated successfully.", string.Empty));
                }

                // Command states are refreshed because the patched status changes what
                // CanAcceptTrainingBooking allows.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// True only for exactly one selected row; edit and view rely on it before reading
        /// SelectedItems.FirstOrDefault or SelectedItem.
        /// </summary>
        private bool CanSingalSelectionAllowed()
        {
            return TrainingBookingDetails != null && TrainingBookingDetails.Any() && TrainingBookingDetails.SelectedItems != null && TrainingBookingDetails.SelectedItems.Count == 1;
        }

        /// <summary>
        /// True for one or more selected rows; delete and accept add their own source and status
        /// checks on top.
        /// </summary>
        private bool CanMultiSelectionAllowed()
        {
            return TrainingBookingDetails != null && TrainingBookingDetails.Any() && TrainingBookingDetails.SelectedItems != null && TrainingBookingDetails.SelectedItems.Any();
        }

        /// <summary>
        /// Deletes the selected bookings after confirmation and, when the user agrees, the
        /// non-active service records linked to them. The service-record question is asked before
        /// the main delete confirmation.
        /// </summary>
        protected async Task DeleteTrainingNeedsAsync()
        {
            bool canDeleteTraining = false;
            bool canDeleteService = false;
            string deleteTrainingPostFixText = string.Empty;
            List<CrewServiceDetailResponse> crewServiceRecords = null;

            var token = GetCurrentCancellationToken();

            // Service ids come from selected rows whose entity has a non-blank ServiceId; with
            // none, no service records are fetched and no service question is asked.
            var setIds = TrainingBookingDetails != null && TrainingBookingDetails.SelectedItems != null && TrainingBookingDetails.SelectedItems.Any() 
                ? TrainingBookingDetails.SelectedItems.Where(x => x.Entity != null && !string.IsNullOrWhiteSpace(x.Entity.ServiceId)).Select(x => x.Entity.ServiceId).ToList()
                : null;

            if (setIds != null && setIds.Any())
            {
                crewServiceRecords = await GetCrewServiceDetailsAsync(setIds, token);
                // False when the fetch returned nothing or when every record is active, in which
                // cases no question is shown; otherwise it is the user's answer.
                canDeleteService = await GetConfirmationDeleteServiceRecords(crewServiceRecords, token);
                // The note stays empty only when records were returned and every one of them is
                // active. It is added when any record is not active, and also when the fetch
                // returned no records.
                deleteTrainingPostFixText = crewServiceRecords != null && crewServiceRecords.Any() && crewServiceRecords.All(x => x.SasId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active)))
                                            ? string.Empty
                                            : $"The selected training(s) are linked to active service records. These service records will continue to remain active.";
            }

            var deleteServiceDetailsConfirmationMessage = string.Empty;

            if (!string.IsNullOrWhiteSpace(deleteTrainingPostFixText))
            {
                deleteServiceDetailsConfirmationMessage = "You are about to delete the selected training booking records. Would you like to continue?"
                                                          + "\n" + "Note: " + deleteTrainingPostFixText;
            }
            else
            {
                deleteServiceDetailsConfirmationMessage = "You are about to delete the selected training booking records. Would you like to continue?";
            }
            var dialogParameters = new DialogParameters { Content = deleteServiceDetailsConfirmationMessage, CancelButtonContent = "No", OkButtonContent = "Yes" };
            // The main confirmation; No ends the method after collapsing the form, with nothing
            // deleted.
            canDeleteTraining = await NavigationHelper.GetConfirmationFromUserAsync(dialogParameters);

            if (canDeleteTraining)
            {
                // Only Shipsure-source rows are sent, even when rows from other sources are
                // selected.
                var request = new DeleteCrewTrainingBookingRequest()
                {
                    SceIds = TrainingBookingDetails.SelectedItems.Where(x => x.SourceId == Convert.ToInt32(EnumsHelper.GetKeyValue(SeafererSourceType.Shipsure))).Select(x => x.SceId).ToList()
                };

                bool response = false;
                AddIsBusy();
                try
                {
                    // A cancelled call is caught and leaves response false.
                    response = await VMService.DataService.CrewNotificationService.DeleteCrewTrainingBookingsEvents(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // A failed or cancelled delete returns here, so the service records are never
                // touched even if the user agreed to delete them.
                if (!response) { CloseAddEditForm(); return; }

                CloseAddEditForm();

                // Rows are removed locally by the SceIds that were sent instead of reloading the
                // search.
                TrainingBookingDetails.RemoveAll(x => request.SceIds.Contains(x.SceId));

                // Removing rows leaves gaps in the serial numbers, so they are renumbered from 1.
                UpdateSerialNumber();

                VMService.DialogService.AlertOnUI(MessageType.Information,
                                                  string.Format("Success! Training booking detail {0} updated successfully.",
                                                                string.Empty));
            }

            // Service records are deleted only after the bookings were deleted successfully and
            // both questions were answered Yes.
            if (canDeleteTraining && canDeleteService)
            {
                await ProcessDeleteServiceRecordsAsync(crewServiceRecords, token);
            }

            CloseAddEditForm();
        }

        /// <summary>
        /// Deletes only the records whose SasId differs from the Active key. Example: records A
        /// active, B and C not active gives a delete of B and C; three active records give no call
        /// at all.
        /// </summary>
        private async Task ProcessDeleteServiceRecordsAsync(List<CrewServiceDetailResponse> crewServiceRecords, CancellationToken token)
        {
            if (crewServiceRecords != null && crewServiceRecords.Any())
            {
                // The all-active case returns without a call, matching
                // GetConfirmationDeleteServiceRecords, which returns false for it.
                if (crewServiceRecords != null && crewServiceRecords.All(x => x.SasId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))))
                {
                    return;
                }
                else if (crewServiceRecords != null && crewServiceRecords.All(x => x.SasId != Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))))
                {
                    var setIds = crewServiceRecords.Select(x => x.ServiceId).ToList();
                    await DeleteServiceRecordsAsync(setIds, token);
                }
                else
                {
                    // Mixed case: active records are left out and only the others are sent.
                    var setIds = crewServiceRecords.Where(x => x.SasId != Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))).Select(x => x.ServiceId).ToList();
                    await DeleteServiceRecordsAsync(setIds, token);
                }
            }
        }

        /// <summary>
        /// Chooses between no question, a plain question and a question with a note about active
        /// records, depending on how many of the records are active.
        /// </summary>
        private async Task<bool> GetConfirmationDeleteServiceRecords(List<CrewServiceDetailResponse> crewServiceRecords, CancellationToken token)
        {
            if (crewServiceRecords != null && crewServiceRecords.Any())
            {
                // When every record is active nothing would be deleted, so no question is asked
                // and false is returned.
                if (crewServiceRecords != null && crewServiceRecords.All(x => x.SasId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))))
                {
                    return false;
                }
                else if (crewServiceRecords != null && crewServiceRecords.All(x => x.SasId != Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.Active))))
                {
                    var dialogParameters = new DialogParameters { Content = "The selected training(s) are linked to service records. Would you like to continue to delete these service record(s) too?", CancelButtonContent = "No", OkButtonContent = "Yes" };
                    var isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(dialogParameters);
                    return isConfirmed;
                }
                else
                {
                    // Some records are active and some are not; the added note tells the user the
                    // active ones stay.
                    var dialogParameters = new DialogParameters { Content = "The selected training(s) are linked to service records. Would you like to continue to delete these service record(s) too? " + "\n" + "Note:- Current active service records wont be affected.", CancelButtonContent = "No", OkButtonContent = "Yes" };
                    var isConfirmed = await NavigationHelper.GetConfirmationFromUserAsync(dialogParameters);
                    return isConfirmed;
                }
            }
            // An empty or null list means there is nothing to ask about.
            return false;
        }

        /// <summary>
        /// Fetches the service records behind the given ids, with TBA records excluded and inactive
        /// crews included.
        /// </summary>
        private async Task<List<CrewServiceDetailResponse>> GetCrewServiceDetailsAsync(List<string> setIds, CancellationToken token)
        {
            List<CrewServiceDetailResponse> response = null;
            var crewServiceDetailRequest = new CrewServiceDetailRequest
            {
                ServiceIDs = setIds,
                ExcludeTBARecords = true,
                IncludeInactiveCrews = true,
            };

            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewPlanningAPI.GetCrewServiceDetails(crewServiceDetailRequest, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Never returns null: a cancelled or null response becomes an empty list, which
            // callers treat as "no linked records".
            return response ?? new List<CrewServiceDetailResponse>();
        }

        /// <summary>
        /// Sends one delete request for all ids and reports the outcome in a message; a cancelled
        /// call is reported as a failure.
        /// </summary>
        private async Task DeleteServiceRecordsAsync(List<string> setIds, CancellationToken token)
        {
            if (setIds != null && setIds.Any())
            {
                bool isSuccess = false;

                var req = new DeleteServiceDetailsRequest
                {
                    ServiceIds = setIds
                };

                AddIsBusy();
                try
                {
                    isSuccess = await VMService.DataService.CrewingDataserviceAPI.DeleteServiceDetails(req, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (isSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Success! Service details have been deleted.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Failed to delete service details.");
                }
            }
        }

        /// <summary>
        /// Numbers rows 1..n in their current order. Example: after the second of four rows is
        /// deleted, the remaining three become 1, 2 and 3.
        /// </summary>
        private void UpdateSerialNumber()
        {
            if (TrainingBookingDetails.Any())
            {
                int serialNumber = 0;
                foreach (var item in TrainingBookingDetails)
                {
                    item.SerialNumber = ++serialNumber;
                }
            }
        }

        /// <summary>
        /// Save callback given to the add and edit form: it clears the mode and reloads only the
        /// saved booking, which replaces its row or is appended.
        /// </summary>
        private async void RefreshAfterSave(string sceId)
        {
            _operationMode = null;
            SetTrainingBookingEventAsync(new TrainingBookingSearchRequest() { SceIds = new List<string> { sceId } });
        }

        /// <summary>
        /// Cancel callback given to the edit form, so the next selection change does not reopen the
        /// edit form.
        /// </summary>
        private void NullifyOperationMode()
        {
            _operationMode = null;
        }

        /// <summary>
        /// Runs on each grid selection change: command states are refreshed first, then an open
        /// edit or view form is reloaded for the new selection.
        /// </summary>
        private async void OnSelectedTrainingBookingsChanged()
        {
            RaiseCommandChanges();

            if ((AddEditTrainingBookingDialog != null && AddEditTrainingBookingDialog.IsExpanded) || _operationMode != null)
            {
                // Add mode is not reloaded. If the new selection fails the edit or view predicate,
                // for example two rows selected, the form keeps showing the previous row.
                if (_operationMode == OperationMode.Edit && CanEditTrainingNeeds())
                {
                    await EditTrainingBookingAsync();
                }
                if (_operationMode == OperationMode.View && CanViewTrainingNeeds())
                {
                    await ViewTrainingBookingAsync();
                }
            }
        }

        /// <summary>
        /// Loads the same table as GetTrainingBookingStatusAsync but keeps the raw attribute rows
        /// for status mapping. Unlike the provider load, it does not touch the busy counter.
        /// </summary>
        private async Task GetAttributeValue(CancellationToken token)
        {
            _attributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", token);
        }

        /// <summary>
        /// A cancelled load is caught and leaves _providerAttributeList unchanged.
        /// </summary>
        private async Task GetTrainingBookingAttributeDefAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _providerAttributeList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingProviderType", token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Fetches events for the request into _seafarerTrainingBookingEventDetails using the
        /// current cancellation token.
        /// </summary>
        private async Task GetTrainingBookingEventAsync(TrainingBookingSearchRequest request)
        {
            // The previous result is dropped first, so a cancelled fetch leaves null rather than
            // the last search's events for the caller to read.
            if (_seafarerTrainingBookingEventDetails != null && _seafarerTrainingBookingEventDetails.Any())
                _seafarerTrainingBookingEventDetails = null;

            AddIsBusy();
            try
            {
                _seafarerTrainingBookingEventDetails = await VMService.DataService.CrewNotificationService.GetSeafarerTrainingBookingEvent(GetCurrentCancellationToken(), request);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Turns the fetched events into rows. A request with SceIds updates or adds a single row;
        /// any other request appends every result with serial numbers starting at 1.
        /// </summary>
        private async Task SetTrainingBookingEventAsync(TrainingBookingSearchRequest request)
        {
            await GetTrainingBookingEventAsync(request);

            List<CrewTrainingBookingEventDetails> crewTrainingBooking = new List<CrewTrainingBookingEventDetails>();
            // The busy counter is raised before the mapping and lowered at the end, after the rows
            // are in place.
            AddIsBusy();
            if (_seafarerTrainingBookingEventDetails != null && _seafarerTrainingBookingEventDetails.Any())
            {
                // Distinct crew ids let one office lookup cover every event, even when a crew
                // member has several bookings.
                var crewIdList = _seafarerTrainingBookingEventDetails.Where(x => x.CrewDetail != null).Select(x => x.CrewDetail.CrewId).Distinct().ToList();
                await CrewMobOfficeDetailsAsync(crewIdList);

                foreach (var seafarerTrainingBookingEvent in _seafarerTrainingBookingEventDetails)
                {
                    var crewTraining = new CrewTrainingBookingEventDetails()
                    {
                        SceId = seafarerTrainingBookingEvent.Id,
                        Title = seafarerTrainingBookingEvent.Title,
                        Description = seafarerTrainingBookingEvent.Description,
                        ContactName = seafarerTrainingBookingEvent.ContactName,
                        BookedBy = seafarerTrainingBookingEvent.BookedBy,
                        BookedOn = seafarerTrainingBookingEvent.BookedOn,
                        RequestedBy = seafarerTrainingBookingEvent.RequestedBy,
                        RequestedOn = seafarerTrainingBookingEvent.RequestedOn,
                        Location = seafarerTrainingBookingEvent.Location,
                        Hours = seafarerTrainingBookingEvent.Hours,
                        StartDateTime = seafarerTrainingBookingEvent.StartDateTime,
                        EndDateTime = seafarerTrainingBookingEvent.EndDateTime,
                        IsAllDayEvent = seafarerTrainingBookingEvent.IsAllDayEvent,
                        AdditionalData = seafarerTrainingBookingEvent.AdditionalData != null ? seafarerTrainingBookingEvent.AdditionalData.ToString() : null,
                        SourceId = seafarerTrainingBookingEvent.SourceId,
                        TrainingProvider = seafarerTrainingBookingEvent.Provider,
                        TrainingProviderName = seafarerTrainingBookingEvent.ProviderName,
                        CompleteBy = seafarerTrainingBookingEvent.CompleteBy
                    };

                    // The status attribute is matched by BitValue against the request's
                    // BookingStatus; events without a request get no status, SerId or ServiceId.
                    TableAttribute attribute = seafarerTrainingBookingEvent.Request != null && _attributeList != null && _attributeList.Any()
                                                    ? _attributeList.FirstOrDefault(attr => attr.BitValue == (int)seafarerTrainingBookingEvent.Request.BookingStatus)
                                                    : null;

                    crewTraining.Certificate = seafarerTrainingBookingEvent.DocMaster != null
                                               ? seafarerTrainingBookingEvent.DocMaster.Description
                                               : null;

                    // A provider value with no matching attribute leaves TrainingProviderType
                    // unset.
                    if (crewTraining.TrainingProvider.HasValue)
                    {
                        var attributeProvider = _providerAttributeList != null && _providerAttributeList.Any(attr => attr.BitValue == crewTraining.TrainingProvider.Value)
                                                ? _providerAttributeList.FirstOrDefault(attr => attr.BitValue == crewTraining.TrainingProvider.Value)
                                                : null;

                        if (attributeProvider != null)
                        {
                            crewTraining.TrainingProviderType = attributeProvider.AttributeName;
                        }
                    }

                    // SerId is copied only when a status attribute was found, even though the
                    // request itself is present whenever that holds.
                    if (attribute != null)
                    {
                        crewTraining.SerId = seafarerTrainingBookingEvent.Request.Id;
                        crewTraining.BookingStatus = attribute.AttributeDescription;
                        crewTraining.BookingStatusValue = attribute.BitValue;
                    }

                    if (seafarerTrainingBookingEvent.Type != null)
                    {
                        crewTraining.EventTypeId = seafarerTrainingBookingEvent.Type.Id;
                        crewTraining.EventType = seafarerTrainingBookingEvent.Type.Description;
                    }
                    if (seafarerTrainingBookingEvent.Course != null)
                    {
                        crewTraining.CourseId = seafarerTrainingBookingEvent.Course.CourseId;
                        crewTraining.CourseName = seafarerTrainingBookingEvent.Course.Description;
                    }
                    if (seafarerTrainingBookingEvent.CrewDetail != null)
                    {
                        crewTraining.CrewId = seafarerTrainingBookingEvent.CrewDetail.CrewId;
                        crewTraining.Firstname = seafarerTrainingBookingEvent.CrewDetail.Firstname;
                        crewTraining.MiddleName = seafarerTrainingBookingEvent.CrewDetail.MiddleName;
                        crewTraining.Surname = seafarerTrainingBookingEvent.CrewDetail.Surname;
                    }
                    if (seafarerTrainingBookingEvent.CrewRankDetail != null)
                    {
                        crewTraining.RankId = seafarerTrainingBookingEvent.CrewRankDetail.RnkId;
                        crewTraining.RankDescription = seafarerTrainingBookingEvent.CrewRankDetail.RnkDescription;
                    }
                    if (seafarerTrainingBookingEvent.CrewMovementType != null)
                    {
                        crewTraining.CrewStatus = seafarerTrainingBookingEvent.CrewMovementType.StsDesc;
                    }
                    if (seafarerTrainingBookingEvent.CrewServiceDetail != null)
                    {
                        crewTraining.NumberOfRecordsPlanned = seafarerTrainingBookingEvent.CrewServiceDetail.NumberOfRecordsPlanned;
                        crewTraining.NextPlannedDate = seafarerTrainingBookingEvent.CrewServiceDetail.SetStartDate;
                    }
                    if (seafarerTrainingBookingEvent.UserList != null && seafarerTrainingBookingEvent.UserList.Any())
                    {
                        // UserDisplayName and BookedByDisplayName are both resolved from BookedBy
                        // in the event's UserList; null entries in that list are skipped.
                        crewTraining.UserDisplayName = !string.IsNullOrWhiteSpace(crewTraining.BookedBy) && seafarerTrainingBookingEvent.UserList.Any(x => x != null && x.Id == crewTraining.BookedBy)
                                                       ? seafarerTrainingBookingEvent.UserList.FirstOrDefault(x => x != null && x.Id == crewTraining.BookedBy).DisplayName
                                                       : null;

                        if (!string.IsNullOrWhiteSpace(crewTraining.BookedBy))
                        {
                            crewTraining.BookedByDisplayName = seafarerTrainingBookingEvent.UserList.FirstOrDefault(x => x != null && x.Id == crewTraining.BookedBy)?.DisplayName;
                        }
                        if (!string.IsNullOrWhiteSpace(crewTraining.RequestedBy))
                        {
                            crewTraining.RequestedByDisplayName = seafarerTrainingBookingEvent.UserList.FirstOrDefault(x => x != null && x.Id == crewTraining.RequestedBy)?.DisplayName;
                        }
                    }
                    // Office data is attached by CrewId; rows without crew details have a null
                    // CrewId and find no match.
                    if (_crewMobOfficeDetails != null && _crewMobOfficeDetails.Any(x => x.CrewId == crewTraining.CrewId))
                    {
                        var crewMobDetails = _crewMobOfficeDetails.FirstOrDefault(x => x.CrewId == crewTraining.CrewId);
                        if (crewMobDetails != null)
                        {
                            crewTraining.CrewManagementOfficeId = crewMobDetails.CrewManagementOfficeId;
                            crewTraining.CrewManagementOfficeDesc = crewMobDetails.CrewManagementOfficeDesc;
                        }
                    }
                    // ServiceId feeds the delete flow, which uses it to find linked service
                    // records.
                    if (seafarerTrainingBookingEvent != null && seafarerTrainingBookingEvent.Request != null && !string.IsNullOrWhiteSpace(seafarerTrainingBookingEvent.Request.ServiceRecordId))
                    {
                        crewTraining.ServiceId = seafarerTrainingBookingEvent.Request.ServiceRecordId;
                    }
                    crewTrainingBooking.Add(crewTraining);
                }
            }

            // Single-row path used after a save: only the first mapped booking is used, and the
            // row whose SceId equals the first requested id is replaced or added.
            if (request.SceIds != null && request.SceIds.Any() && crewTrainingBooking.Any())
            {
                var newBooking = new CrewTrainingBookingEventDetailsViewModel(crewTrainingBooking.FirstOrDefault(), NavigationContext, false);

                var selectedTrainingBooking = TrainingBookingDetails != null && TrainingBookingDetails.Any() ? TrainingBookingDetails.FirstOrDefault(x => x.SceId == request.SceIds.FirstOrDefault()) : null;
                if (selectedTrainingBooking != null)
                {
                    // The old row view model is cleaned up before being replaced, and its serial
                    // number is carried over so the numbering does not shift.
                    selectedTrainingBooking.Cleanup();
                    int oldIndex = TrainingBookingDetails.IndexOf(selectedTrainingBooking);
                    newBooking.SerialNumber = selectedTrainingBooking.SerialNumber;
                    TrainingBookingDetails[oldIndex] = newBooking;
                }
                else
                {
                    // A new booking gets the highest serial plus one. Example: serials 1, 2 and 5
                    // give 6; an empty grid gives 1.
                    int highestSerialNumber = TrainingBookingDetails.Any()
                                        ? TrainingBookingDetails.OrderByDescending(x => x.SerialNumber).FirstOrDefault().SerialNumber + 1
                                        : 1;
                    newBooking.SerialNumber = highestSerialNumber;
                    TrainingBookingDetails.Add(newBooking);
                }
                // The updated or added row is selected, which fires
                // OnSelectedTrainingBookingsChanged.
                TrainingBookingDetails.SelectedItem = TrainingBookingDetails.FirstOrDefault(x => x.SceId == crewTrainingBooking.FirstOrDefault().SceId);
            }
            else if (crewTrainingBooking.Any())
            {
                // Bulk path for a normal search: rows are numbered 1..n in server order as they
                // are added.
                int serialNumber = 0;
                TrainingBookingDetails.AddRange(crewTrainingBooking.Select(x =>
                                                            new CrewTrainingBookingEventDetailsViewModel(x, NavigationContext, false)
                                                            {
                                                                SerialNumber = ++serialNumber
                                                            }));
            }
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Fills _crewMobOfficeDetails for the given crews. An empty list skips the call and keeps
        /// the previous value of the field.
        /// </summary>
        private async Task CrewMobOfficeDetailsAsync(List<string> crewIdList)
        {
            if (crewIdList != null && crewIdList.Any())
            {
                CrewMobOfficeDetailsRequest request = new CrewMobOfficeDetailsRequest
                {
                    CrewIdList = crewIdList,
                };
                try
                {
                    _crewMobOfficeDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobOfficeDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
        }

        /// <summary>
        /// Returns true when at least one filter or either date is set. With none set it shows a
        /// warning and returns false, so an all-empty search never reaches the server.
        /// </summary>
        private bool CheckRequestIsEmpty(TrainingBookingSearchRequest searchRequest)
        {
            if ((searchRequest.CrewPoolIdList == null || !searchRequest.CrewPoolIdList.Any()) &&
                (searchRequest.BookingStatusList == null || !searchRequest.BookingStatusList.Any()) &&
                (searchRequest.EventTypeList == null || !searchRequest.EventTypeList.Any()) &&
                string.IsNullOrWhiteSpace(searchRequest.BookedBy) && !searchRequest.FromDate.HasValue && !searchRequest.ToDate.HasValue)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select atleast one filter to proceed.");
                return false;
            }
            return true;
        }

        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Used by the lazy TrainingBookingActionItems getter; the Refresh entry is the menu's only
        /// item.
        /// </summary>
        private MenuItem CreateActionItems()
        {
            MenuItem actionItems = new MenuItem();
            MenuItem refreshItem = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshGridCommand) { DisplaySize = DisplaySize.MediumText };
            actionItems.Items.Add(refreshItem);

            return actionItems;
        }

        /// <summary>
        /// Builds the booking status filter list and preselects either the status passed to
        /// RefreshAsync or the default set.
        /// </summary>
        private async Task GetTrainingBookingStatusAsync(CancellationToken token, int? trainingBookStatus)
        {
            List<TableAttribute> trainingBookingStatus = null;

            AddIsBusy();
            try
            {
                trainingBookingStatus = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("TrainingBookingStatus", token);

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // With no statuses returned, the list stays empty and nothing is preselected.
            if (trainingBookingStatus != null && trainingBookingStatus.Any())
            {
                // The "All Status" item comes first; its Identifier is the text itself and is
                // removed again in SetSearchProperties.
                BookingStatusList.Add(new SearchableDropDownItem(() => OnBookingStatusSelectionChanged("All Status")) { Identifier = "All Status", Description = "All Status" });
                // Each item's callback captures its BitValue as a string, so
                // OnBookingStatusSelectionChanged can tell an ordinary item from the "All" item.
                BookingStatusList.AddRange(trainingBookingStatus.Select(x => new SearchableDropDownItem(() => OnBookingStatusSelectionChanged(x.BitValue.ToString()))
                {
                    Identifier = x.BitValue.ToString(),
                    Description = x.AttributeDescription
                }).ToList());

                // Without a preset, the default Pending, Accepted and Requested values are
                // selected, the same set Clear restores.
                if (trainingBookStatus == null)
                {
                var listValue=    BookingStatusList.ToList().Where(x => x.Identifier == ((int)CrewInterviewBookingStatus.Pending).ToString()  || x.Identifier == ((int)CrewInterviewBookingStatus.Accepted).ToString() 
                || x.Identifier == ((int)CrewInterviewBookingStatus.Requested).ToString()).ToList();
                listValue.ForEach(y => y.IsSelected = true);
                }
                else if (BookingStatusList.Any(x => x.Identifier == trainingBookStatus.Value.ToString()))
                {
                    BookingStatusList.Where(x => x.Identifier == trainingBookStatus.Value.ToString()).FirstOrDefault().IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Builds the event type filter list; nothing is preselected, and an empty or cancelled
        /// response leaves the list empty.
        /// </summary>
        private async Task GetSeafarerEventTypesAsync(CancellationToken token)
        {
            List<SeafarerEventTypesResponse> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewNotificationService.GetSeafarerEventTypes(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null && response.Any())
            {
                // The "All Event Types" item comes first; callbacks pass the event type Id so
                // individual items can be told apart from it.
                SeafarerEventTypeList.Add(new SearchableDropDownItem(() => OnSeafarerEventTypeSelectionChanged("All Event Types")) { Identifier = "All Event Types", Description = "All Event Types" });
                SeafarerEventTypeList.AddRange(response.Select(x =>
                        new SearchableDropDownItem(() => OnSeafarerEventTypeSelectionChanged(x.Id))
                        {
                            Identifier = x.Id,
                            Description = x.Description
                        }).ToList());
            }
        }

        /// <summary>
        /// Resets the grid only when it has rows.
        /// </summary>
        private void ResetTrainingBookingList()
        {
            if (TrainingBookingDetails != null && TrainingBookingDetails.Any())
            {
                TrainingBookingDetails.Reset();
            }
        }

        /// <summary>
        /// Builds the mobilisation cell filter list and optionally preselects the cell passed to
        /// RefreshAsync.
        /// </summary>
        public async Task GetMobCellDetailsAsync(CancellationToken token, string mobCellId)
        {
            List<CrewPoolDetailsAPI> result = null;
            AddIsBusy();
            try
            {
                // Requests only Mobilisation pools, with global cell access and no inactive pool
                // to include.
                var request = new CellMaintainerTypesRequest()
                {
                    RequestedPoolTypes = new List<CrewPoolType> { CrewPoolType.Mobilisation },
                    InActiveCrewPoolId = null,
                    IsUserHasGlobalCellAccess = true,
                };

                result = await VMService.DataService.SSCrewingAPI.GetCellMaintainerDetailsByType(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                // The "All Mobilisation Cell" item comes first; the others carry the CrewPoolId as
                // their Identifier.
                MobilisationCellList.Add(new SearchableDropDownItem(() => OnMobCellSelectionChanged("All Mobilisation Cell")) { Identifier = "All Mobilisation Cell", Description = "All Mobilisation Cell" });
                MobilisationCellList.AddRange(result.Select(x =>
                    new SearchableDropDownItem(() => OnMobCellSelectionChanged(x.CrewPoolId))
                    {
                        Identifier = x.CrewPoolId,
                        Description = x.CrewPoolDescription
                    }).ToList());
            }
            // A preset id that is not in the list is ignored.
            if (!string.IsNullOrWhiteSpace(mobCellId) && MobilisationCellList.Any(x => x.Identifier == mobCellId))
            {
                MobilisationCellList.Where(x => x.Identifier == mobCellId).FirstOrDefault().IsSelected = true;
            }
        }

        /// <summary>
        /// Shared by all three selection handlers. While it is true, any nested call to those
        /// handlers returns without acting, so bulk changes made by one handler are not handled
        /// again item by item.
        /// </summary>
        private bool _skipOnSelectedChanged = false;
        /// <summary>
        /// Keeps the "All" item consistent with the others and updates SelectedItemCount, which
        /// excludes the "All" item.
        /// </summary>
        private void OnMobCellSelectionChanged(string description)
        {
            if (MobilisationCellList != null && MobilisationCellList.Any())
            {
                if (!_skipOnSelectedChanged)
                {
                    var allSelectedItem = MobilisationCellList.FirstOrDefault(x => x.Description == "All Mobilisation Cell");

                    // Ticking "All" selects every item. Example: "All" plus 4 cells is 5 items,
                    // giving a count of 5 - 1 = 4.
                    if (allSelectedItem != null && allSelectedItem.IsSelected && description == "All Mobilisation Cell")
                    {
                        _skipOnSelectedChanged = true;
                        MobilisationCellList.ToList().ForEach(x => x.IsSelected = true);
                        _skipOnSelectedChanged = false;
                        MobilisationCellList.SelectedItemCount = MobilisationCellList.Count() - 1;
                    }
                    else if (allSelectedItem != null && !allSelectedItem.IsSelected && description == "All Mobilisation Cell")
                    {
                        _skipOnSelectedChanged = true;
                        MobilisationCellList.ToList().ForEach(x => x.IsSelected = false);
                        _skipOnSelectedChanged = false;
                        MobilisationCellList.SelectedItemCount = 0;
                    }
                    else if (description != "All Mobilisation Cell")
                    {
                        var filteredList = MobilisationCellList.Where(x => x.Description != "All Mobilisation Cell").ToList();
                        _skipOnSelectedChanged = true;
                        allSelectedItem.IsSelected = filteredList.Any() && filteredList.All(x => x.IsSelected);
                        _skipOnSelectedChanged = false;
                        MobilisationCellList.SelectedItemCount = allSelectedItem.IsSelected ? MobilisationCellList.Count() - 1 : MobilisationCellList.Count(x => x.IsSelected);
                    }
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Same "All" handling as OnMobCellSelectionChanged, applied to the event type list.
        /// </summary>
        private void OnSeafarerEventTypeSelectionChanged(string description)
        {
            if (SeafarerEventTypeList != null && SeafarerEventTypeList.Any())
            {
                if (!_skipOnSelectedChanged)
                {
                    var allSelectedItem = SeafarerEventTypeList.FirstOrDefault(x => x.Description == "All Event Types");

                    // Ticking "All Event Types" selects every item; the count excludes the "All"
                    // item itself.
                    if (allSelectedItem != null && allSelectedItem.IsSelected && description == "All Event Types")
                    {
                        _skipOnSelectedChanged = true;
                        SeafarerEventTypeList.ToList().ForEach(x => x.IsSelected = true);
                        _skipOnSelectedChanged = false;
                        SeafarerEventTypeList.SelectedItemCount = SeafarerEventTypeList.Count() - 1;
                    }
                    else if (allSelectedItem != null && !allSelectedItem.IsSelected && description == "All Event Types")
                    {
                        _skipOnSelectedChanged = true;
                        SeafarerEventTypeList.ToList().ForEach(x => x.IsSelected = false);
                        _skipOnSelectedChanged = false;
                        SeafarerEventTypeList.SelectedItemCount = 0;
                    }
                    else if (description != "All Event Types")
                    {
                        // An ordinary event type changed: "All" is ticked only when every other
                        // type is ticked.
                        var filteredList = SeafarerEventTypeList.Where(x => x.Description != "All Event Types").ToList();
                        _skipOnSelectedChanged = true;
                        allSelectedItem.IsSelected = filteredList.Any() && filteredList.All(x => x.IsSelected);
                        _skipOnSelectedChanged = false;
                        SeafarerEventTypeList.SelectedItemCount = allSelectedItem.IsSelected ? SeafarerEventTypeList.Count() - 1 : SeafarerEventTypeList.Count(x => x.IsSelected);
                    }
                    RaiseCommandChanges();
                }
            }
        }


        /// <summary>
        /// Same "All" handling as OnMobCellSelectionChanged, applied to the booking status list.
        /// </summary>
        private void OnBookingStatusSelectionChanged(string description)
        {
            if (BookingStatusList != null && BookingStatusList.Any())
            {
                if (!_skipOnSelectedChanged)
                {
                    var allSelectedItem = BookingStatusList.FirstOrDefault(x => x.Description == "All Status");

                    if (allSelectedItem != null && allSelectedItem.IsSelected && description == "All Status")
                    {
                        _skipOnSelectedChanged = true;
                        BookingStatusList.ToList().ForEach(x => x.IsSelected = true);
                        _skipOnSelectedChanged = false;
                        BookingStatusList.SelectedItemCount = BookingStatusList.Count() - 1;
                    }
                    else if (allSelectedItem != null && !allSelectedItem.IsSelected && description == "All Status")
                    {
                        _skipOnSelectedChanged = true;
                        BookingStatusList.ToList().ForEach(x => x.IsSelected = false);
                        _skipOnSelectedChanged = false;
                        BookingStatusList.SelectedItemCount = 0;
                    }
                    else if (description != "All Status")
                    {
                        // An ordinary status changed: "All Status" is ticked only when every other
                        // status is ticked.
                        var filteredList = BookingStatusList.Where(x => x.Description != "All Status").ToList();
                        _skipOnSelectedChanged = true;
                        allSelectedItem.IsSelected = filteredList.Any() && filteredList.All(x => x.IsSelected);
                        _skipOnSelectedChanged = false;
                        BookingStatusList.SelectedItemCount = allSelectedItem.IsSelected ? BookingStatusList.Count() - 1 : BookingStatusList.Count(x => x.IsSelected);
                    }
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Copies selected identifiers into the request, leaving the "All" items out. A list with
        /// nothing ticked leaves its request field null, which CheckRequestIsEmpty treats as unset.
        /// </summary>
        private TrainingBookingSearchRequest SetSearchProperties()
        {
            var searchRequest = new TrainingBookingSearchRequest();

            if (searchRequest != null)
            {
                // When only "All" is ticked, the result is an empty list rather than null.
                if (MobilisationCellList != null && MobilisationCellList.Any(y => y.IsSelected))
                    searchRequest.CrewPoolIdList = MobilisationCellList.Where(y => y.IsSelected && y.Identifier != "All Mobilisation Cell").Select(x => x.Identifier).ToList();

                if (SeafarerEventTypeList != null && SeafarerEventTypeList.Any(y => y.IsSelected))
                    searchRequest.EventTypeList = SeafarerEventTypeList.Where(y => y.IsSelected && y.Identifier != "All Event Types").Select(x => x.Identifier).ToList();

                // Statuses are sent as numbers. Example: Identifier "2" becomes 2, and an
                // identifier that does not parse becomes a null entry.
                if (BookingStatusList != null && BookingStatusList.Any(y => y.IsSelected))
                    searchRequest.BookingStatusList = BookingStatusList.Where(y => y.IsSelected && y.Identifier != "All Status").Select(x => long.TryParse(x.Identifier, out long result) ? result : (long?)null).ToList();

                // BookedBy is set only when the lookup has a selected item with an entity.
                if (BookedByLookup != null && BookedByLookup.SelectedItem != null && BookedByLookup.SelectedItem.Entity != null)
                    searchRequest.BookedBy = BookedByLookup.SelectedItem.Entity.UserId;

                // Dates are copied as they are, so either bound may stay null.
                searchRequest.FromDate = FromDate;

                searchRequest.ToDate = ToDate;
            }

            return searchRequest;
        }

        /// <summary>
        /// Each entry is added only when the user's permission for its security key is granted, so
        /// the menu may hold from zero to four entries.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            var menu = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("Crew", "DFD8959F-18FB-4845-854C-7A90FE5CBCF0").Permission)
            {
                menu.Add(new MenuItem() { Label = "Edit", Command = EditTrainingBookingCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "D9E2457B-496F-415A-99EF-2D8D98630DD1").Permission)
            {
                menu.Add(new MenuItem() { Label = "Delete", Command = DeleteTrainingBookingCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "60644F42-F772-4245-BD41-E80162EE2288").Permission)
            {
                 menu.Add(new MenuItem() { Label = "View", Command = ViewTrainingBookingCommand, Icon = new ResourceIcon("ViewGeometry"), EllipseSize = 16 });
            }
            // Accept is checked against the same key as Delete, so both entries appear together or
            // neither appears.
            if (VMService.ModuleService.GetSecurityKey("Crew", "D9E2457B-496F-415A-99EF-2D8D98630DD1").Permission)
            {
                 menu.Add(new MenuItem() { Label = "Accept", Command = AcceptTrainingBookingCommand, Icon = new ResourceIcon("AuthorisedGeometry"), EllipseSize = 16 });
            }

            return menu;
        }

        /// <summary>
        /// FromDate is required once ToDate is set, and ToDate may not be earlier than FromDate.
        /// Example: a ToDate with no FromDate fails the first rule; a FromDate one day after the
        /// ToDate fails the second; both null passes both.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => FromDate, (() => FromDate != null || ToDate == null ? string.Empty : "From date cannot be blank."));
            AddPropertyValidation(() => ToDate, (() => (ToDate != null && FromDate != null) && ToDate < FromDate ? "To date cannot be less than From date." : string.Empty));
        }

        /// <summary>
        /// Used by Clear so the dates can be nulled with no rules attached; Clear adds them back
        /// afterwards.
        /// </summary>
        private void RemoveValidationRules()
        {
            RemovePropertyValidation(() => FromDate);
            RemovePropertyValidation(() => ToDate);
        }

        /// <summary>
        /// Drops every command so the lazy getters would build new ones, cleans up collections,
        /// lookup, menu and form, clears the cached lists, and finally calls the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _addTrainingBookingCommand = null;
            _deleteTrainingBookingCommand = null;
            _editTrainingBookingCommand = null;
            _viewTrainingBookingCommand = null;
            _acceptTrainingBookingCommand = null;
            _refreshGridCommand = null;
            _searchCommand = null;
            _clearCommand = null;
            _exportCommand = null;
            _selectedItemChangedCommand = null;
           

            // Nulling the field means a later read of TrainingBookingActionItems would build a new
            // menu.
            if (_trainingBookingActionItems != null)
            {
                _trainingBookingActionItems.Cleanup();
                _trainingBookingActionItems = null;
            }
            if (_bookedByLookup != null)
            {
                _bookedByLookup.Cleanup();
                _bookedByLookup = null;
            }
            if (_seafarerEventTypeList != null)
            {
                _seafarerEventTypeList.Cleanup();
                _seafarerEventTypeList = null;
            }
            if (_mobilisationCellList != null)
            {
                _mobilisationCellList.Cleanup();
                _mobilisationCellList = null;
            }
            if (_bookingStatusList != null)
            {
                _bookingStatusList.Cleanup();
                _bookingStatusList = null;
            }
            if (_attributeList != null)
            {
                _attributeList.Clear();
                _attributeList = null;
            }
            if (_trainingBookingDetails != null)
            {
                _trainingBookingDetails.Cleanup();
                _trainingBookingDetails = null;
            }
            if (_addEditTrainingBookingDialog != null)
            {
                _addEditTrainingBookingDialog.Cleanup();
                _addEditTrainingBookingDialog = null;
            }
            if (_providerAttributeList != null)
            {
                _providerAttributeList.Clear();
                _providerAttributeList = null;
            }
            if (_crewMobOfficeDetails != null)
            {
                _crewMobOfficeDetails.Clear();
                _crewMobOfficeDetails = null;
            }
            if (_operationMode != null)
            {
                _operationMode = null;
            }
            // The base cleanup runs last, after every field of this class has been released.
            base.Cleanup();
        }
        #endregion
    }
}
