/*
 * Shows the waiver requests for one approver and lets the approver be changed through a user
 * lookup. Initialise builds the lookup and the request collection and wires the collection's
 * refresh-complete and update events. RefreshAsync then reads optional vessel IDs and a reset flag
 * from a dictionary parameter, loads the current user once, and makes that user the approver on
 * the first run or when a reset is asked for. Each change of SelectedUser pushes its UserId into
 * the collection and reloads it. Every completed reload hooks the items' PropertyChanged and
 * stamps a new export file name.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class ApproveDispensationViewModel : BaseNavigationViewModel
    {
        private User _user;
        /// <summary>
        /// Set at the end of the first RefreshAsync; afterwards the approver is only reset to the
        /// current user on request.
        /// </summary>
        private bool _isInitiallised;

        private UserLookupControlViewModel _userLookup;
        public UserLookupControlViewModel UserLookup
        {
            get { return _userLookup; }
            set { this.Set(() => this.UserLookup, ref _userLookup, value); }
        }

        private BaseScrollItem<UserSearchResponse> _selectedUser;
        public BaseScrollItem<UserSearchResponse> SelectedUser
        {
            get { return _selectedUser; }
            set
            {
                if (Set(() => SelectedUser, ref _selectedUser, value))
                {
                    // Any real change of approver, from the lookup or from SetSelectedApprover,
                    // reloads the request list.
                    OnSelectedUserChanged();
                }
            }
        }

        private CrewDispensationRequestedDetailCollectionViewModel _crewDispensationsList;
        public CrewDispensationRequestedDetailCollectionViewModel CrewDispensationsList
        {
            get { return _crewDispensationsList; }
            set { this.Set(() => this.CrewDispensationsList, ref _crewDispensationsList, value); }
        }

        private bool _hasChangeUserAccess;
        public bool HasChangeUserAccess
        {
            get { return _hasChangeUserAccess; }
            set
            {
                this.Set(() => this.HasChangeUserAccess, ref _hasChangeUserAccess, value);
            }
        }

        private string _exportFileName;
        public string ExportFileName
        {
            get { return _exportFileName; }
            set
            {
                this.Set(() => this.ExportFileName, ref _exportFileName, value);
            }
        }

        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshWaivers)); }
        }

        public ApproveDispensationViewModel() : base("Approve Waivers", "Approve Waivers", new ResourceIcon("AllPendingReviewsGeometry"))
        {
        }

        protected override void Initialise()
        {
            var roles = new List<Guid>();
            // The lookup receives this one fixed role ID through its roles argument.
            roles.Add(Guid.Parse("4DFC5BB3-0893-4846-86DB-EE28417D4A16"));

            UserLookup = new UserLookupControlViewModel(NavigationContext, null, null, null, OnUserChanged, roles: roles);

            CrewDispensationsList = new CrewDispensationRequestedDetailCollectionViewModel(NavigationContext, _user);
            CrewDispensationsList.OnRefreshComplete += OnRefreshComplete;
            // After an update made from the list, the whole list is reloaded.
            CrewDispensationsList.OnUpdateExecuted += RefreshWaivers;
            // Whether the current user may change the approver comes from the Crew module's
            // security key permission.
            HasChangeUserAccess = VMService.ModuleService.GetSecurityKey("Crew", "6E9D60AA-0F48-4910-9CB7-49B1E0DD0DE7").Permission;
        }

        public async override Task RefreshAsync(object parameter)
        {
            List<string> vesselIds = null;
            bool isResetApprover = false;

            // Both keys are optional. The reset flag is cast directly, so it must hold a bool when
            // present, and VesselIds becomes null if its value is not a List of string.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
                if (parameters.ContainsKey("VesselIds"))
                {
                    vesselIds = parameters["VesselIds"] as List<string>;
                }
                if (parameters.ContainsKey("IsResetApproverToLoggedInUser"))
                {
                    isResetApprover = (bool)parameters["IsResetApproverToLoggedInUser"];
                }
            }

            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }

            // Must run before SetSelectedApprover, which needs _user.
            await FetchCurrentUserDetails();

            if (CrewDispensationsList != null)
            {
                CrewDispensationsList.VesselIds = vesselIds;
            }

            SetSelectedApprover(isResetApprover);

            _isInitiallised = true;
        }

        private void NavigationContext_IsDirtyChanged(object sender, System.EventArgs e)
        {
            RaiseCommandChanges();
        }

        private async Task FetchCurrentUserDetails()
        {
            // The user is fetched only once per instance and then reused.
            if (_user != null) return;

            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void SetSelectedApprover(bool isResetApprover = false)
        {
            // Example: the first refresh with no flag sets the approver. A second refresh without
            // the flag keeps whatever approver was chosen, and a second refresh with
            // IsResetApproverToLoggedInUser true switches back to the current user.
            if (!isResetApprover && _isInitiallised) return;

            if (UserLookup == null || _user == null) return;

            // The new item carries only the current user's ID and display name, enough for
            // OnSelectedUserChanged to filter by UserId.
            SelectedUser = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse()
            {
                UserId = _user.UserId,
                UserName = _user.UserDisplayName
            }, NavigationContext);
        }

        private void OnUserChanged(BaseScrollItem<UserSearchResponse> selectedUser)
        {
            SelectedUser = selectedUser is null ? null : selectedUser;
        }

        private void OnSelectedUserChanged()
        {
            // Clearing the approver leaves the previously loaded list as it is.
            if (SelectedUser != null && SelectedUser.Entity != null && CrewDispensationsList != null)
            {
                CrewDispensationsList.UserId = SelectedUser.Entity.UserId;
                CrewDispensationsList.Refresh();
            }
        }

        private void CrewDispensationsList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void RefreshWaivers()
        {
            if (_crewDispensationsList != null)
            {
                _crewDispensationsList.Refresh();
            }
        }

        private void OnRefreshComplete()
        {
            // Each item's property changes re-evaluate the commands.
            _crewDispensationsList.ToList().ForEach(x => x.PropertyChanged += CrewDispensationsList_PropertyChanged);
            // Builds a name of Requested_Dispensation_ followed by a 17-digit local timestamp to
            // the millisecond, so each reload yields a distinct export name.
            string timeStampWithMilliseconds = "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            string fileName = "Requested_Dispensation";
            ExportFileName = fileName + timeStampWithMilliseconds;
        }

        public override void Cleanup()
        {
            if (_userLookup != null)
            {
                _userLookup.Clear();
                _userLookup = null;
            }
            if (_selectedUser != null)
            {
                _selectedUser = null;
            }
            if (_crewDispensationsList != null)
            {
                // Item handlers are detached before the collection is cleared and released.
                _crewDispensationsList.ToList().ForEach(x => x.PropertyChanged -= CrewDispensationsList_PropertyChanged);
                _crewDispensationsList.Clear();
                _crewDispensationsList = null;
            }

            base.Cleanup();
        }

    }
}
