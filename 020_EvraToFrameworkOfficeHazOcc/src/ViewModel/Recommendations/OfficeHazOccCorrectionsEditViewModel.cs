/*
 * Drives a dialog that adds, edits or views one office correction action, working through an
 * OfficeActionViewModel held in Action. RefreshAsync reads a parameter dictionary, builds Action
 * once, sets up the user lookup, then loads action types, crew and roles at the same time before
 * mapping the action's stored values back onto the selection properties. The selection property
 * setters write their choices straight into Action, and every Action property change re-checks
 * whether Save can run. Save goes through Validate, which may ask the user to confirm odd dates.
 * The result comes back through the SaveExecuted event, which notifies the parent through the
 * Messenger and closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Recommendations
{
   public class OfficeHazOccCorrectionsEditViewModel : BaseNavigationViewModel
   {
      #region Fields
      /// <summary>
      /// Action handed in under "SelectedAction"; its Entity seeds a new OfficeActionViewModel, and
      /// its IaeId decides between the Edit and Add titles.
      /// </summary>
      private OfficeActionViewModel _selectedAction;
      private string _vesselId;
      /// <summary>
      /// Null when no action was handed in, which gives the "Add Correction Action" title.
      /// </summary>
      private string _iaeId;
      /// <summary>
      /// Written into Action.Entity.RecommendationId when Action is first built.
      /// </summary>
      private string _reportId;
      /// <summary>
      /// Used as the Messenger token on a successful save, so the message reaches recipients
      /// registered under this id.
      /// </summary>
      private string _parentId;
      /// <summary>
      /// Falls back to today's date when the parameters carry no "IncidentDate".
      /// </summary>
      private DateTime? _incidentDate;
      private bool _isInitialLoad;
      /// <summary>
      /// True from creation of the user lookup until its first refresh callback, so that callback
      /// calls RemoveIsBusy only once.
      /// </summary>
      private bool _isUserLookupBusy;
      private bool _isInViewMode;

      private List<string> _closureByOfficeList;
      #endregion Fields

      #region Properties
      /// <summary>
      /// Set from the "IsInViewMode" parameter; when true it overrides the Add and Edit titles.
      /// </summary>
      public bool IsInviewMode
      {
         get { return _isInViewMode; }
         set { Set(() => IsInviewMode, ref _isInViewMode, value); }
      }
      public List<string> ClosureByOfficeList
      {
         get { return _closureByOfficeList; }
         set { Set(() => ClosureByOfficeList, ref _closureByOfficeList, value); }
      }
      private string _selectedClosure = "Yes";
      public string SelectedClosure
      {
         get { return _selectedClosure; }
         set { Set(() => SelectedClosure, ref _selectedClosure, value); }
      }
      private OfficeActionViewModel _action;
      public OfficeActionViewModel Action
      {
         get { return _action; }
         set { Set(() => Action, ref _action, value); }
      }
      private List<OfficeHazOccAttributeLookupResponse> _actionTypeLookup;
      public List<OfficeHazOccAttributeLookupResponse> ActionTypeLookup
      {
         get { return _actionTypeLookup; }
         set { Set(() => ActionTypeLookup, ref _actionTypeLookup, value); }
      }
      private Lookup _selectedAssignTo;
      public Lookup SelectedAssignTo
      {
         get { return _selectedAssignTo; }
         set
         {
            // Writes only when the value really changed and Action exists; clearing the selection
            // writes null into AssignedTo. SelectedRole writes the same field, so whichever is set
            // last wins.
            if (Set(() => SelectedAssignTo, ref _selectedAssignTo, value) && Action != null)
            {
               Action.AssignedTo = value?.Identifier;
            }
         }
      }
      private OfficeHazOccAttributeLookupResponse _selectedActionType;
      public OfficeHazOccAttributeLookupResponse SelectedActionType
      {
         get { return _selectedActionType; }
         set
         {
            // A null selection changes nothing on Action, so Status and IadId keep their last
            // values.
            if (Set(() => SelectedActionType, ref _selectedActionType, value) && Action != null && value != null)
            {
               // GetLookupData reads IadId first and then Status to restore this selection on the
               // next load.
               Action.Status = value.ShortCode;
               Action.IadId = value.Identifier;
               SetActionTypeExtraInfo();
            }
         }
      }

      private List<RoleDetails> _roleList;
      public List<RoleDetails> RoleList
      {
         get { return _roleList; }
         set { Set(() => RoleList, ref _roleList, value); }
      }

      private RoleDetails _selectedRole;
      public RoleDetails SelectedRole
      {
         get { return _selectedRole; }
         set
         {
            // Clearing the role writes null into AssignedTo, unlike OnSelectedRoleChanged, which
            // ignores a null role.
            if (Set(() => SelectedRole, ref _selectedRole, value) && _action != null)
            {
               _action.AssignedTo = value?.RoleIdentifier;
            }
         }

      }
      private UserLookupControlViewModel _userLookup;
      public UserLookupControlViewModel UserLookup
      {
         get { return _userLookup; }
         set { Set(() => UserLookup, ref _userLookup, value); }
      }
      private string _assignTo;
      public string AssignTo
      {
         get { return _assignTo; }
         set
         {
            // Holds the display name that SetSelectedAssignTo uses when AssignedTo matches no
            // known role.
            if (Set(() => AssignTo, ref _assignTo, value))
            {
               if (_action != null)
               {
                  _action.AssignToName = value;
               }
            }
         }
      }
      private bool _isSendForReview;
      public bool IsSendForReview
      {
         get { return _isSendForReview; }
         set { Set(() => IsSendForReview, ref _isSendForReview, value); }
      }
      #endregion Properties

      #region Commands

      private RelayCommand _saveCommand;
      public RelayCommand SaveCommand
      {
         // Created on first use; Cleanup nulls the field, so a later access builds a fresh
         // command.
         get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
      }
      #endregion Commands

      #region Constructors
      public OfficeHazOccCorrectionsEditViewModel() : base("Correction Action", "Correction Action", null)
      {
         // Rules are registered once here; base.Validate applies them on every save.
         CreateValidations();

         if (IsInDesignMode)
         {
         }
      }
      #endregion Constructors

      #region Public Methods
      /// <summary>
      /// Called on every Action property change so the Save button follows Action.IsDirty.
      /// </summary>
      public override void RaiseCommandChanges()
      {
         if (SaveCommand != null)
         {
            SaveCommand.RaiseCanExecuteChanged();
         }
      }
      public async override Task RefreshAsync(object parameter)
      {
         // Must run first: the title, Action and the loaders all read the fields it sets.
         ExtractParameters(parameter);
         SetDialogTitle();
         InitialiseAction();
         SetSelectedClosure();
         InitialiseUserLookup();
         AddIsBusy();

         // Releasing the earlier token before making a new one cancels loads still running from a
         // previous refresh; each loader swallows the resulting OperationCanceledException.
         ReleaseCurrentCancelationToken();
         CancellationToken token = CreateCurrentCancelationToken();

         try
         {
            // The three loads run at the same time; the finally releases the busy count even if
            // one of them throws something other than a cancellation.
            await Task.WhenAll(GetLookupData(token), GetVesselCrewData(token), GetRoleList(token));
         }
         finally
         {
            RemoveIsBusy();
         }
         // Runs only after the loads because it needs RoleList; SetMarkActionDirty comes last,
         // after every step that writes into Action.
         SetSelectedAssignTo();
         SetPerformedBy();
         SetMarkActionDirty();
      }
      #endregion Public Methods
      #region Private Methods

      #region Validation methods

      private void CreateValidations()
      {
         // An empty string means the property is valid.
         AddPropertyValidation(() => SelectedActionType, () => SelectedActionType == null ? "Action type cannot be blank." : string.Empty);
         AddPropertyValidation(() => SelectedRole, () => SelectedRole == null ? "Action assignment by rank cannot be blank." : string.Empty);
      }
      #endregion Validation Methods

      private void SetSelectedClosure()
      {
      }

      private void SetPerformedBy()
      {
         // Both the id and the name are needed to rebuild the lookup's selected user from the
         // stored action.
         if (_action != null && !string.IsNullOrWhiteSpace(_action.ActionPerfBy) && !string.IsNullOrWhiteSpace(_action.ActionPerfByName))
         {
            UserLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse
            {
               UserId = _action.ActionPerfBy,
               UserName = _action.ActionPerfByName
            }, NavigationContext);
         }
      }
      private void SetDialogTitle()
      {
         // View mode is checked first, so it beats Edit and Add.
         if (IsInviewMode)
         {
            Title = "View Correction Action";
         }
         else if (!string.IsNullOrWhiteSpace(_iaeId))

         {
            Title = "Edit Correction Action";
         }
         else
         {
            Title = "Add Correction Action";
         }
      }
      private void SetMarkActionDirty()
      {
         if (_action != null)
         {
            Action.SetStartMarkDirty();
         }
      }
      private void InitialiseAction()
      {
         // Action is built only once, so later refreshes keep it and do not add its event handlers
         // a second time.
         if (Action == null)
         {
            if (_selectedAction != null)
            {
               Action = new OfficeActionViewModel(_selectedAction.Entity, NavigationContext, false);
            }
            else
            {
               Action = new OfficeActionViewModel(NavigationContext, false);
            }

            if (Action.Entity != null)
            {
               // Links the action to the report given by "ReportId".
               Action.Entity.RecommendationId = _reportId;
            }

            Action.PropertyChanged += Action_PropertyChanged;
            Action.SaveExecuted += Action_SaveExecuted;
         }
      }
      private void ExtractParameters(object parameter)
      {
         // A parameter that is not a dictionary leaves every field as it was. Missing keys give
         // null, false or today's date; for example {"ReportId": 42} sets _reportId to "42".
         // Convert.ToBoolean and Convert.ToDateTime throw on values they cannot convert.
         if (parameter is Dictionary<string, object> parameters)
         {
            _parentId = parameters.ContainsKey("ParentId") ? Convert.ToString(parameters["ParentId"]) : null;
            _vesselId = parameters.ContainsKey("VesselId") ? Convert.ToString(parameters["VesselId"]) : null;
            _reportId = parameters.ContainsKey("ReportId") ? Convert.ToString(parameters["ReportId"]) : null;
            IsInviewMode = parameters.ContainsKey("IsInViewMode") ? Convert.ToBoolean(parameters["IsInViewMode"]) : false;
            _incidentDate = parameters.ContainsKey("IncidentDate") ? Convert.ToDateTime(parameters["IncidentDate"]) : DateTime.Now.Date;
            _selectedAction = parameters.ContainsKey("SelectedAction") ? parameters["SelectedAction"] as OfficeActionViewModel : null;
            // Null when no selected action was passed, which makes the dialog an Add.
            _iaeId = _selectedAction?.IaeId;
         }
      }
      private void InitialiseCrewLookup()
      {
      }
      private void CrewLookupRefreshComplete()
      {
         // Releases one busy count.
         RemoveIsBusy();
      }
      private bool CanSave()
      {
         // Save is possible only after something on Action has changed.
         return Action != null && Action.IsDirty;
      }
      private void Save()
      {
         // When AreDatesValid shows its confirm dialog, Validate returns false and nothing is
         // saved here; the dialog's Yes answer starts the save instead.
         if (Validate())
         {
            // Not awaited; the outcome comes back through Action_SaveExecuted.
            Task task1 = SaveAsync();
         }
      }

      /// <summary>
      /// Compares date parts only. Example: ActionDate 10 Mar, Deadline 5 Mar and no ClosureDate
      /// skip the first branch, match the second, and ask about the Due Date. The first branch
      /// needs both dates to fall before the creation date. With neither date set, the method
      /// returns true without asking.
      /// </summary>
      private bool AreDatesValid()
      {
         bool returnValue = true;
         string message = null;
         if (Action.Deadline.HasValue || Action.ClosureDate.HasValue)
         {
            if (Action.Deadline.HasValue && Action.ClosureDate.HasValue && Action.ActionDate.Date > Action.Deadline.Value.Date && Action.ActionDate.Date > Action.ClosureDate.Value.Date)
            {
               message = "Are you sure you want Due Date & Closure Date of Action before Date of Creation for this action?";
               returnValue = false;
            }
            else if (Action.Deadline.HasValue && Action.ActionDate.Date > Action.Deadline.Value.Date)
            {
               message = "Are you sure you want Due Date before Date of Creation for this action?";
               returnValue = false;
            }
            else if (Action.ClosureDate.HasValue && Action.ActionDate.Date > Action.ClosureDate.Value.Date)
            {
               message = "Are you sure you want Closure Date of Action before Date of Creation for this action?";
               returnValue = false;
            }

            // Returns false at once without waiting for the answer; Yes starts SaveAsync directly
            // and does not run Validate again, and No leaves the dialog open.
            if (returnValue == false)
            {
               DialogParameters parameters = new DialogParameters
               {
                  Content = message,
                  CancelButtonContent = "No",
                  OkButtonContent = "Yes",
                  Closed = new Action<bool?>((value) =>
                  {
                     if (Equals(value, true))
                     {
                        Task task1 = SaveAsync();
                     }
                  })
               };
               VMService.DialogService.Confirm(parameters);
            }
         }
         return returnValue;
      }
      private async Task SaveAsync()
      {
         // Cancellation is swallowed and the busy count is always released; success or failure is
         // reported through SaveExecuted.
         AddIsBusy();
         try
         {
            await Action.Save();
         }
         catch (OperationCanceledException)
         {
            //REM:I AM DELIBERATELY SQUISHING THIS EXCEPTION AS SAVE EXECUTED WILL INFORM THE USER OF THE RESULT
         }
         finally
         {
            RemoveIsBusy();
         }
      }
      private void Action_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
      {
         // A null argument counts as failure. On success the parent is told under _parentId and
         // the dialog closes; on failure it stays open and shows an error.
         if (eventArgs != null && eventArgs.Data)
         {
            Messenger.Default.Send<bool>(true, _parentId);
            CloseAfterSave();
         }
         else
         {
            VMService.DialogService.AlertOnUI(MessageType.Error, "Action Save failed!");
         }
      }

      public override bool Validate()
      {
         // Covers the property rules from CreateValidations.
         bool valid = base.Validate();
         if (_action != null)
         {
            // Action.Validate always runs; the && then stops early, so the date prompt appears
            // only when Action.Validate and base.Validate pass.
            valid = Action.Validate() && valid && AreDatesValid();
         }
         return valid;
      }

      #region Service Calls

      private async Task GetRoleList(CancellationToken token)
      {
         AddIsBusy();
         try
         {
            // Asks for every role, not only vessel roles, with no name filter.
            RoleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest
            {
               RoleName = null,
               LoadOnlyVesselRoles = false
            }, token);

         }
         catch (OperationCanceledException) { }
         // Runs whether the call completed or was cancelled; after a cancellation RoleList keeps
         // its previous value.
         RemoveIsBusy();

         // Reads Action directly, so InitialiseAction must have run first, which RefreshAsync
         // ensures.
         if (!string.IsNullOrWhiteSpace(Action.AssignedTo))
         {
            if (RoleList != null && RoleList.Any(x => x.RoleIdentifier == Action.AssignedTo))
            {
               SelectedRole = RoleList.FirstOrDefault(x => x.RoleIdentifier == Action.AssignedTo);
            }
         }

      }
      /// <summary>
      /// Prefers a role whose identifier equals AssignedTo. For example, "R1" found in RoleList
      /// selects that role, while "R9" not in the list shows the stored AssignToName as free text
      /// instead.
      /// </summary>
      private void SetSelectedAssignTo()
      {
         if (_action != null)
         {
            if (RoleList != null && RoleList.Any(x => x.RoleIdentifier == _action.AssignedTo))
            {
               SelectedRole = RoleList.FirstOrDefault(x => x.RoleIdentifier == _action.AssignedTo);
            }
            else
            {
               AssignTo = _action.AssignToName;
            }
         }
      }
      private async Task GetLookupData(CancellationToken token)
      {
         // Two lookup codes are fetched in one call, but only ActionCategory entries become
         // ActionTypeLookup.
         List<string> lookupCodes = new List<string>
                                    {
                                       OfficeHazOccLookupCodes.ActionCategory.GetKeyValue(),
                                       OfficeHazOccLookupCodes.ActionSearchType.GetKeyValue()
                                    };

         List<OfficeHazOccAttributeLookupResponse> lookupData = null;

         try
         {
            lookupData = await VMService.DataService.VesselHazoccService.GetOfficeHazOccAttributeLookup(new OfficeHazOccAttributeLookupRequest
            {
               LookupCodes = lookupCodes
            }, token);
         }
         catch (OperationCanceledException) { }

         if (lookupData != null && lookupData.Any())
         {
            ActionTypeLookup = new List<OfficeHazOccAttributeLookupResponse>(lookupData.Where(x => x.LookupCode == OfficeHazOccLookupCodes.ActionCategory.GetKeyValue()));

            if (_action != null)
            {
               // IadId is preferred. Otherwise Status, which holds a description, is turned into a
               // HazOccEvalCodes member through EnumsHelper, parsed, and converted to its key
               // value.
               string actionTypeId = !string.IsNullOrWhiteSpace(_action.IadId) ? _action.IadId : (!string.IsNullOrWhiteSpace(_action.Status) ? ((HazOccEvalCodes)Enum.Parse(typeof(HazOccEvalCodes), EnumsHelper.GetEnumItemFromDescription(typeof(HazOccEvalCodes), _action.Status))).GetKeyValue() : null);

               // With no id the first type is selected; an id not in the list selects null, which
               // trips the "Action type cannot be blank." rule.
               SelectedActionType = !string.IsNullOrWhiteSpace(actionTypeId) ? ActionTypeLookup.FirstOrDefault(x => x.Identifier == actionTypeId) : ActionTypeLookup.FirstOrDefault();
            }

            if (UserLookup != null)
            {
               // Refreshing the lookup ends in SetDetailsOnRefresh, its callback.
               UserLookup.Refresh();
            }
         }
      }

      private async Task GetVesselCrewData(CancellationToken token)
      {
         List<Contracts.Custom.WorkAndRest.VesselCrewMember> vesselCrewList = null;

         try
         {
            // Without a vessel id no crew request is made.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
               vesselCrewList = await VMService.DataService.VesselServiceCoreAPI.GetOnboardCrewMembers(_vesselId, token);
            }
         }
         catch (OperationCanceledException) { }

         if (vesselCrewList != null && vesselCrewList.Any())
         {

         }
      }
      #endregion Service Calls

      #region Property changes

      private void Action_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
      {
         // Any change on Action re-checks whether Save can run.
         RaiseCommandChanges();
      }
      private void SetActionTypeExtraInfo()
      {
         if (SelectedActionType != null)
         {
            // Only the SendForReview key sets the flag; a null selection leaves it unchanged.
            if (SelectedActionType.Identifier == HazOccEvalCodes.SendForReview.GetKeyValue())
            {
               IsSendForReview = true;
            }
            else
            {
               IsSendForReview = false;
            }
         }
      }

      #endregion Property changes

      #region User lookup methods

      private void InitialiseUserLookup()
      {
         // Built once, over the Technical, Operations and Ships departments, with
         // SetDetailsOnRefresh as its refresh callback.
         if (UserLookup == null)
         {
            AddIsBusy();
            _isUserLookupBusy = true;
            UserLookup = new UserLookupControlViewModel(NavigationContext, new List<UserDepartmentViewModel>
                                                                           {
                                                                              new UserDepartmentViewModel(Departments.Technical, NavigationContext),
                                                                              new UserDepartmentViewModel(Departments.Operations, NavigationContext),
                                                                              new UserDepartmentViewModel(Departments.Ships, NavigationContext)
                                                                           },
                                                                           null, SetDetailsOnRefresh, false);
            RemoveIsBusy();
         }
      }
      private void SetDetailsOnRefresh(BaseScrollItem<UserSearchResponse> item)
      {
         // A null item or entity leaves the performed-by fields on Action untouched.
         if (item != null && item.Entity != null)
         {

            if (_action != null)
            {
               _action.ActionPerfBy = item.Entity.UserId;
               _action.ActionPerfByName = item.Entity.UserName;
            }
         }
         // Releases the busy count tied to the lookup's creation once, on the first callback.
         if (_isUserLookupBusy)
         {
            RemoveIsBusy();
            _isUserLookupBusy = false;
         }
         _isInitialLoad = false;
      }
      private void OnSelectedRoleChanged()
      {
         // Writes the role like the SelectedRole setter does, but leaves AssignedTo alone when no
         // role is selected.
         if (_action != null && _selectedRole != null)
         {
            _action.AssignedTo = _selectedRole.RoleIdentifier;
         }
      }
      #endregion User lookup methods

      #endregion Private Methods

      #region Cleanup
      public override void Cleanup()
      {
         if (_selectedAction != null)
         {
            _selectedAction.Cleanup();
            _selectedAction = null;
         }
         if (_closureByOfficeList != null)
         {
            _closureByOfficeList.Clear();
            _closureByOfficeList = null;
         }
         if (_action != null)
         {
            // Handlers are removed before Action is cleaned up, so no event from it reaches this
            // instance afterward.
            _action.PropertyChanged -= Action_PropertyChanged;
            _action.SaveExecuted -= Action_SaveExecuted;
            _action.Cleanup();
            _action = null;
         }
         if (_actionTypeLookup != null)
         {
            _actionTypeLookup.Clear();
            _actionTypeLookup = null;
         }
         if (_userLookup != null)
         {
            _userLookup.Cleanup();
            _userLookup = null;
         }
         if (_selectedActionType != null)
         {
            _selectedActionType = null;
         }
         if (_selectedAssignTo != null)
         {
            _selectedAssignTo = null;
         }
         if (_roleList != null)
         {
            // The list is emptied but the field keeps the same list object.
            _roleList.Clear();
         }
         if (_selectedRole != null)
         {
            _selectedRole = null;
         }
         _saveCommand = null;
         // Called last, after this class has released its own objects.
         base.Cleanup();
      }
      #endregion Cleanup
   }
}
