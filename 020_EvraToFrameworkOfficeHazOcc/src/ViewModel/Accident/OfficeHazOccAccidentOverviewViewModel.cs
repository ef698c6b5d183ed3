/*
 * View model for the accident overview of an office hazard-occurrence incident. It loads lookup
 * lists and roles, fetches the accident event detail, wraps it in an
 * OfficeAccidentEventDetailViewModel and keeps it in step with the user, supervisor, role and rank
 * choices on screen. The constructor adds validation rules and calls Refresh, which runs
 * GetTabDetails: the dropdown and role requests run in parallel, then GetEventDetail. When the
 * detail arrives, a user lookup is built, and its OnRefreshComplete event runs
 * SetDetailsOnRefresh, which turns stored user IDs back into selected items and ends the
 * initial-load phase. Save delegates to the detail, whose SaveExecuted event triggers another
 * Refresh; Cleanup unhooks and releases everything.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Enumerations;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System;
using EvraTo.Framework.Common.Services;
using System.ComponentModel;
using OfficeHazOccIncidentCommon = EvraTo.DataServices.Shared.Contracts.IncidentCommon;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Accident
{
    public class OfficeHazOccAccidentOverviewViewModel : BaseViewModel
    {
        /// <summary>
        /// Callback for the owner of this view model; RaisePropertyChange invokes it whenever any
        /// property of AccidentDetail changes. Cleanup sets it to null.
        /// </summary>
        public Action OnPropertyChanged;
        private bool _isCrewLookupBusy = false;
        /// <summary>
        /// When null or whitespace, GetEventDetail makes no service call, so AccidentDetail is
        /// never created and SetDetailsOnRefresh skips its mapping.
        /// </summary>
        private string _incidentId;
        private string _vesselId;
        /// <summary>
        /// True from Initialise until SetDetailsOnRefresh or Save clears it. While true, the
        /// Supervisor, SelectedSupervisor and SelectedRole setters do not push values into
        /// AccidentDetail, so restoring saved selections does not overwrite the loaded detail. It
        /// also gates GetDropdownData. Refresh never sets it back, so lookups load only once.
        /// </summary>
        private bool _isInitialLoad;
        private DateTime? _incidentDate;

        #region Properties

        #region User Management
        private bool _isUserLookupBusy = false;
        #endregion


        /// <summary>
        /// Wrapper around the loaded event detail; most setters in this class write into it. A new
        /// instance replaces it each time GetEventDetail returns a result.
        /// </summary>
        private OfficeAccidentEventDetailViewModel _accidentDetail;
        public OfficeAccidentEventDetailViewModel AccidentDetail
        {
            get { return _accidentDetail; }
            set
            {
                Set(() => AccidentDetail, ref _accidentDetail, value);
            }
        }

        private bool _isReadOnlyMode;
        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set
            {
                if (Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value))
                {
                }
            }
        }

        private OfficeHazOccIncidentCommon _incidentCommon;
        public OfficeHazOccIncidentCommon IncidentCommon
        {
            get { return _incidentCommon; }
            set => Set(() => IncidentCommon, ref _incidentCommon, value);
        }

        private List<OfficeHazOccAttributeLookupResponse> _accidentDutyLookup;
        public List<OfficeHazOccAttributeLookupResponse> AccidentDutyLookup
        {
            get { return _accidentDutyLookup; }
            set => Set(() => AccidentDutyLookup, ref _accidentDutyLookup, value);
        }

        private List<OfficeHazOccAttributeLookupResponse> _accidentDeptLookup;
        public List<OfficeHazOccAttributeLookupResponse> AccidentDeptLookup
        {
            get { return _accidentDeptLookup; }
            set => Set(() => AccidentDeptLookup, ref _accidentDeptLookup, value);
        }

        private List<OfficeHazOccAttributeLookupResponse> _injuryTypeLookup;
        public List<OfficeHazOccAttributeLookupResponse> InjuryTypeLookup
        {
            get { return _injuryTypeLookup; }
            set => Set(() => InjuryTypeLookup, ref _injuryTypeLookup, value);
        }

        private List<OfficeHazOccAttributeLookupResponse> _accidentTypeLookup;
        public List<OfficeHazOccAttributeLookupResponse> AccidentTypeLookup
        {
            get { return _accidentTypeLookup; }
            set => Set(() => AccidentTypeLookup, ref _accidentTypeLookup, value);
        }

        private List<OfficeHazOccAttributeLookupResponse> _bodyAreasLookup;
        public List<OfficeHazOccAttributeLookupResponse> BodyAreasLookup
        {
            get { return _bodyAreasLookup; }
            set => Set(() => BodyAreasLookup, ref _bodyAreasLookup, value);
        }

        private UserLookupControlViewModel _userLookup;
        public UserLookupControlViewModel UserLookup
        {
            get { return _userLookup; }
            set
            {
                Set(() => UserLookup, ref _userLookup, value);
            }
        }

        private BaseScrollItem<UserSearchResponse> _selectedUserReportedTo;
        public BaseScrollItem<UserSearchResponse> SelectedUserReportedTo
        {
            get { return _selectedUserReportedTo; }
            set
            {
                // Runs only when the value actually changes. Choosing a user copies its ID and
                // name into the detail. Clearing it, or picking an item with no Entity, nulls
                // both, so a stale ID is not saved with a new name.
                if (Set(() => SelectedUserReportedTo, ref _selectedUserReportedTo, value))
                {
                    if (AccidentDetail != null)
                    {
                        if (value != null && value.Entity != null)
                        {
                            AccidentDetail.ReportedToUserId = value.Entity.UserId;
                            AccidentDetail.ReportedToName = value.Entity.UserName;
                        }
                        else
                        {
                            AccidentDetail.ReportedToUserId = null;
                            AccidentDetail.ReportedToName = null;
                        }
                    }
                }
            }
        }

        private string _userReportedTo;
        public string UserReportedTo
        {
            get
            {
                return _userReportedTo;
            }
            set
            {
                // Free-text alternative to SelectedUserReportedTo. It writes only the name,
                // leaving ReportedToUserId unchanged. The "Reported to" rule passes if either this
                // text or the selected item is set.
                if (Set(() => UserReportedTo, ref _userReportedTo, value))
                {
                    if (AccidentDetail != null)
                    {
                        AccidentDetail.ReportedToName = value;
                    }
                }
            }
        }

        private BaseScrollItem<UserSearchResponse> _selectedSupervisor;
        public BaseScrollItem<UserSearchResponse> SelectedSupervisor
        {
            get { return _selectedSupervisor; }
            set
            {
                if (Set(() => SelectedSupervisor, ref _selectedSupervisor, value))
                {
                    // During initial load the selection is only being restored from
                    // AccidentDetail, so OnSelectedSupervisorChanged, which rewrites the
                    // supervisor fields and re-derives the role, is skipped.
                    if (!_isInitialLoad)
                    {
                        OnSelectedSupervisorChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Free-text supervisor name. After initial load it is copied into
        /// AccidentDetail.AreaSupervisorName; SetDetailsOnRefresh fills it from the detail when the
        /// stored supervisor ID is not found in the user lookup.
        /// </summary>
        private string _supervisor;
        public string Supervisor
        {
            get
            {
                return _supervisor;
            }
            set
            {
                if (Set(() => Supervisor, ref _supervisor, value))
                {
                    if (!_isInitialLoad)
                    {
                        OnSupervisorChanged();
                    }
                }
            }
        }

        private List<RoleDetails> _roleList;
        public List<RoleDetails> RoleList
        {
            get { return _roleList; }
            set
            {
                Set(() => RoleList, ref _roleList, value);
            }
        }

        /// <summary>
        /// Chosen area supervisor role from RoleList. It is set either by the user or by
        /// SetSelectedRole from the supervisor's role. After initial load a change writes only the
        /// role ID into the detail.
        /// </summary>
        private RoleDetails _selectedRole;
        public RoleDetails SelectedRole
        {
            get => _selectedRole;
            set
            {
                if (Set(() => SelectedRole, ref _selectedRole, value))
                {
                    if (!_isInitialLoad)
                    {
                        OnSelectedRoleChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Drives whether the role picker is editable; computed only in
        /// CheckAreaSupervisorRoleEnability, so it goes stale unless that method is called after
        /// the supervisor, RoleList or read-only mode changes.
        /// </summary>
        private bool _isAreaSupervisorRoleEnabled;
        public bool IsAreaSupervisorRoleEnabled
        {
            get => _isAreaSupervisorRoleEnabled;
            set => Set(() => IsAreaSupervisorRoleEnabled, ref _isAreaSupervisorRoleEnabled, value);
        }

        /// <summary>
        /// Free-text role name, written to AccidentDetail.AreaSupervisorRoleName without the
        /// initial-load guard. The "Role cannot be blank" rule passes if either this or
        /// SelectedRole is set.
        /// </summary>
        private string _rank;
        public string Rank
        {
            get
            {
                return _rank;
            }
            set
            {
                if (Set(() => Rank, ref _rank, value))
                {
                    if (AccidentDetail != null)
                    {
                        AccidentDetail.AreaSupervisorRoleName = value;
                    }
                }
            }
        }

        private SpecialisedObservableCollection<Lookup> _selectedPpesWorn;
        public SpecialisedObservableCollection<Lookup> SelectedPpesWorn
        {
            get
            {
                return _selectedPpesWorn;
            }
            set
            {
                Set(() => SelectedPpesWorn, ref _selectedPpesWorn, value);
            }
        }

        /// <summary>
        /// Read by the OtherPPE validation rule: when true, an empty or whitespace OtherPPE text
        /// fails validation, and when false the text is never checked.
        /// </summary>
        private bool _showOtherPPEWorn;
        public bool ShowOtherPPEWorn
        {
            get
            {
                return _showOtherPPEWorn;
            }
            set
            {
                Set(() => ShowOtherPPEWorn, ref _showOtherPPEWorn, value);
            }
        }

        /// <summary>
        /// Tracks the other PPE worn text box
        /// </summary>
        private string _otherPPE;
        public string OtherPPE
        {
            get
            {
                return _otherPPE;
            }
            set
            {
                if (Set(() => OtherPPE, ref _otherPPE, value))
                {
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Order matters: the fields and IncidentCommon must be set before Refresh, because the
        /// async load reads _incidentId, _vesselId and _incidentCommon. Initialise must run first
        /// so _isInitialLoad is true when the lookups are requested.
        /// </summary>
        public OfficeHazOccAccidentOverviewViewModel(INavigationContext navigationContext, string incidentId, bool isReadOnly, string vesselId, OfficeHazOccIncidentCommon incidentCommon, DateTime? incidentDate) : base(navigationContext)
        {
            //Register the message
            Messenger.Default.Register<bool>(this, "RefreshEventDetails", RefreshEventDetails);
            //Set the incident Id
            _incidentId = incidentId;
            _vesselId = vesselId;
            _incidentDate = incidentDate;
            // Refresh sets read-only mode to true again straight afterwards, so this value is
            // overwritten for the load that follows.
            IsReadOnlyMode = isReadOnly;
            IncidentCommon = incidentCommon;
            Initialise();
            Refresh(true);
        }

        /// <summary>
        /// Parameterless constructor for the XAML designer with a design navigation context.
        /// Outside design mode it leaves every property at its default and loads nothing.
        /// </summary>
        public OfficeHazOccAccidentOverviewViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                IsReadOnlyMode = true;
                // The sample detail uses the same identifiers as the first entries of the sample
                // lookups below, so bound dropdowns show a selected value on the design surface.
                AccidentDetail = new OfficeAccidentEventDetailViewModel(new OfficeAccidentEventDetail()
                {
                    DutyStatusId = "INCMAN000003",
                    PaxStatusId = "INCMAN000005",
                    InjuryTypeId = "INCMAN000015",
                    AccidentTypeId = "INCMAN000053",
                    BodyAreaAffectedId = "INCMAN000200",
                }, Framework.Common.Services.Default.NavigationContext.DesignContext());

                AccidentDutyLookup = new List<OfficeHazOccAttributeLookupResponse>()
                {
                    new OfficeHazOccAttributeLookupResponse
                    {
                        Description = "On Duty",
                        Identifier = "INCMAN000003",
                    },
                    new OfficeHazOccAttributeLookupResponse
                    {
                        Description = "Off Duty",
                        Identifier = "INCMAN000004",
                    },
                };

                AccidentDeptLookup = new List<OfficeHazOccAttributeLookupResponse>()
                {
                    new OfficeHazOccAttributeLookupResponse
                    {
                        Description = "Deck",
                        Identifier = "INCMAN000005",
                    },

                    new OfficeHazOccAttributeLookupResponse
                    {
                        Description = "Engine",
                        Identifier = "INCMAN000006",
                    },
                };

                InjuryTypeLookup = new List<OfficeHazOccAttributeLookupResponse>()
                {
                    new OfficeHazOccAttributeLookupResponse
                    {
                        Description = "Loss of Limb",
                        Identifier = "INCMAN000014",
                    },

                    new OfficeHazOccAttributeLookupResponse
                    {
                        Description = "Fracture",
                        Identifier = "INCMAN000015",
                    },
                };

                AccidentTypeLookup = new List<OfficeHazOccAttributeLookupResponse>()
                {
                    new OfficeHazOccAttributeLookupResponse
                    {
                        Description = "Mooring",
                        Identifier = "INCMAN000053",
                    },

                    new OfficeHazOccAttributeLookupResponse
                    {
                        Description = "Electrical",
                        Identifier = "INCMAN000054",
                    },
                };

                BodyAreasLookup = new List<OfficeHazOccAttributeLookupResponse>()
                {
                    new OfficeHazOccAttributeLookupResponse
                    {
                        Description = "Head",
                        Identifier = "INCMAN000200",
                    },

                    new OfficeHazOccAttributeLookupResponse
                    {
                        Description = "Eye",
                        Identifier = "INCMAN000201",
                    },
                };
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Overrides the default validation method with additional custom logic
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            //Local variable
            bool isValid = true;
            //Set the isValid flag from the sub model
            if (_accidentDetail != null)
            {
                // The detail's Validate runs before the base one, and the base call comes first in
                // the return expression, so both always run and both sets of errors appear even
                // when the detail is invalid.
                isValid = _accidentDetail.Validate();
            }

            // Valid only when this view model's own property rules and the detail's rules all
            // pass.
            return base.Validate() && isValid;
        }

        /// <summary>
        /// Method to initialize various on-load events, lookups
        /// </summary>
        private void Initialise()
        {
            // Set before any async work starts, so the first GetDropdownData call sees it as true
            // and the restore steps in SetDetailsOnRefresh do not trigger change handlers.
            _isInitialLoad = true;
            //Assign the validation methods
            AddPropertyValidation(() => SelectedUserReportedTo, () =>
            {
                // Either the free-text name or a picked user is enough; for example UserReportedTo
                // set and SelectedUserReportedTo null returns an empty string, meaning no error.
                if (string.IsNullOrWhiteSpace(UserReportedTo) && SelectedUserReportedTo == null)
                {
                    return "Reported to cannot be blank.";
                }
                return string.Empty;
            });

            // Same either/or rule as the reported-to check, applied to the Supervisor text and the
            // SelectedSupervisor item.
            AddPropertyValidation(() => SelectedSupervisor, () =>
            {
                if (string.IsNullOrWhiteSpace(Supervisor) && SelectedSupervisor == null)
                {
                    return "Supervisor cannot be blank.";
                }
                return string.Empty;
            });

            AddPropertyValidation(() => SelectedRole, () =>
            {
                // Rank is the free-text fallback for the role, so the rule fails only when both
                // the text and the selected role are empty.
                if (string.IsNullOrWhiteSpace(Rank) && SelectedRole == null)
                {
                    return "Role cannot be blank.";
                }

                return string.Empty;
            });

            AddPropertyValidation(() => OtherPPE, () =>
            {
                // The check applies only while the "other" PPE field is shown; hidden text is
                // never validated.
                if (ShowOtherPPEWorn && string.IsNullOrWhiteSpace(OtherPPE))
                {
                    return "Other PPE cannot be blank";
                }

                return string.Empty;
            });
        }

        /// <summary>
        /// Method to refresh the accident details
        /// </summary>
        public void Refresh(bool refresh)
        {
            if (refresh)
            {
                // Dirty flags on this view model and on the navigation context are cleared before
                // reloading, so the reload itself does not count as an unsaved change.
                ClearIsDirty();
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                // Each refresh, including the one after a successful save, returns the screen to
                // read-only mode. CheckAreaSupervisorRoleEnability at the end of GetEventDetail
                // then sees read-only mode and disables the role picker.
                IsReadOnlyMode = true;
                // Fire-and-forget: Refresh returns at once, and GetTabDetails reports its progress
                // through the busy indicator. Exceptions other than cancellation are not awaited
                // here.
                _ = GetTabDetails();
            }
        }

        /// <summary>
        /// Code to set the details on refresh from user lookup
        /// </summary>
        private void SetDetailsOnRefresh()
        {
            // Runs when the user lookup raises OnRefreshComplete. Mapping needs an incident, a
            // non-empty lookup and a loaded detail; without them only the busy and initial-load
            // cleanup below happens.
            if (!String.IsNullOrWhiteSpace(_incidentId) && UserLookup != null && UserLookup.Any() && AccidentDetail != null)
            {
                //Check for the reported to and area supervisor user ids from accidentdetail
                if (!string.IsNullOrWhiteSpace(AccidentDetail.ReportedToUserId) && UserLookup.Any(x => x.Entity.UserId == AccidentDetail.ReportedToUserId))
                {
                    // The Any check comes first, so the selection changes only when a match
                    // exists; an unknown stored ID leaves the current selection as it is.
                    SelectedUserReportedTo = UserLookup.FirstOrDefault(x => x.Entity.UserId == AccidentDetail.ReportedToUserId);
                }
                // The supervisor is matched by stored ID first. If the ID is empty or not in the
                // lookup, the saved name goes into the free-text Supervisor field. For example, a
                // stored ID missing from the lookup with a stored name of "Jane" sets Supervisor
                // to "Jane".
                if (!string.IsNullOrWhiteSpace(AccidentDetail.AreaSupervisorUserId) && UserLookup.Any(x => x.Entity.UserId == AccidentDetail.AreaSupervisorUserId))
                {
                    SelectedSupervisor = UserLookup.FirstOrDefault(x => x.Entity.UserId == AccidentDetail.AreaSupervisorUserId);
                }
                else if (!string.IsNullOrWhiteSpace(AccidentDetail.AreaSupervisorName))
                {
                    // _isInitialLoad is still true on the first pass, so this does not write the
                    // name back into the detail.
                    Supervisor = AccidentDetail.AreaSupervisorName;
                }
            }
            // Ends the busy state that InitialiseUserLookup added. The flag makes sure it is
            // removed once, even if the lookup refreshes again. The detail's dirty baseline is
            // then set after the restored values, and initial load ends, so later edits count as
            // changes.
            if (_isUserLookupBusy)
            {
                RemoveIsBusy();
                _isUserLookupBusy = false;
            }
            //Clear the dirty flag after initial load
            AccidentDetail?.SetStartMarkDirty();
            _isInitialLoad = false;
        }

        /// <summary>
        /// Method to get the tabs from the service
        /// </summary>
        private async Task GetTabDetails()
        {
            // Busy state covers the whole load; the finally block removes it even if a request
            // throws.
            AddIsBusy();
            // Replaces the view model's current cancellation token with a fresh one shared by the
            // dropdown and role requests.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                // Lookups and roles load in parallel and must both finish first, because
                // GetEventDetail matches the detail's AreaSupervisorRoleId against RoleList.
                await Task.WhenAll(GetDropdownData(cancelToken), GetRoleList(cancelToken));
                // GetEventDetail replaces the token again, so the event-detail request has its own
                // token, separate from the one just used.
                await GetEventDetail();
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Handler for the "RefreshEventDetails" bool message registered in the constructor. A true
        /// message reloads only the event detail; lookups, roles and read-only mode stay as they
        /// are.
        /// </summary>
        private void RefreshEventDetails(bool refresh)
        {
            //Object to handle refresh check
            if (refresh)
            {
                //Fetch latest data from server
                _ = GetEventDetail();
            }
        }

        /// <summary>
        /// Fetches the event detail, rebuilds AccidentDetail, restores the area supervisor role and
        /// recomputes whether the role picker is enabled.
        /// </summary>
        private async Task GetEventDetail()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            OfficeAccidentEventDetail result = null;
            try
            {
                // Without an incident ID no request is made, result stays null and the existing
                // AccidentDetail is kept.
                if (!String.IsNullOrWhiteSpace(_incidentId))
                {
                    // A cancelled request is caught below and leaves result null, so the existing
                    // detail remains and only the role enablement is recomputed.
                    result = await VMService.DataService.VesselHazoccService.GetOfficeAccidentEventDetails(_incidentId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Busy state ends before the result is processed, so the work below runs without
                // the busy indicator.
                RemoveIsBusy();
            }
            //Copy the result into accident model
            if (result != null)
            {
                // A new wrapper is built from the service result with the vessel and
                // incident-common context, and replaces the previous detail.
                AccidentDetail = new OfficeAccidentEventDetailViewModel(result, NavigationContext, _vesselId, _incidentCommon, false);

                // Any change inside the detail is forwarded through OnPropertyChanged. After a
                // save succeeds, Refresh is triggered through SaveExecuted.
                AccidentDetail.PropertyChanged += AccidentDetail_PropertyChanged;
                AccidentDetail.SaveExecuted += AccidentDetail_SaveExecuted;

                //Populate the user details
                InitialiseUserLookup();
                //If the userlookup is available, then refresh it for the autocomplete search
                if (UserLookup != null)
                {
                    // Reloads the lookup so that when it raises OnRefreshComplete,
                    // SetDetailsOnRefresh can match the new detail's user IDs; this also covers a
                    // reused lookup on later refreshes.
                    UserLookup.Refresh();
                }
                // Restores the role by ID when it is in RoleList. Otherwise, if a role is already
                // selected, only its RoleName is overwritten with the saved name, and the selected
                // item keeps its own identifier.
                if (RoleList != null && !string.IsNullOrWhiteSpace(result.AreaSupervisorRoleId) && RoleList.Any(x => x.RoleIdentifier == result.AreaSupervisorRoleId))
                {
                    SelectedRole = RoleList.FirstOrDefault(x => x.RoleIdentifier == result.AreaSupervisorRoleId);
                }
                else if (!string.IsNullOrWhiteSpace(result.AreaSupervisorRoleName) && SelectedRole != null)
                {
                    // This edits the RoleDetails object that is also an element of RoleList, so
                    // the changed name shows wherever that item appears.
                    SelectedRole.RoleName = result.AreaSupervisorRoleName;
                }
            }
            // Runs even when no detail was loaded, so the enabled flag always reflects the current
            // read-only mode and supervisor.
            CheckAreaSupervisorRoleEnability();
        }

        /// <summary>
        /// Only a save that reports true reloads; a false or null result leaves the screen and any
        /// unsaved edits as they are.
        /// </summary>
        private void AccidentDetail_SaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                Refresh(e.Data);
            }
        }

        /// <summary>
        /// Any detail property change is forwarded to the owner regardless of the property name.
        /// </summary>
        private void AccidentDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChange();
        }

        /// <summary>
        /// Method to fetch dropdowns
        /// </summary>
        private async Task GetDropdownData(CancellationToken token)
        {
            // Lookups are fetched only while _isInitialLoad is true, so after Save clears it,
            // later refreshes keep the lists already loaded.
            if (_isInitialLoad)
            {
                //Generate list of LookupCodes for which data has to be fetched.
                List<string> lookupCodes = new List<string>()
                {
                    OfficeHazOccLookupCodes.AccidentDuty.GetKeyValue(),
                    OfficeHazOccLookupCodes.AccidentDepartment.GetKeyValue(),
                    OfficeHazOccLookupCodes.InjuryType.GetKeyValue(),
                    OfficeHazOccLookupCodes.TypeOfAccident.GetKeyValue(),
                    OfficeHazOccLookupCodes.AffectedBodyArea.GetKeyValue(),
                    OfficeHazOccLookupCodes.PpeWornLookup.GetKeyValue(),
                };

                // All six lookup codes go in one request; the combined result is split by
                // LookupCode below.
                List<OfficeHazOccAttributeLookupResponse> result = null;
                try
                {
                    result = await VMService.DataService.VesselHazoccService.GetOfficeHazOccAttributeLookup(new OfficeHazOccAttributeLookupRequest() { LookupCodes = lookupCodes }, token);
                }
                catch (OperationCanceledException)
                {
                    //Dropdowns not populated as the request was cancelled...
                    //Leave this operation empty; dont let the exception bubble up...
                }
                // A cancelled, null or empty response leaves every dropdown unchanged. Otherwise
                // each list is rebuilt by filtering the combined result on its own lookup code, so
                // a code with no entries gets an empty list, not null.
                if (result != null && result.Any())
                {
                    //Get the list based on the lookup code and assign it to the appropriate dropdown
                    AccidentDutyLookup = new List<OfficeHazOccAttributeLookupResponse>(result.Where(x => x.LookupCode == OfficeHazOccLookupCodes.AccidentDuty.GetKeyValue()));

                    // Each assignment creates a new list, so bindings see a new instance and the
                    // notifying setter raises a change.
                    AccidentDeptLookup = new List<OfficeHazOccAttributeLookupResponse>(result.Where(x => x.LookupCode == OfficeHazOccLookupCodes.AccidentDepartment.GetKeyValue()));

                    InjuryTypeLookup = new List<OfficeHazOccAttributeLookupResponse>(result.Where(x => x.LookupCode == OfficeHazOccLookupCodes.InjuryType.GetKeyValue()));

                    AccidentTypeLookup = new List<OfficeHazOccAttributeLookupResponse>(result.Where(x => x.LookupCode == OfficeHazOccLookupCodes.TypeOfAccident.GetKeyValue()));

                    BodyAreasLookup = new List<OfficeHazOccAttributeLookupResponse>(result.Where(x => x.LookupCode == OfficeHazOccLookupCodes.AffectedBodyArea.GetKeyValue()));

                    var ppeWornLookup = new List<OfficeHazOccAttributeLookupResponse>(result.Where(x => x.LookupCode == OfficeHazOccLookupCodes.PpeWornLookup.GetKeyValue()));
                }
            }
        }

        /// <summary>
        /// Requests the role list with RoleName left null and LoadOnlyVesselRoles false. On
        /// cancellation RoleList keeps its previous value.
        /// </summary>
        private async Task GetRoleList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The role list comes from the shared API service, not the hazard-occurrence
                // service used for lookups and details.
                var roleList = VMService.DataService.SSSharedAPI;
                RoleList = await roleList.GetAllRoleList(new GetRoleListRequest
                {
                    RoleName = null,
                    LoadOnlyVesselRoles = false
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            // Placed after the try/catch, so it runs after a normal finish or a cancellation.
            RemoveIsBusy();
        }

        /// <summary>
        /// Method to raise property changed event for the entire data across all tabs
        /// </summary>
        private void RaisePropertyChange()
        {
            // The callback may be null, for example after Cleanup; then nothing happens.
            OnPropertyChanged?.Invoke();
        }

        /// <summary>
        /// Method to save all the data within the model
        /// </summary>
        public async Task Save()
        {
            // Ends the initial-load phase even if the user lookup never completed, so supervisor
            // and role edits made after a save update the detail.
            _isInitialLoad = false;
            // The busy state covers the detail's save, and cancellation is caught. Reloading after
            // a save happens through the SaveExecuted event, not here.
            AddIsBusy();
            try
            {
                //Save the data to service...
                await AccidentDetail.Save();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Always removes the busy state added above, whether the save completes, is
                // cancelled or throws.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Copies the free-text supervisor name into the detail; the supervisor user ID is left
        /// untouched.
        /// </summary>
        private void OnSupervisorChanged()
        {
            if (AccidentDetail != null)
            {
                AccidentDetail.AreaSupervisorName = _supervisor;
            }
        }

        /// <summary>
        /// Method to handle initialize the area supervisor user lookup
        /// </summary>
        private void OnSelectedSupervisorChanged()
        {
            // Clearing the selection does not clear the detail's supervisor ID or name; only a
            // picked user overwrites them. The role is re-derived in either case.
            if (AccidentDetail != null)
            {
                if (_selectedSupervisor != null)
                {
                    AccidentDetail.AreaSupervisorUserId = _selectedSupervisor.Entity.UserId;
                    AccidentDetail.AreaSupervisorName = _selectedSupervisor.Entity.UserName;
                }
            }
            // The role follows the supervisor, and the role picker locks when that role was found;
            // order matters because the enablement check reads the new supervisor.
            SetSelectedRole();
            CheckAreaSupervisorRoleEnability();
        }

        private void SetSelectedRole()
        {
            // Picks the RoleList entry whose identifier matches the supervisor's RoleIdentifier,
            // or null when there is no supervisor, no list or no match. Setting null clears a role
            // the user picked earlier.
            SelectedRole = (_selectedSupervisor != null && RoleList != null && RoleList.Any(role => role.RoleIdentifier == _selectedSupervisor.Entity.RoleIdentifier)) ? RoleList.FirstOrDefault(role => role.RoleIdentifier == _selectedSupervisor.Entity.RoleIdentifier) : null;
            // When a role was derived, both its name and ID are written into the detail. When none
            // was derived, the detail's role name is left as it was.
            if (SelectedRole != null)
            {
                AccidentDetail.AreaSupervisorRoleName = SelectedRole.RoleName;
                AccidentDetail.AreaSupervisorRoleId = (_selectedRole != null) ? _selectedRole.RoleIdentifier : null; ;
            }
        }

        /// <summary>
        ///  Method to handle initialize the area supervisor role lookup
        /// </summary>
        private void OnSelectedRoleChanged()
        {
            // Writes only the role ID; the role name is written by SetSelectedRole or the Rank
            // setter.
            if (AccidentDetail != null)
            {
                AccidentDetail.AreaSupervisorRoleId = (_selectedRole != null) ? _selectedRole.RoleIdentifier : null;
            }
        }

        /// <summary>
        /// For example, in edit mode with a supervisor whose role "R1" is in RoleList, the role is
        /// derived automatically and the picker is disabled. With no supervisor, or a role missing
        /// from the list, the user may choose one.
        /// </summary>
        public void CheckAreaSupervisorRoleEnability()
        {
            IsAreaSupervisorRoleEnabled = !IsReadOnlyMode && !IsSupervisorsRankInUserRole();
        }

        /// <summary>
        /// True only when a supervisor is selected, it has a non-blank role identifier, and that
        /// identifier is present in the loaded role list.
        /// </summary>
        private bool IsSupervisorsRankInUserRole()
        {
            return SelectedSupervisor != null && !String.IsNullOrWhiteSpace(SelectedSupervisor.Entity.RoleIdentifier) && _roleList != null && _roleList.Any(role => role.RoleIdentifier == SelectedSupervisor.Entity.RoleIdentifier);
        }

        private bool CanRemoveSelectedPpeWorn(string symptomId)
        {
            return !IsReadOnlyMode;
        }

        private void InitialiseUserLookup()
        {
            // The lookup is created once and then reused. Later detail loads only call Refresh on
            // it, so the busy state and the OnRefreshComplete subscription are added only once.
            if (UserLookup == null)
            {
                AddIsBusy();
                _isUserLookupBusy = true;
                // The lookup is built over the Deck, CaptainText and AllDepartments department
                // filters.
                UserLookup = new UserLookupControlViewModel(NavigationContext,
                  new List<UserDepartmentViewModel>() {
                        new UserDepartmentViewModel(Departments.Deck, NavigationContext) ,
                        new UserDepartmentViewModel(Departments.CaptainText, NavigationContext),
                        new UserDepartmentViewModel(Departments.AllDepartments, NavigationContext)}
                   , null, null, true);
                // Every completed lookup refresh maps stored user IDs back to selections; Cleanup
                // removes this handler before disposing the lookup.
                UserLookup.OnRefreshComplete += SetDetailsOnRefresh;
            }
        }

        private void OnSelectedUserChanged()
        {
            if (SelectedUserReportedTo != null && SelectedUserReportedTo.Entity != null && AccidentDetail != null)
            {
                if (AccidentDetail != null)
                {
                    //Set the notification id and also use navigation context to check the value
                    if (_selectedUserReportedTo != null)
                    {
                        AccidentDetail.ReportedToUserId = _selectedUserReportedTo.Entity.UserId;
                    }
                    else
                    {
                        AccidentDetail.ReportedToUserId = null;
                    }
                }
            }

            if (SelectedSupervisor != null && SelectedSupervisor.Entity != null && AccidentDetail != null)
            {
                if (AccidentDetail != null)
                {
                    AccidentDetail.AreaSupervisorUserId = _selectedSupervisor.Entity.UserId;
                }
                else
                {
                    AccidentDetail.AreaSupervisorUserId = null;
                }
            }
        }

        /// <summary>
        /// Overriden method to clear resources
        /// </summary>
        public override void Cleanup()
        {
            // Unregisters with the same token and handler used in the constructor, so no refresh
            // message reaches this instance after cleanup.
            Messenger.Default.Unregister<bool>(this, "RefreshEventDetails", RefreshEventDetails);
            if (OnPropertyChanged != null)
            {
                OnPropertyChanged = null;
            }
            // The detail is cleaned up and its field cleared directly, so no setter notification
            // runs during teardown.
            if (_accidentDetail != null)
            {
                _accidentDetail.Cleanup();
                _accidentDetail = null;
            }
            if (_accidentDutyLookup != null)
            {
                _accidentDutyLookup.Clear();
                _accidentDutyLookup = null;
            }
            if (_accidentDeptLookup != null)
            {
                _accidentDeptLookup.Clear();
                _accidentDeptLookup = null;
            }
            if (_injuryTypeLookup != null)
            {
                _injuryTypeLookup.Clear();
                _injuryTypeLookup = null;
            }
            if (_accidentTypeLookup != null)
            {
                _accidentTypeLookup.Clear();
                _accidentTypeLookup = null;
            }
            if (_bodyAreasLookup != null)
            {
                _bodyAreasLookup.Clear();
                _bodyAreasLookup = null;
            }

            #region User Management
            // The completion handler is detached before the lookup is cleaned, so a late
            // OnRefreshComplete cannot call SetDetailsOnRefresh on a half-released view model.
            if (_userLookup != null)
            {
                _userLookup.OnRefreshComplete -= SetDetailsOnRefresh;
                _userLookup.Cleanup();
                _userLookup = null;
            }
            if (_roleList != null)
            {
                _roleList.Clear();
                _roleList = null;
            }
            // Backing fields are cleared directly instead of through the setters, so no change
            // handler writes into the already released detail.
            if (_selectedUserReportedTo != null)
            {
                _selectedUserReportedTo = null;
            }
            if (_selectedSupervisor != null)
            {
                _selectedSupervisor = null;
            }
            if (_selectedRole != null)
            {
                _selectedRole = null;
            }
            if (_selectedPpesWorn != null)
            {
                _selectedPpesWorn.Cleanup();
                _selectedPpesWorn = null;
            }
            #endregion

            // Base cleanup runs last, after all state owned by this class has been released.
            base.Cleanup();
        }


        #endregion
    }
}
