/*
 * Backs the dialog that changes which users hold four vessel responsibilities: buyer,
 * superintendent, fleet manager and technical controller. RefreshAsync reads a parameter
 * dictionary, builds one user lookup per role, loads the vessel's responsibility record and the
 * current user through VMService, then SetLookupValues pushes the stored assignments into the
 * lookups. Each lookup's selection callback stores the chosen user id in a string property, turns
 * away an id already held by another role and marks the form dirty. Save validates,
 * CreateDataForSave copies the lookup selections back into the detail list on the entity, and
 * SaveResponsibilitiesDetails sends it, refreshes the caller and closes.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Views;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Common;
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselResponsibility
{
    public class AddEditVesselResponsibilityViewModel : EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// Callback taken from the "Action" entry of the RefreshAsync parameter and run only after
        /// a save reports success.
        /// </summary>
        private System.Action _refreshParent;
        /// <summary>
        /// Current session user, fetched only when a vessel management id was supplied; it decides
        /// CanUserChangeDates.
        /// </summary>
        private User _user;
        /// <summary>
        /// Holds one detail per responsibility type once SetLookupValues has run, and is the list
        /// CreateDataForSave fills and attaches to the entity.
        /// </summary>
        private List<UserResponsibilityDetail> _userResponsibilityDetails;

        private bool _canUserChangeDates;

        private UserLookupControlViewModel _buyerLookup;

        private UserLookupControlViewModel _superintendentLookup;
        private UserLookupControlViewModel _fleetManagerLookup;
        private UserLookupControlViewModel _techControllerLookup;

        /// <summary>
        /// These four strings hold the user id chosen in the matching lookup, or "" after the
        /// selection is cleared; the validation rules and the duplicate checks read them.
        /// </summary>
        private string _buyer;

        private string _superintendent;
        private string _fleetManager;
        private string _techController;

        /// <summary>
        /// Wraps the loaded responsibility record; its Entity is what gets sent to the service on
        /// save.
        /// </summary>
        private VesselResponsibleUserViewModel _vesselResponsibility;

        private RelayCommand _saveCommand;


        public List<UserResponsibilityDetail> UserResponsibilityDetails
        {
            get { return _userResponsibilityDetails; }
            set { Set(() => UserResponsibilityDetails, ref this._userResponsibilityDetails, value); }
        }

        /// <summary>
        /// True only when the current user has the HeadOfDepartment role; when true, Validate also
        /// requires VesselResponsibility to validate.
        /// </summary>
        public bool CanUserChangeDates
        {
            get { return _canUserChangeDates; }
            set { Set(() => CanUserChangeDates, ref this._canUserChangeDates, value); }
        }

        public UserLookupControlViewModel BuyerLookup
        {
            get { return _buyerLookup; }
            set { Set(() => BuyerLookup, ref this._buyerLookup, value); }
        }

        public UserLookupControlViewModel SuperintendentLookup
        {
            get { return _superintendentLookup; }
            set { Set(() => SuperintendentLookup, ref this._superintendentLookup, value); }
        }
        public UserLookupControlViewModel FleetManagerLookup
        {
            get { return _fleetManagerLookup; }
            set { Set(() => FleetManagerLookup, ref this._fleetManagerLookup, value); }
        }
        public UserLookupControlViewModel TechControllerLookup
        {
            get { return _techControllerLookup; }
            set { Set(() => TechControllerLookup, ref this._techControllerLookup, value); }
        }

        public string Buyer
        {
            get { return _buyer; }
            set { Set(() => Buyer, ref this._buyer, value); }
        }

        public string Superintendent
        {
            get { return _superintendent; }
            set { Set(() => Superintendent, ref this._superintendent, value); }
        }
        public string FleetManager
        {
            get { return _fleetManager; }
            set { Set(() => FleetManager, ref this._fleetManager, value); }
        }
        public string TechController
        {
            get { return _techController; }
            set { Set(() => TechController, ref this._techController, value); }
        }

        public VesselResponsibleUserViewModel VesselResponsibility
        {
            get { return this._vesselResponsibility; }
            set { this.Set(() => this.VesselResponsibility, ref this._vesselResponsibility, value); }
        }

        public RelayCommand SaveCommand
        {
            // Created on first access, so the command always exists after this; CanSave gates it
            // on IsDirty alone, and validation waits until Save runs.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public AddEditVesselResponsibilityViewModel()
            : base("Change Vessel Responsibility", "Change Vessel Responsibility", null)
        {

            if (IsInDesignMode)
            {
            }
        }

        public override bool Validate()
        {
            // When dates cannot be changed the nested view model is not checked at all. Both
            // results are kept in separate variables, so base.Validate runs even when the first
            // check fails.
            bool isValid1 = CanUserChangeDates ? VesselResponsibility != null && this.VesselResponsibility.Validate() : true;
            bool isValid2 = base.Validate();

            return isValid1 && isValid2;
        }

        protected override void Initialise()
        {
            // Registers the four rules that flag text typed in a lookup without a matching
            // selection.
            AddValidationRules();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // The parameter must be a Dictionary<string, object> with both keys
            // "VesselManagementId" and "Action": the indexer throws KeyNotFoundException if either
            // key is missing, and the cast throws if the action value is not an Action. Any other
            // parameter type leaves the view model untouched.
            if (parameter != null)
            {
                var input = parameter as Dictionary<string, object>;

                if (input != null)
                {
                    var _vesselManagementId = input["VesselManagementId"]?.ToString();
                    this._refreshParent = (Action)input["Action"];

                    // Buyer candidates come from the Purchasing department with the Buyer or
                    // HeadOfDepartment role. The other three lookups search the Technical
                    // department, each limited to a single role. Every lookup reports typed text
                    // to OnLookupCurrentSearchTextChanged and its selection to its own handler.
                    BuyerLookup = new UserLookupControlViewModel(this.NavigationContext, new UserDepartmentViewModel(Departments.Purchasing, this.NavigationContext), null, new List<UserSecurityRole> { UserSecurityRole.Buyer, UserSecurityRole.HeadOfDepartment }, this.BuyerLookup_SelectedItemChanged);
                    this.BuyerLookup.OnCurrentSearchTextChanged += OnLookupCurrentSearchTextChanged;
                    SuperintendentLookup = new UserLookupControlViewModel(this.NavigationContext, new UserDepartmentViewModel(Departments.Technical, this.NavigationContext), null, new List<UserSecurityRole> { UserSecurityRole.TechSuperintendent }, this.SuperintendentLookup_SelectedItemChanged);
                    this.SuperintendentLookup.OnCurrentSearchTextChanged += OnLookupCurrentSearchTextChanged;
                    FleetManagerLookup = new UserLookupControlViewModel(this.NavigationContext, new UserDepartmentViewModel(Departments.Technical, this.NavigationContext), null, new List<UserSecurityRole> { UserSecurityRole.FleetManager }, this.FleetManagerLookup_SelectedItemChanged);
                    this.FleetManagerLookup.OnCurrentSearchTextChanged += OnLookupCurrentSearchTextChanged;

                    TechControllerLookup = new UserLookupControlViewModel(this.NavigationContext, new UserDepartmentViewModel(Departments.Technical, this.NavigationContext), null, new List<UserSecurityRole> { UserSecurityRole.FleetTechnicalManager }, this.TechControllerLookup_SelectedItemChanged);
                    this.TechControllerLookup.OnCurrentSearchTextChanged += OnLookupCurrentSearchTextChanged;

                    // Drops any token from an earlier load before creating the one this load uses.
                    this.ReleaseCurrentCancelationToken();
                    var token = this.CreateCurrentCancelationToken();

                    VesselResponsibleUser vesselResponsibleUser = null;

                    // Every path after this point must call RemoveIsBusy once; the general
                    // exception handler does so before rethrowing.
                    AddIsBusy();


                    // With a blank id nothing is fetched, so both the record and _user stay null
                    // and the dialog starts empty, with dates locked.
                    if (!string.IsNullOrWhiteSpace(_vesselManagementId))
                    {
                        try
                        {
                            vesselResponsibleUser = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselResponsibilities(_vesselManagementId, token);

                            this._user = await this.VMService.UserSessionData.GetCurrentUser();
                        }
                        catch (OperationCanceledException)
                        { }
                        catch (Exception)
                        {
                            RemoveIsBusy();
                            throw;
                        }
                    }

                    // The loaded record is wrapped when one arrived; otherwise an empty view model
                    // is built, so VesselResponsibility is never null after a refresh.
                    this.VesselResponsibility = vesselResponsibleUser != null ? new VesselResponsibleUserViewModel(vesselResponsibleUser, this.NavigationContext, true) : new VesselResponsibleUserViewModel(this.NavigationContext, true);
                    this.VesselResponsibility.PropertyChanged += VesselResponsibility_PropertyChanged;

                    // A non-empty loaded list is used as is, with no copy, so entries
                    // SetLookupValues adds go into the loaded record's own list; a null or empty
                    // list becomes a new empty list.
                    UserResponsibilityDetails = vesselResponsibleUser != null && vesselResponsibleUser.UserResponsibilityDetails != null && vesselResponsibleUser.UserResponsibilityDetails.Any() ? vesselResponsibleUser.UserResponsibilityDetails : new List<UserResponsibilityDetail>();

                    // Compares each role id with the key value of HeadOfDepartment; a missing user
                    // or role list gives false.
                    this.CanUserChangeDates = _user != null && _user.Roles != null && _user.Roles.Any(x => x.RoleId == UserSecurityRole.HeadOfDepartment.GetKeyValue());


                    RemoveIsBusy();

                    // Runs last so the lookups and the detail list are both in place before
                    // selections are set.
                    SetLookupValues();
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            if (this.SaveCommand != null)
            {
                // Makes the Save button re-query CanSave after a change to the dirty state.
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void VesselResponsibility_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Edits in the nested view model count as unsaved changes only after loading has
            // finished, so populating it does not dirty the form.
            if (this.IsDataLoaded)
            {
                this.AddIsDirty();
            }

            this.RaiseCommandChanges();
        }

        private void OnLookupCurrentSearchTextChanged(string text)
        {
            // Unlike the other handlers this marks dirty whether or not loading has finished.
            AddIsDirty();

            // When a lookup's text is cleared, all four role properties are announced as changed,
            // since a rule on any of them may no longer apply.
            if (string.IsNullOrWhiteSpace(text))
            {
                this.RaisePropertyChanged(() => this.Buyer);
                this.RaisePropertyChanged(() => this.Superintendent);
                this.RaisePropertyChanged(() => this.FleetManager);
                this.RaisePropertyChanged(() => this.TechController);
            }

            this.RaiseCommandChanges();
        }

        private void AddValidationRules()
        {
            // Each rule fails only when its id is blank and its lookup still has search text,
            // meaning text was typed but no user was picked. An empty lookup, or a real selection,
            // passes.
            this.ValidationRules.Add(GetPropertyName(() => this.Buyer), () =>
            {
                string message = null;

                if (string.IsNullOrWhiteSpace(this.Buyer)
                   && this.BuyerLookup != null
                   && !string.IsNullOrWhiteSpace(this.BuyerLookup.CurrentTextSearch))
                {
                    message = "Enter valid user or clear the field.";
                }

                return message;
            });

            this.ValidationRules.Add(GetPropertyName(() => this.Superintendent), () =>
            {
                string message = null;

                if (string.IsNullOrWhiteSpace(this.Superintendent)
                   && this.SuperintendentLookup != null
                   && !string.IsNullOrWhiteSpace(this.SuperintendentLookup.CurrentTextSearch))
                {
                    message = "Enter valid user or clear the field.";
                }

                return message;
            });
            this.ValidationRules.Add(GetPropertyName(() => this.FleetManager), () =>
            {
                string message = null;

                if (string.IsNullOrWhiteSpace(this.FleetManager)
                   && this.FleetManagerLookup != null
                   && !string.IsNullOrWhiteSpace(this.FleetManagerLookup.CurrentTextSearch))
                {
                    message = "Enter valid user or clear the field.";
                }

                return message;
            });
            this.ValidationRules.Add(GetPropertyName(() => this.TechController), () =>
            {
                string message = null;

                if (string.IsNullOrWhiteSpace(this.TechController)
                   && this.TechControllerLookup != null
                   && !string.IsNullOrWhiteSpace(this.TechControllerLookup.CurrentTextSearch))
                {
                    message = "Enter valid user or clear the field.";
                }

                return message;
            });
        }

        private void SetLookupValues()
        {
            // For each of the four types the first matching detail, if any, fills the lookup. A
            // missing type gets an empty detail added so CreateDataForSave has an entry to fill.
            // For example, a list holding only Buyer and FleetManager ends with four entries:
            // Buyer, FleetManager, then Superintendent and TechnicalController appended in that
            // order.
            if(UserResponsibilityDetails != null)
            {
                // Set Buyer
                var buyer = UserResponsibilityDetails.Where(x => x.VesselResponsibilityType == VesselResponsibilityType.Buyer).FirstOrDefault();
                if (buyer != null)
                {
                    // Only the id and name are known here, so a minimal search response is built
                    // to act as the lookup's selection.
                    this.BuyerLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>()
                    { Entity = new UserSearchResponse { UserId = buyer.UserIdentifier, UserName = buyer.UserName } };
                }
                else
                {
                    UserResponsibilityDetails.Add(new UserResponsibilityDetail { VesselResponsibilityType = VesselResponsibilityType.Buyer });
                }

                // Set Superintendent
                var superintendent = UserResponsibilityDetails.Where(x => x.VesselResponsibilityType == VesselResponsibilityType.Superintendent).FirstOrDefault();
                if (superintendent != null)
                {
                    this.SuperintendentLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>() { Entity = new UserSearchResponse { UserId = superintendent.UserIdentifier, UserName = superintendent.UserName } };
                }
                else
                {
                    UserResponsibilityDetails.Add(new UserResponsibilityDetail { VesselResponsibilityType = VesselResponsibilityType.Superintendent });
                }

                // Set Fleet Manager
                var fleetmanager = UserResponsibilityDetails.Where(x => x.VesselResponsibilityType == VesselResponsibilityType.FleetManager).FirstOrDefault();
                if (fleetmanager != null)
                {
                    this.FleetManagerLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>() { Entity = new UserSearchResponse { UserId = fleetmanager.UserIdentifier, UserName = fleetmanager.UserName } };
                }
                else
                {
                    UserResponsibilityDetails.Add(new UserResponsibilityDetail { VesselResponsibilityType = VesselResponsibilityType.FleetManager });
                }

                // Set Technical Controller
                var techController = UserResponsibilityDetails.Where(x => x.VesselResponsibilityType == VesselResponsibilityType.TechnicalController).FirstOrDefault();
                if (techController != null)
                {
                    this.TechControllerLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>() { Entity = new UserSearchResponse { UserId = techController.UserIdentifier, UserName = techController.UserName } };
                }
                else
                {
                    UserResponsibilityDetails.Add(new UserResponsibilityDetail { VesselResponsibilityType = VesselResponsibilityType.TechnicalController });
                }
            }
        }

        public void BuyerLookup_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedUser)
        {
            // Selections made while loading, such as those from SetLookupValues, do not dirty the
            // form.
            if (this.IsDataLoaded)
            {
                this.AddIsDirty();
            }

            if (selectedUser != null && selectedUser.Entity != null)
            {
                // After loading, an id already held by another role is refused. For example, with
                // Superintendent "u7", choosing u7 as buyer shows an alert and clears the buyer
                // lookup, and Buyer keeps its previous value. While loading no such check runs.
                if (this.IsDataLoaded && new string[] { Superintendent, FleetManager, TechController }.Contains(selectedUser.Entity.UserId))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.error, "Responsibility has already assigned to user");
                    this.BuyerLookup.SelectedItem = null;
                    this.BuyerLookup.Clear();
                }
                else if (!string.IsNullOrWhiteSpace(selectedUser.Entity.UserId) && !selectedUser.Entity.UserId.Equals(Buyer))
                {
                    this.Buyer = selectedUser.Entity.UserId;
                }
            }
            else
            {
                // A null selection or entity means the field was cleared, and "" is what the
                // validation rules treat as blank.
                this.Buyer = "";
            }

            this.RaiseCommandChanges();
        }

        public void SuperintendentLookup_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedUser)
        {
            if (this.IsDataLoaded)
            {
                this.AddIsDirty();
            }

            if (selectedUser != null && selectedUser.Entity != null)
            {
                // Same duplicate check as the buyer handler, comparing against the other three
                // roles.
                if (this.IsDataLoaded && new string[] { Buyer, FleetManager, TechController }.Contains(selectedUser.Entity.UserId))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.error, "Responsibility has already assigned to user");
                    this.SuperintendentLookup.SelectedItem = null;
                    this.SuperintendentLookup.Clear();
                }
                else if (!string.IsNullOrWhiteSpace(selectedUser.Entity.UserId) && !selectedUser.Entity.UserId.Equals(Superintendent))
                {
                    this.Superintendent = selectedUser.Entity.UserId;
                }
            }
            else
            {
                this.Superintendent = "";
            }

            this.RaiseCommandChanges();
        }
        public void FleetManagerLookup_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedUser)
        {
            if (this.IsDataLoaded)
            {
                this.AddIsDirty();
            }

            if (selectedUser != null && selectedUser.Entity != null)
            {
                // Same duplicate check as the buyer handler, comparing against the other three
                // roles.
                if (this.IsDataLoaded && new string[] { Buyer, Superintendent, TechController }.Contains(selectedUser.Entity.UserId))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.error, "Responsibility has already assigned to user");
                    this.FleetManagerLookup.SelectedItem = null;
                    this.FleetManagerLookup.Clear();
                }
                else if (!string.IsNullOrWhiteSpace(selectedUser.Entity.UserId) && !selectedUser.Entity.UserId.Equals(FleetManager))
                {
                    this.FleetManager = selectedUser.Entity.UserId;
                }
            }
            else
            {
                this.FleetManager = "";
            }

            this.RaiseCommandChanges();
        }
        private void TechControllerLookup_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedUser)
        {
            if (this.IsDataLoaded)
            {
                this.AddIsDirty();
            }

            if (selectedUser != null && selectedUser.Entity != null)
            {
                // Same duplicate check as the buyer handler, comparing against the other three
                // roles.
                if (this.IsDataLoaded && new string[] { Buyer, FleetManager, Superintendent }.Contains(selectedUser.Entity.UserId))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.error, "Responsibility has already assigned to user");
                    this.TechControllerLookup.SelectedItem = null;
                    this.TechControllerLookup.Clear();
                }
                else if (!string.IsNullOrWhiteSpace(selectedUser.Entity.UserId) && !selectedUser.Entity.UserId.Equals(TechController))
                {
                    this.TechController = selectedUser.Entity.UserId;
                }
            }
            else
            {
                this.TechController = "";
            }

            this.RaiseCommandChanges();
        }


        private void Save()
        {
            // The save task is held in a local and not awaited, so Save returns while the service
            // call is still running; a failed validation does nothing beyond what Validate itself
            // shows.
            if (this.Validate())
            {
                var saveTask = SaveResponsibilitiesDetails();
            }
        }

        private async Task SaveResponsibilitiesDetails()
        {
            bool isUpdated = false;

            // Copies the selections into the detail list before the busy state starts.
            CreateDataForSave();

            AddIsBusy();

            this.ReleaseCurrentCancelationToken();

            // Uses the current token after releasing the previous one, so the save is tied to a
            // fresh cancellation scope.
            var token = this.GetCurrentCancellationToken();

            try
            {
                isUpdated = await this.VMService.DataService.VesselServiceCoreAPI.SaveVesselResponsibilities(this.VesselResponsibility.Entity, token);

            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Only a true result from the service clears dirty, runs the caller's refresh and
            // closes; a false result leaves everything as it was and shows no message.
            if (isUpdated)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.information, "Vessel responsibility saved successfully.");
                this.ClearIsDirty();

                if (this._refreshParent != null)
                {
                    this._refreshParent();
                }

                this.CloseAfterSave();
            }
        }

        private bool CanSave()
        {
            // Any recorded change enables Save, even one that would fail validation.
            return this.IsDirty;
        }

        private void CreateDataForSave()
        {
            // Every detail whose type matches a lookup takes that lookup's id and name, or null
            // for both when nothing is selected, which records a cleared role as unassigned.
            // Details of any other type are left alone. Several details of one type would all get
            // the same values.
            if (UserResponsibilityDetails != null && this.VesselResponsibility != null)
            {
                foreach (var item in UserResponsibilityDetails)
                {
                    if (item.VesselResponsibilityType == VesselResponsibilityType.Buyer)
                    {
                        item.UserIdentifier = this.BuyerLookup.SelectedItem != null ? this.BuyerLookup.SelectedItem.Entity.UserId : null;
                        item.UserName = this.BuyerLookup.SelectedItem != null ? this.BuyerLookup.SelectedItem.Entity.UserName : null;
                    }
                    if (item.VesselResponsibilityType == VesselResponsibilityType.Superintendent)
                    {
                        item.UserIdentifier = this.SuperintendentLookup.SelectedItem != null ? this.SuperintendentLookup.SelectedItem.Entity.UserId : null;
                        item.UserName = this.SuperintendentLookup.SelectedItem != null ? this.SuperintendentLookup.SelectedItem.Entity.UserName : null;
                    }
                    if (item.VesselResponsibilityType == VesselResponsibilityType.FleetManager)
                    {
                        item.UserIdentifier = this.FleetManagerLookup.SelectedItem != null ? this.FleetManagerLookup.SelectedItem.Entity.UserId : null;
                        item.UserName = this.FleetManagerLookup.SelectedItem != null ? this.FleetManagerLookup.SelectedItem.Entity.UserName : null;
                    }
                    if (item.VesselResponsibilityType == VesselResponsibilityType.TechnicalController)
                    {
                        item.UserIdentifier = this.TechControllerLookup.SelectedItem != null ? this.TechControllerLookup.SelectedItem.Entity.UserId : null;
                        item.UserName = this.TechControllerLookup.SelectedItem != null ? this.TechControllerLookup.SelectedItem.Entity.UserName : null;

                    }
                }

                // The filled list replaces the entity's own list, so the saved entity carries
                // exactly these entries.
                this.VesselResponsibility.Entity.UserResponsibilityDetails = UserResponsibilityDetails;
            }
        }

        public override void Cleanup()
        {
            // Each lookup is unsubscribed from the shared text handler before its own Cleanup and
            // before the property is nulled, since the handler would otherwise stay attached to
            // the lookup's event.
            this._user = null;
            if (this.BuyerLookup != null)
            {
                this.BuyerLookup.OnCurrentSearchTextChanged -= OnLookupCurrentSearchTextChanged;
                this.BuyerLookup.Cleanup();
                this.BuyerLookup = null;
            }
            if (this.SuperintendentLookup != null)
            {
                this.SuperintendentLookup.OnCurrentSearchTextChanged -= OnLookupCurrentSearchTextChanged;
                this.SuperintendentLookup.Cleanup();
                this.SuperintendentLookup = null;
            }
            if (this.FleetManagerLookup != null)
            {
                this.FleetManagerLookup.OnCurrentSearchTextChanged -= OnLookupCurrentSearchTextChanged;
                this.FleetManagerLookup.Cleanup();
                this.FleetManagerLookup = null;
            }
            if (this.TechControllerLookup != null)
            {
                this.TechControllerLookup.OnCurrentSearchTextChanged -= OnLookupCurrentSearchTextChanged;
                this.TechControllerLookup.Cleanup();
                this.TechControllerLookup = null;
            }
            if (this.VesselResponsibility != null)
            {
                this.VesselResponsibility.Cleanup();
                this.VesselResponsibility = null;
            }
            if(this.UserResponsibilityDetails != null)
            {
                // Clears the list in place before dropping it; when it came from the loaded
                // record, that record's list is emptied as well.
                this.UserResponsibilityDetails.Clear();
                this.UserResponsibilityDetails = null;
            }
          

            this._refreshParent = null;

            // Nulling the field lets the SaveCommand getter build a new command if it is read
            // again.
            this._saveCommand = null;

            base.Cleanup();
        }
    }
}
