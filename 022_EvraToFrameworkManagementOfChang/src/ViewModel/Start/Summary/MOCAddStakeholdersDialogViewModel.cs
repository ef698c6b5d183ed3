/*
 * Backs a dialog that adds a stakeholder either as an internal user, picked from a user lookup
 * narrowed by department, or as an external crew member typed in by name, position and company.
 * RefreshAsync takes a ManagementOfChangeParameter, keeps the parent id, the close callback and
 * the list of already added user ids, then builds the department list and the user lookup. Each
 * save validates, rejects an internal user already in that list, builds a pending
 * MOCApproverStakeholderDetail and sends it over the default Messenger, then clears the form. Save
 * also closes the dialog, while Save and Continue keeps it open. Close runs the stored callback
 * only after at least one save.
 */
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Contracts.Custom.ManagementOfChange;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
    using EvraTo.Framework.Common.ViewModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    /// <summary>
    /// MOCAddStakeholdersDialogViewModel
    /// </summary>
    public class MOCAddStakeholdersDialogViewModel : BaseNavigationViewModel
    {
        #region Local variables

        /// <summary>
        /// On close dialog
        /// </summary>
        private Action _onDialogCloseAction;

        /// <summary>
        /// Set from the parameter in ExtractParameters and used as the prefix of the messenger
        /// token in SaveStakeholder.
        /// </summary>
        private string _parentId;

        private string _vesselId;

        /// <summary>
        /// Becomes true on the first successful save and stays true, so Close only runs the close
        /// callback when something was actually sent.
        /// </summary>
        private bool _needRefreshOnClose;


        /// <summary>
        /// Assigned the list object held by the parameter, so ids added here go into that same
        /// list; when the parameter has none, a new list is made on the first internal save.
        /// </summary>
        private List<string> _addedUserIds;

        private ManagementOfChangeParameter _refreshParameter;

        #endregion
        #region Lookup / dropdown variables
        private UserLookupControlViewModel _userLookupData;

        #endregion
        #region Exposed Variables
        /// <summary>
        /// Starts as true, so the dialog opens in internal mode and the user lookup rule is the
        /// active validation.
        /// </summary>
        private bool _isInternalStakeholderSelected=true;
        public bool IsInternalStakeholderSelected
        {
            get => _isInternalStakeholderSelected;
            set => Set(() => IsInternalStakeholderSelected, ref _isInternalStakeholderSelected, value);
        }
        /// <summary>
        /// The User Control View Model.
        /// </summary>
        public UserLookupControlViewModel UserLookupData
        {
            get => _userLookupData;
            set => Set(() => UserLookupData, ref _userLookupData, value);
        }

        private string _role;

        /// <summary>
        /// Role
        /// </summary>
        public string Role
        {
            get { return _role; }
            set { Set(() => Role, ref _role, value); }
        }

        private string _company;

        /// <summary>
        /// Company
        /// </summary>
        public string Company
        {
            get { return _company; }
            set { Set(() => Company, ref _company, value); }
        }

        private string _crewCompany;

        /// <summary>
        /// Crew Company
        /// </summary>
        public string CrewCompany
        {
            get { return _crewCompany; }
            set { Set(() => CrewCompany, ref _crewCompany, value); }
        }

        private string _position;

        /// <summary>
        /// Position
        /// </summary>
        public string Position
        {
            get { return _position; }
            set { Set(() => Position, ref _position, value); }
        }

        private string _crewName;

        /// <summary>
        /// Crew Name
        /// </summary>
        public string CrewName
        {
            get { return _crewName; }
            set { Set(() => CrewName, ref _crewName, value); }
        }

        private List<Lookup> _departments;

        /// <summary>
        /// Department list
        /// </summary>
        public List<Lookup> Departments
        {
            get { return _departments; }
            set { Set(() => Departments, ref _departments, value); }
        }

        private Lookup _selectedDepartment;

        /// <summary>
        /// Selected Department
        /// </summary>
        public Lookup SelectedDepartment
        {
            get { return _selectedDepartment; }
            set
            {
                // Set returns true only when the value changes, so re-selecting the same
                // department does not rebuild the lookup; a rebuild replaces UserLookupData and so
                // drops any user already picked.
                if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
                {
                    //Clear existing lookup data and fetch now based on department selected.
                    SetUserControlLookup(EnumsHelper.GetValues<Departments>()?.ToList(), value?.Identifier);

                    // Marks the form dirty only after a real department change.
                    AddIsDirty();
                }
            }
        }
        /// <summary>
        /// Save and continue command
        /// </summary>
        private RelayCommand _saveAndContinueCommand;
        /// <summary>
        /// Created on first access and reused afterwards; Cleanup sets the field to null, so a
        /// later access makes a new command.
        /// </summary>
        public RelayCommand SaveAndContinueCommand => _saveAndContinueCommand ?? (_saveAndContinueCommand = new RelayCommand(SaveAndContinue));

        /// <summary>
        /// Save command
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save));

        #endregion
        #region Constructor

        /// <summary>
        /// Document constructor
        /// </summary>
        public MOCAddStakeholdersDialogViewModel() : base("Add Stakeholder", "Add Stakeholder", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            CreateValidations();
        }
       

        /// <summary>
        /// Field validations
        /// </summary>
        private void CreateValidations()
        {
            if (ValidationRules != null)
            {
                // Each rule returns an empty string when it passes. Internal mode needs a selected
                // user, and the three external rules apply only when internal mode is off, so
                // switching modes changes which fields are required.
                AddPropertyValidation(() => UserLookupData, () => IsInternalStakeholderSelected && UserLookupData.SelectedItem == null ? "Name cannot be blank. Select User" : string.Empty);
                AddPropertyValidation(() => CrewName, () => !IsInternalStakeholderSelected && string.IsNullOrWhiteSpace(CrewName) ? "Name cannot be blank" : string.Empty);
                AddPropertyValidation(() => Position, () => !IsInternalStakeholderSelected && string.IsNullOrWhiteSpace(Position) ? "Position cannot be blank" : string.Empty);
                AddPropertyValidation(() => CrewCompany, () => !IsInternalStakeholderSelected && string.IsNullOrWhiteSpace(CrewCompany) ? "Company cannot be blank" : string.Empty);
            }
        }

        private void SaveAndContinue()
        {
            SaveStakeholder(true);
        }

        private void Save()
        {
            SaveStakeholder(false);
        }

        private void SaveStakeholder(bool isSaveAndContinue)
        {
            // Validation runs first; UserExistsCheck runs only if it passes and, on a duplicate,
            // shows the error and clears the form itself.
            if (Validate() && !UserExistsCheck())
            {
                _needRefreshOnClose = true;
              
                // Every new stakeholder starts with the Pending status description, whichever mode
                // it comes from.
                MOCApproverStakeholderDetail item = new MOCApproverStakeholderDetail()
                {
                    StatusName = StakeholderStatus.Pending.GetDescription()
                };
                if (IsInternalStakeholderSelected)
                {
                    item.MoaId = MOCApproverType.INTERNAL.GetKeyValue();
                    // TextValue carries the selected user's id, or an empty string when no user
                    // entity is selected.
                    item.TextValue = UserLookupDataEntityNullCheck() ? UserLookupData.SelectedItem.Entity.UserId : string.Empty;
                    item.Office = Company;
                    item.Name = UserLookupDataEntityNullCheck() ? UserLookupData.SelectedItem.Entity.UserName : string.Empty;
                    item.Role= Role;
                    // Recording the id here lets later saves in the same dialog, and the shared
                    // list, catch the same user being added again.
                    AddUserToAddedUserIds(item.TextValue);
                }
                else
                {
                    item.MoaId = MOCApproverType.EXTERNAL.GetKeyValue();
                    item.CrewCompany = CrewCompany;
                    item.CrewPosition = Position;
                    item.CrewName = CrewName;
                }
             
                // The third argument is true for a plain save and false for Save and Continue; the
                // id is the navigation context's, or empty when there is no context.
                SelectionMessage<MOCApproverStakeholderDetail> message = new SelectionMessage<MOCApproverStakeholderDetail>(item, NavigationContext != null ? NavigationContext.ID : string.Empty, !isSaveAndContinue);
                // The token joins the parent id with a fixed suffix, for example parent id P1
                // gives P1AddStakeholder, so the message only reaches receivers registered under
                // that token.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(message, _parentId + "AddStakeholder");
                // ClearIsDirty has to come after ClearDialogFields, because setting
                // SelectedDepartment to null there calls AddIsDirty whenever the department
                // changes.
                ClearDialogFields();
                ClearIsDirty();
                if (!isSaveAndContinue)
                {
                    // Only a plain save closes the dialog; Close then runs the refresh callback
                    // because _needRefreshOnClose is already true.
                    CloseAfterSave();
                }
            }
        }

        private void AddUserToAddedUserIds(string textValue)
        {
            if (_addedUserIds == null)
            {
                _addedUserIds = new List<string>();
            }
            _addedUserIds.Add(textValue);
        }

        /// <summary>
        /// True only when the lookup, its selected item and that item's entity are all present; it
        /// guards every read of the selected user's fields.
        /// </summary>
        private bool UserLookupDataEntityNullCheck()
        {
            return (this.UserLookupData != null && this.UserLookupData.SelectedItem != null&& this.UserLookupData.SelectedItem.Entity != null);
        }
        private bool UserExistsCheck()
        {
            bool isUserExists = false;

            // Applies only in internal mode and needs a non-blank selected user id. For example,
            // with the list holding u1 and u1 selected again, the alert shows, the form is cleared
            // and true is returned, so nothing is sent.
            if (IsInternalStakeholderSelected && _addedUserIds != null && _addedUserIds.Any() && UserLookupDataEntityNullCheck() && !string.IsNullOrWhiteSpace(UserLookupData.SelectedItem.Entity.UserId) && _addedUserIds.Contains(UserLookupData.SelectedItem.Entity.UserId))
            {
                isUserExists = true;
                VMService.DialogService.AlertOnUI(MessageType.Error, "This user is already added as a stakeholder");
                ClearDialogFields();
            }
            return isUserExists;
        }

        private void ClearDialogFields()
        {
            // SelectedDepartment is cleared after the user selection; when it was set, its setter
            // rebuilds the user lookup with no department.
            UserLookupData.SelectedItem = null;
            SelectedDepartment = null;
            Role = null;
            Company = null;
            CrewCompany = null;
            Position = null;
            CrewName = null;
        }

        #endregion
        #region Event
        /// <summary>
        /// Passed as the selection callback to each new UserLookupControlViewModel, so it runs when
        /// a user is picked in the lookup.
        /// </summary>
        private void SelectedOfficeUserChanged(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            //Load user info while search combo is clicked.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                Role = selectedItem.Entity.UserPrimaryRoleName;
                // The department is filled in only when none is chosen yet, and it is matched by
                // description against the user's department name. Writing the backing field and
                // raising the change by hand skips the setter, so the lookup is not rebuilt, the
                // user just picked is kept, and the form is not marked dirty.
                if (SelectedDepartment == null && Departments != null && Departments.Any())
                {
                    _selectedDepartment = Departments.FirstOrDefault(x => x.Description == selectedItem.Entity.DepartmentName);
                    RaisePropertyChanged(() => SelectedDepartment);
                }

                Company = selectedItem.Entity.CompanyName;
            }
        }

        #endregion
        #region Base Method Overrides

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // Any other parameter type, or null, is ignored and leaves the dialog unchanged.
            if (parameter != null && parameter is ManagementOfChangeParameter)
            {
                ExtractParameters(parameter as ManagementOfChangeParameter);
                SetDepartmentLookupList();
            }
        }

        private void SetDepartmentLookupList()
        {

            //Set the department list & lookup
            List<Departments> departmentEnumList = EnumsHelper.GetValues<Departments>()?.ToList();
            // Each Lookup uses the enum key value as Identifier and the enum description as
            // Description; the setter passes Identifier to the lookup, and
            // SelectedOfficeUserChanged matches by Description.
            Departments = new List<Lookup>();
            departmentEnumList.ForEach(x => Departments.Add(new Lookup()
            {
                Identifier = x.GetKeyValue(),
                Description = x.GetDescription()
            }));


            // The first lookup is built with no department preselected.
            SetUserControlLookup(departmentEnumList, null);
        }

        private void SetUserControlLookup(List<Departments> departmentEnum, string selectedDeptID)
        {
            // With a null or empty department list, the current UserLookupData is kept as it is.
            if (departmentEnum != null
                   && departmentEnum.Any())
            {
                List<UserDepartmentViewModel> userDepartments = new List<Common.Module.ViewModel.Lookups.Data.UserDepartmentViewModel>();

                departmentEnum.ForEach(x => userDepartments.Add(new UserDepartmentViewModel(x, NavigationContext)));

                // The lookup gets the department entry whose key equals selectedDeptID, or null
                // when nothing matches or no id is given, and SelectedOfficeUserChanged as its
                // selection callback.
                UserLookupData = new UserLookupControlViewModel(this.NavigationContext, userDepartments, userDepartments.FirstOrDefault(x => x.Entity.GetKeyValue() == selectedDeptID), SelectedOfficeUserChanged);

            }
        }
      

        private void ExtractParameters(ManagementOfChangeParameter parameter)
        {
            _parentId = parameter.ParentId;
            _vesselId = parameter.VesselId;
            _onDialogCloseAction = parameter.OnCloseDialogAction;
            // The added ids are kept so UserExistsCheck can reject users already added before this
            // dialog opened.
            _addedUserIds = parameter.AddedUserIds;
        }

        /// <summary>
        /// The close callback, set from the parameter, is skipped when the dialog closes without
        /// any save.
        /// </summary>
        public override void Close()
        {
            // Avoid running close actions (OnDialogCloseAction) when passed from other events, run only if data needs refresh/
            if (_onDialogCloseAction != null && _needRefreshOnClose)
            {
                //Refresh the data
                _onDialogCloseAction.Invoke();
            }
            // The base close runs in every case, whether or not the callback ran.
            base.Close();
        }
        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (_refreshParameter != null)
            {
                _refreshParameter = null;
            }
            if (_userLookupData != null)
            {
                // The lookup is cleaned up first and then the backing field is set to null, so no
                // property change is raised for UserLookupData.
                _userLookupData.Cleanup();
                _userLookupData = null;
            }
            if (Departments != null)
            {
                Departments = null;
            }

            //Cleanup lookups
            if (Departments != null)
            {
                Departments = null;
            }

            // Dropping the commands and the callback means a later access builds new commands, and
            // Close no longer invokes anything.
            _saveCommand = null;
            _saveAndContinueCommand = null;
            _onDialogCloseAction = null;
            base.Cleanup();
        }
        #endregion
    }

}
