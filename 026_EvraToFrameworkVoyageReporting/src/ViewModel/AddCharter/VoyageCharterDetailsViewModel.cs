/*
 * Runs a screen that lists a vessel's charter or cruise records for a date window and optional
 * start and end ports, and lets the user add, edit, view or delete them. RefreshAsync reads the
 * vessel from a navigation parameter and loads vessel header data to choose between the project
 * and cruise charter templates. It then builds the port lookups and a CharterCruiseRequest and
 * calls Search. The date, charter number and port setters write into that shared request, so they
 * only take effect once it exists. Search hands the request to the list view model and, for
 * offshore vessels, also fetches exposure hours. Command availability is re-evaluated through
 * RaiseCommandChanges, and Cleanup unregisters the messenger handler and releases the child view
 * models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.HazOcs;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.VoyageReporting.ViewModel.AddCharter
{
    public class VoyageCharterDetailsViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Set in GetVesselHeaderDetail when a matching vessel rule names the cruise template;
        /// Search copies it into the list view model only when it first creates that list.
        /// </summary>
        private bool _isPassengerVessel;
        /// <summary>
        /// Both are taken from the VoyageListParameter in RefreshAsync; _vesselId is passed to
        /// every service call and navigation below.
        /// </summary>
        private string _vesselId, _parentId;
        /// <summary>
        /// Set by RefreshList when a refresh message arrives; OnClosed then broadcasts so that
        /// activity views reload.
        /// </summary>
        private bool _canRefreshActivities;
        private IncidentExposureHrs _vesselExpHours;
        private CharterCruiseListItemCollectionViewModel _charterCruiseList;
        private VoyageCharterCruiseDetailViewModel _selectedCharterCruise;
        private bool _isOffShoreVessel;
        private PortLookupControlViewModel _startPortLookup, _endPortLookup;
        /// <summary>
        /// Shared filter object: the property setters and lookup callbacks mutate it in place, and
        /// Search hands the same instance to the list view model.
        /// </summary>
        private CharterCruiseRequest _searchParameter;
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;
        private DateTime? _dateFrom, _dateTo;
        private string _charterCruiseNo;
        /// <summary>
        /// Commands are created lazily on first read, which is why RaiseCommandChanges checks each
        /// field for null.
        /// </summary>
        private RelayCommand _searchCommand, _mexpHrsDetailsDataCommand
            , _editCharterCommand, _addCharterCommand, _clearCommand
            , _viewCharterCommand, _deleteCharterCommand;
        private RelayCommand<VoyageCharterCruiseDetailViewModel> _viewProjectOrderCommand;
        #endregion

        #region Properties
        public IncidentExposureHrs VesselExpHours
        {
            get
            {
                return _vesselExpHours;
            }
            set
            {
                Set(() => VesselExpHours, ref _vesselExpHours, value);
            }
        }
        public CharterCruiseListItemCollectionViewModel CharterCruiseList
        {
            get
            {
                return _charterCruiseList;
            }
            set
            {
                Set(() => CharterCruiseList, ref _charterCruiseList, value);
            }
        }
        /// <summary>
        /// Edit, View and Delete all require a selection, so a change re-evaluates their
        /// CanExecute.
        /// </summary>
        public VoyageCharterCruiseDetailViewModel SelectedCharterCruise
        {
            get
            {
                return _selectedCharterCruise;
            }
            set
            {
                if (Set(() => SelectedCharterCruise, ref _selectedCharterCruise, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public bool IsOffShoreVessel
        {
            get
            {
                return _isOffShoreVessel;
            }
            set
            {
                Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value);
            }
        }
        public PortLookupControlViewModel StartPortLookup
        {
            get
            {
                return _startPortLookup;
            }
            set
            {
                Set(() => StartPortLookup, ref _startPortLookup, value);
            }
        }
        public PortLookupControlViewModel EndPortLookup
        {
            get
            {
                return _endPortLookup;
            }
            set
            {
                Set(() => EndPortLookup, ref _endPortLookup, value);
            }
        }
        public CharterCruiseRequest SearchParameter
        {
            get
            {
                return _searchParameter;
            }
            set
            {
                Set(() => SearchParameter, ref _searchParameter, value);
            }
        }
        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get
            {
                return _masterContextMenu;
            }
            set
            {
                Set(() => MasterContextMenu, ref _masterContextMenu, value);
            }
        }
        public DateTime? DateFrom
        {
            get
            {
                return _dateFrom;
            }
            set
            {
                // If DateFrom is cleared, Convert.ToDateTime receives a boxed null and returns
                // DateTime.MinValue, so the request keeps a start date rather than null. Search
                // and Clear availability depend on the dates, hence the command refresh.
                if (Set(() => DateFrom, ref _dateFrom, value))
                {
                    if (SearchParameter != null)
                    {
                        SearchParameter.StartDate = Convert.ToDateTime(DateFrom);
                    }

                    RaiseCommandChanges();
                }
            }
        }
        public DateTime? DateTo
        {
            get
            {
                return _dateTo;
            }
            set
            {
                // Same as DateFrom: a null DateTo becomes DateTime.MinValue in the request, and
                // the commands are re-evaluated.
                if (Set(() => DateTo, ref _dateTo, value))
                {
                    if (SearchParameter != null)
                    {
                        SearchParameter.EndDate = Convert.ToDateTime(DateTo);
                    }

                    RaiseCommandChanges();
                }
            }
        }
        public string CharterCruiseNo
        {
            get
            {
                return _charterCruiseNo;
            }
            set
            {
                // None of the CanExecute checks read the charter number, so no command refresh is
                // raised here.
                if (Set(() => CharterCruiseNo, ref _charterCruiseNo, value))
                {
                    if (SearchParameter != null)
                    {
                        SearchParameter.CharterNumber = value;
                    }
                }
            }
        }

        #endregion

        #region Commands
        public RelayCommand SearchCommand
        {
            get
            {
                // Disabled until SearchParameter exists and both dates are set.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }
        public RelayCommand MexpHrsDetailsDataCommand
        {
            get
            {
                // No CanExecute delegate, so this command is always enabled and is not refreshed
                // in RaiseCommandChanges.
                return _mexpHrsDetailsDataCommand ?? (_mexpHrsDetailsDataCommand = new RelayCommand(NavigateMExpHsCommand));
            }
        }
        public RelayCommand EditCharterCommand
        {
            get
            {
                return _editCharterCommand ?? (_editCharterCommand = new RelayCommand(EditCharter, CanEditCharter));
            }
        }
        public RelayCommand AddCharterCommand
        {
            get
            {
                return _addCharterCommand ?? (_addCharterCommand = new RelayCommand(AddCharter, CanAddCharter));
            }
        }
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear));
            }
        }
        public RelayCommand ViewCharterCommand
        {
            get
            {
                return _viewCharterCommand ?? (_viewCharterCommand = new RelayCommand(ViewCharter, CanViewCharter));
            }
        }
        public RelayCommand DeleteCharterCommand
        {
            get
            {
                return _deleteCharterCommand ?? (_deleteCharterCommand = new RelayCommand(DeleteCharter, CanDeleteCharter));
            }
        }
        public RelayCommand<VoyageCharterCruiseDetailViewModel> ViewProjectOrderCommand
        {
            get
            {
                // Takes the row as the command parameter instead of using SelectedCharterCruise,
                // so it can act on any row it is bound to.
                return _viewProjectOrderCommand ?? (_viewProjectOrderCommand = new RelayCommand<VoyageCharterCruiseDetailViewModel>(ViewProjectOrder));
            }
        }
        #endregion

        public VoyageCharterDetailsViewModel()
            : base("Charter/Project Details", "Charter/Project Details", new ResourceIcon("AccountMaintenanceGeometry"))
        {
            // Other screens publish this MVVM Light message after editing; Cleanup unregisters the
            // same token and handler.
            Messenger.Default.Register<bool>(this, "RefreshVoyageListing",
                RefreshList);
            this.Closed += new EventHandler(OnClosed);
            MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();
            // Reading EditCharterCommand and ViewCharterCommand here creates the shared instances,
            // so the menu items enable and disable with the selection exactly like the toolbar
            // commands.
            MasterContextMenu.Add(new MenuItem()
            {
                Label = "Edit",
                Command = EditCharterCommand,
                Icon = new ResourceIcon("EditGeometry")
            });
            MasterContextMenu.Add(new MenuItem()
            {
                Label = "View",
                Command = ViewCharterCommand,
                Icon = new ResourceIcon("ViewGeometry")
            });
            // Design-time sample values only; at runtime the screen stays empty until RefreshAsync
            // runs.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        #region Overrides

        /// <summary>
        /// Only commands that have already been created are notified. Add has no refresh because
        /// CanAddCharter always returns true.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_editCharterCommand != null)
            {
                _editCharterCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCharterCommand != null)
            {
                _deleteCharterCommand.RaiseCanExecuteChanged();
            }
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }
            if (_viewCharterCommand != null)
            {
                _viewCharterCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Ignores parameters that are not a VoyageListParameter, leaving the current state
        /// untouched.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            VoyageListParameter param = parameter as VoyageListParameter;
            if (param != null)
            {
                _vesselId = param.VesselId;
                _parentId = param.ParentId;
                // Awaited before the title is set because it decides IsOffShoreVessel, which picks
                // between the project and cruise wording.
                await GetVesselHeaderDetail();
                Title = Description = IsOffShoreVessel ? "Charter/Project Details" : "Charter/Cruise Details";

                if (param.FilterStartDate.HasValue)
                {
                    // The start is truncated to midnight and the end is pushed to 23:59:59, so the
                    // whole of both days falls inside the window; an end at 14:30 becomes 23:59:59
                    // that same day. On a first refresh SearchParameter is still null, so these
                    // setters do not write into a request.
                    DateFrom = new DateTime(param.FilterStartDate.Value.Year, param.FilterStartDate.Value.Month, param.FilterStartDate.Value.Day);
                }
                if (param.FilterEndDate.HasValue)
                {
                    DateTo = new DateTime(param.FilterEndDate.Value.Year, param.FilterEndDate.Value.Month, param.FilterEndDate.Value.Day, 23, 59, 59);
                }

                // With a blank vessel id no lookups or request are built and no search runs.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    this.StartPortLookup = new PortLookupControlViewModel(NavigationContext
                                , null, _vesselId, StartLookupChanged);

                    this.EndPortLookup = new PortLookupControlViewModel(NavigationContext
                                , null, _vesselId, EndLookupChanged);

                    // A fresh request replaces any earlier one. Only the dates and vessel id go
                    // in; port ids are filled by the lookup callbacks and the charter number by
                    // its setter. Missing dates become DateTime.MinValue through
                    // Convert.ToDateTime.
                    SearchParameter = new CharterCruiseRequest
                    {
                        StartDate = Convert.ToDateTime(DateFrom),
                        EndDate = Convert.ToDateTime(DateTo),
                        VesId = _vesselId
                    };

                    // Called directly rather than through SearchCommand, so CanSearch is not
                    // consulted and the initial search runs even without filter dates.
                    Search();
                }
            }
        }

        private void ViewProjectOrder(VoyageCharterCruiseDetailViewModel selectedObj)
        {
            // A null parameter does nothing; otherwise the row's id, start date and charter id go
            // to the project order editor.
            if (selectedObj != null)
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateEditProjectOrderView(NavigationContext,
                    _vesselId, selectedObj.ID, null, selectedObj.StartDate, selectedObj.ChtId);
            }
        }

        /// <summary>
        /// Runs in parallel with the list load, started from Search. Missing dates default to
        /// today, and each bound is normalised to midnight or 23:59:59. The busy counter is always
        /// released in finally.
        /// </summary>
        private async Task CalcExposureHrs(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            IncidentExposureRequest request = new IncidentExposureRequest()
            {
                VesselId = _vesselId,
                FromDate = DateFrom.HasValue ? new DateTime(DateFrom.Value.Year, DateFrom.Value.Month, DateFrom.Value.Day) : new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day),
                ToDate = DateTo.HasValue ? new DateTime(DateTo.Value.Year, DateTo.Value.Month, DateTo.Value.Day, 23, 59, 59) : new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59),
                Hours = 24,
                ExpHours = 1000000
            };
            try
            {
                // On cancellation the exception is swallowed and VesselExpHours keeps its previous
                // value.
                VesselExpHours = await VMService.DataService.VesselHazoccService.GetIncidentExposureHrsByVessel(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Uses the same date normalisation and today defaults as CalcExposureHrs, so the detail
        /// view opens on the window that produced the displayed totals.
        /// </summary>
        private void NavigateMExpHsCommand()
        {
            HazOcsParameter parameter = new HazOcsParameter()
            {
                VesselId = _vesselId,
                StartDate = DateFrom.HasValue ? new DateTime(DateFrom.Value.Year, DateFrom.Value.Month, DateFrom.Value.Day) : new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day),
                EndDate = DateTo.HasValue ? new DateTime(DateTo.Value.Year, DateTo.Value.Month, DateTo.Value.Day, 23, 59, 59) : new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59),
            };

            VMService.ModuleNavigationService.Common.NavigateMexpHrsView(NavigationContext, parameter);
        }

        private async Task GetVesselHeaderDetail()
        {
            VesselPreview vesselDetail = null;
            List<VesAttributeLookupDetailResponse> vesAttribute = null;

            // Replaces the current cancellation token with a new one; both service calls below
            // share it.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // With a blank vessel id, or if either call is cancelled, vesselDetail or
                // vesAttribute stays null and neither template flag is set.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselPreviewById(_vesselId, token);

                    vesAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(new VesAttributeLookupDetailRequest()
                    {
                        VlkIds = new List<string> { "GLAS00000585" }
                    }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselDetail != null)
            {
                if (vesAttribute != null && vesAttribute.Any())
                {
                    // Only the first returned attribute is read; its VlkSetting XML is turned into
                    // a list of rules from the "Response" element.
                    IList<VesselAttributeSpecific> rules =
                                               vesAttribute.FirstOrDefault().VlkSetting.GetObjectFromXML<VesselAttributeSpecific>("Response");
                    if (rules != null && rules.Any())
                    {
                        rules.ForEach(x =>
                        {
                            // Each rule's VgtId is a comma-separated list. For example, "A, B"
                            // splits and trims to A and B, so a vessel whose VgtId is B matches
                            // the rule.
                            var tagIds = x.VgtId.Split(',').Select(item => item.Trim()).ToList();
                            if (tagIds != null && tagIds.Any(s => s == vesselDetail.VgtId))
                            {
                                // The template name decides the flag. The cruise template sets
                                // only the private field, while the project template goes through
                                // the property so that bindings update. If several rules match,
                                // both flags can end up true.
                                if (x.CharterTemplate == "CruiseTemplate")
                                {
                                    _isPassengerVessel = true;
                                }
                                else if (x.CharterTemplate == "ProjectTemplate")
                                {
                                    IsOffShoreVessel = true;
                                }
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Needs the module permission for this security key and a selected row.
        /// </summary>
        private bool CanDeleteCharter()
        {
            return
                VMService.ModuleService.GetSecurityKey("VoyageReporting",
                                                       "FBD6EDD5-10A1-4366-B747-6B83D8172DFD").
                    Permission && SelectedCharterCruise != null;
        }

        /// <summary>
        /// Deletion only goes ahead in OnDeleteCharterConfirmationClosed, after the user answers
        /// the dialog.
        /// </summary>
        private void DeleteCharter()
        {
            DialogParameters parameters = new DialogParameters
                {
                    CancelButtonContent = "No",
                    Content = "Are you sure you want to delete the selected charter?",
                    Closed = OnDeleteCharterConfirmationClosed,
                    OkButtonContent = "Yes"
                };

            VMService.DialogService.Confirm(parameters);
        }

        private void OnDeleteCharterConfirmationClosed(bool? shouldDelete)
        {
            // Only an explicit Yes (true) deletes; No (false) and a dismissed dialog (null) do
            // nothing. The returned task is not awaited.
            if (shouldDelete == true)
            {
                var tcs = DeleteCharterAsync();
            }
        }

        /// <summary>
        /// Fetches the full record first, then saves it with IsDeleted set, so the delete goes
        /// through the same save call as an edit.
        /// </summary>
        private async Task DeleteCharterAsync()
        {
            var charterDetails = await GetCharterDetails();
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<CharterCruiseDetail> result = null;
            try
            {
                if (charterDetails != null)
                {
                    charterDetails.IsDeleted = true;
                    result = await VMService.DataService.VesselServiceCoreAPI.SaveCharterCruiseDetail(charterDetails, true, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null result, from no record, a blank charter id or a cancelled call, is reported
            // as a failed deletion. In either case the list is reloaded afterwards.
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Charter deleted successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Charter deletion failed.");
            }
            Search();
        }

        /// <summary>
        /// Returns null when nothing is selected, the selected row has a blank ChtId, or the call
        /// is cancelled.
        /// </summary>
        private async Task<CharterCruiseDetail> GetCharterDetails()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            CharterCruiseDetail charterDetails = null;
            try
            {
                if (_selectedCharterCruise != null && !String.IsNullOrWhiteSpace(_selectedCharterCruise.ChtId))
                {
                    charterDetails = await VMService.DataService.VesselServiceCoreAPI.GetCharterCruiseDetailById(_selectedCharterCruise.ChtId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return charterDetails;
        }

        /// <summary>
        /// Viewing needs a selection only; unlike Edit and Delete there is no permission check.
        /// </summary>
        private bool CanViewCharter()
        {
            return SelectedCharterCruise != null;
        }

        /// <summary>
        /// The final false opens the shared add/edit view without editing enabled; EditCharter
        /// passes true.
        /// </summary>
        private void ViewCharter()
        {
            VMService.ModuleNavigationService.VoyageReporting.OpenAddEditCharterCruiseView(NavigationContext, _vesselId,
                SelectedCharterCruise.ChtId, this.ID, false);
        }

        /// <summary>
        /// True when any date or either port filter is set. A charter number on its own does not
        /// enable Clear.
        /// </summary>
        private bool CanClear()
        {
            if (DateFrom.HasValue || DateTo.HasValue || (SearchParameter != null && (!string.IsNullOrWhiteSpace(SearchParameter.StartPortId) || !string.IsNullOrWhiteSpace(SearchParameter.EndPortId))))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clearing the dates goes through their setters, so the request receives DateTime.MinValue
        /// and the commands are refreshed. Clear does not run Search, so the results stay until the
        /// next search.
        /// </summary>
        private void Clear()
        {
            CharterCruiseNo = null;
            DateTo = DateFrom = null;
            if (StartPortLookup != null)
            {
                StartPortLookup.SelectedItem = null;
            }
            if (EndPortLookup != null)
            {
                EndPortLookup.SelectedItem = null;
            }
        }

        /// <summary>
        /// Passed to the end-port lookup in RefreshAsync. A deselection or an entry without an
        /// entity clears the filter, and nothing is stored while SearchParameter is null. The
        /// command refresh keeps Clear in step.
        /// </summary>
        private void EndLookupChanged(PortLookupWrapper selectedEndPort)
        {
            if (SearchParameter != null)
            {
                if (selectedEndPort != null && selectedEndPort.Entity != null)
                {
                    SearchParameter.EndPortId = selectedEndPort.Entity.PortIdentifier;
                }
                else
                {
                    SearchParameter.EndPortId = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Mirror of EndLookupChanged for the start port.
        /// </summary>
        private void StartLookupChanged(PortLookupWrapper selectedStartPort)
        {
            if (SearchParameter != null)
            {

                if (selectedStartPort != null && selectedStartPort.Entity != null)
                {
                    SearchParameter.StartPortId = selectedStartPort.Entity.PortIdentifier;
                }
                else
                {
                    SearchParameter.StartPortId = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// The bool payload is ignored. The list is reloaded only if RefreshAsync has already built
        /// a request, but the flag is set either way so that closing notifies the activity views.
        /// </summary>
        void RefreshList(bool voyageEdited)
        {
            if (SearchParameter != null)
            {
                Search();
            }
            _canRefreshActivities = true;
        }

        /// <summary>
        /// Uses the same security key as CanDeleteCharter and also needs a selection.
        /// </summary>
        private bool CanEditCharter()
        {
            return
                VMService.ModuleService.GetSecurityKey("VoyageReporting",
                    "FBD6EDD5-10A1-4366-B747-6B83D8172DFD").Permission && SelectedCharterCruise != null;
        }

        private void EditCharter()
        {
            VMService.ModuleNavigationService.VoyageReporting.OpenAddEditCharterCruiseView(NavigationContext, _vesselId,
                SelectedCharterCruise.ChtId, this.ID, true);
        }

        private bool CanAddCharter()
        {
            return true;
        }

        private void AddCharter()
        {
            // Offshore vessels open the project charter view; other vessels open the
            // charter/cruise editor with no charter id and editing enabled.
            if (IsOffShoreVessel)
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateAddProjectCharterCruiseView(NavigationContext, _vesselId, ID);
            }
            else
            {
                VMService.ModuleNavigationService.VoyageReporting.OpenAddEditCharterCruiseView(NavigationContext,
                    _vesselId, null, this.ID, true);
            }
        }

        /// <summary>
        /// Does nothing until RefreshAsync has created SearchParameter.
        /// </summary>
        private void Search()
        {
            if (SearchParameter != null)
            {
                // The list is created once. Its completion callback and the passenger flag are
                // wired only at that point, so later flag changes do not reach an existing list.
                if (CharterCruiseList == null)
                {
                    CharterCruiseList = new CharterCruiseListItemCollectionViewModel(NavigationContext);
                    CharterCruiseList.OnRefreshComplete = OnCharterDetailsRefreshComplete;
                    CharterCruiseList.IsPassengerVessel = _isPassengerVessel;
                }
                // This busy increment is released in OnCharterDetailsRefreshComplete, so each
                // Refresh must end in that callback or the busy state stays raised.
                AddIsBusy();
                CharterCruiseList.CharterCruiseRequest = SearchParameter;
                CharterCruiseList.Refresh();

                if (IsOffShoreVessel)
                {
                    // Not awaited; exposure hours load alongside the list using the current
                    // cancellation token.
                    Task tcs = CalcExposureHrs(GetCurrentCancellationToken());
                }
            }
        }

        /// <summary>
        /// Runs after every list refresh. It flags overlapping records, then computes averages and
        /// totals, and finally releases the busy count taken in Search.
        /// </summary>
        void OnCharterDetailsRefreshComplete()
        {
            if (_charterCruiseList != null)
            {
                _charterCruiseList.SetOverlapValidities();
                _charterCruiseList.CalculateAverageTotalDetails();
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Both dates are required, even though CalcExposureHrs and NavigateMExpHsCommand can
        /// default a missing date to today.
        /// </summary>
        private bool CanSearch()
        {
            return (SearchParameter != null && DateFrom.HasValue && DateTo.HasValue);
        }

        /// <summary>
        /// Gives the designer populated filters and an empty list without calling any service.
        /// </summary>
        private void GetDesignTimeData()
        {
            DateTo = DateTime.Today;
            DateFrom = DateTime.Today;
            SearchParameter = new CharterCruiseRequest()
            {
                StartDate = DateTime.Today,
                EndDate = DateTime.Today,
            };

            StartPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, null);
            StartPortLookup.SelectedItem = new PortLookupWrapper(new DataServices.Shared.Contracts.Common.PortDetail()
            {
                CountryCode = "South Africa",
                CountryName = "South Africa",
                PortIdentifier = "Test",
                PortName = "Busan"
            });
            EndPortLookup = new PortLookupControlViewModel(NavigationContext, null, null, null);
            EndPortLookup.SelectedItem = new PortLookupWrapper(new DataServices.Shared.Contracts.Common.PortDetail()
            {
                CountryCode = "South Africa",
                CountryName = "South Africa",
                PortIdentifier = "Test",
                PortName = "Busan"
            });
            CharterCruiseList = new CharterCruiseListItemCollectionViewModel();
        }

        /// <summary>
        /// Detaches itself so the handler runs at most once. The notification is sent only if a
        /// refresh message arrived while this screen was open.
        /// </summary>
        private void OnClosed(object sender, EventArgs e)
        {
            this.Closed -= new EventHandler(OnClosed);
            if (_canRefreshActivities)
            {
                Messenger.Default.Send<string>(null, "RefreshVoyageActivities");
            }
        }

        /// <summary>
        /// Unregistering first stops RefreshList from running against the released state below.
        /// Child view models are cleaned before their references are dropped, and base.Cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshVoyageListing",
                    RefreshList);
            _viewCharterCommand = null;
            _addCharterCommand = null;
            _clearCommand = null;
            _searchCommand = null;
            _editCharterCommand = null;
            _deleteCharterCommand = null;
            SearchParameter = null;

            if (CharterCruiseList != null)
            {
                CharterCruiseList.Cleanup();
                CharterCruiseList = null;
            }
            if (StartPortLookup != null)
            {
                StartPortLookup.Cleanup();
                StartPortLookup = null;
            }
            if (EndPortLookup != null)
            {
                EndPortLookup.Cleanup();
                EndPortLookup = null;
            }
            if (MasterContextMenu != null)
            {
                MasterContextMenu.Cleanup();
                MasterContextMenu = null;
            }
            if (_selectedCharterCruise != null)
            {
                _selectedCharterCruise.Cleanup();
                _selectedCharterCruise = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
