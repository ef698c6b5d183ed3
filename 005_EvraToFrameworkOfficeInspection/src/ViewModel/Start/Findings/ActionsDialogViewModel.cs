/*
 * Drives a dialog that adds or edits one action on an inspection finding. The dialog can also
 * browse a vessel component tree and hand off to technical defect creation. The constructor
 * receives the action entity and a close callback. Initialise fills the form from that entity,
 * treating it as an edit when its DacId is set and otherwise as a new action with today's date and
 * the current user. It then reads a per-vessel setting that picks the tree mode and loads the root
 * of the tree. Save validates, copies the form back into the entity and calls the office
 * inspection save service; it then either closes or, for save-and-continue, starts a fresh action
 * for the same finding and reinitialises, with the _continue and _initialLoad flags steering these
 * paths.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using System.ComponentModel;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;

#endregion

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Findings
{
    public class ActionsDialogViewModel : BaseNavigationViewModel
    {
        #region Private Field(s).
        /// <summary>
        /// Per-vessel switch set in CheckNewSysteamAreaComponentTreeApplicable and passed to both
        /// tree refresh calls; it stays false unless the vessel attribute turns it on.
        /// </summary>
        private bool _useTreeWithComponentHierarchy;

        private Action _closeAction;

        /// <summary>
        /// The action being edited; Save fills it from the form, and save-and-continue replaces it
        /// with a new instance.
        /// </summary>
        private FindingActionLite _entity;

        private bool _isCleared;

        /// <summary>
        /// Set by SaveAndClose or SaveAndContinue just before Save runs; it decides whether a
        /// successful save closes the dialog or resets it for another action.
        /// </summary>
        private bool _continue;

        private string _actionDescription;

        private DateTime? _date;

        private UserLookupControlViewModel _userLookupData;

        private bool _isRequisitionVisible;

        private UserSearchResponse _reportedBy;

        private User _user;

        private bool _isRaiseDefect;

        private ComponentCategoryTreeResponseViewModel _categoryComponent;
        /// <summary>
        /// Back-navigation history of the component tree: GetChildComponents pushes the level being
        /// left and NavigateParentComponent pops it.
        /// </summary>
        private Stack<ComponentCategoryTreeResponseViewModel> _parentComponent;
        private string _selectedAssetName;
        private string _reportedById;
        #endregion
        #region Properties

        public bool IsCleared
        {
            get { return _isCleared; }
            set
            {
                // Set returns true only when the value actually changed; edits made after
                // Initialise finishes call AddIsDirty, and the save commands are enabled through
                // NavigationContext.IsDirty.
                if (Set(() => IsCleared, ref _isCleared, value))
                {
                    if (!_initialLoad)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }
        public string ActionDescription
        {
            get { return _actionDescription; }
            set
            {
                if (Set(() => ActionDescription, ref _actionDescription, value))
                {
                    if (!_initialLoad)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }
        public DateTime? Date
        {
            get { return _date; }
            set
            {
                if (Set(() => Date, ref _date, value))
                {
                    if (!_initialLoad)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }
        public UserLookupControlViewModel UserLookupData
        {
            get { return _userLookupData; }
            set
            {
                Set(() => UserLookupData, ref _userLookupData, value);
            }
        }

        public bool IsRequisitionVisible
        {
            get { return _isRequisitionVisible; }
            set { Set(() => IsRequisitionVisible, ref _isRequisitionVisible, value); }
        }

        public UserSearchResponse ReportedBy
        {
            get { return _reportedBy; }
            set { Set(() => ReportedBy, ref _reportedBy, value); }
        }
        public User User
        {
            get { return _user; }
            private set
            {
                Set(() => User, ref _user, value);
            }
        }

        /// <summary>
        /// Read after a successful save to decide whether to continue into technical defect
        /// creation.
        /// </summary>
        public bool IsRaiseDefect
        {
            get { return _isRaiseDefect; }
            set { _isRaiseDefect = value; }

        }

        public bool IsRaiseDefectEnabled
        {
            get { return _isRaiseDefectEnabled; }
            set { Set(() => IsRaiseDefectEnabled, ref _isRaiseDefectEnabled, value); }

        }
        
        public ComponentCategoryTreeResponseViewModel CategoryComponent
        {
            get { return _categoryComponent; }
            set { Set(() => CategoryComponent, ref _categoryComponent, value); }
        }

        public Stack<ComponentCategoryTreeResponseViewModel> ParentComponent
        {
            get { return _parentComponent; }
            set { Set(() => ParentComponent, ref _parentComponent, value); }
        }

        public string SelectedAssetName
        {
            get { return _selectedAssetName; }
            set { Set(() => SelectedAssetName, ref _selectedAssetName, value); }
        }

        /// <summary>
        /// The value the 'Reported by' validation rule checks; ReportedByChanged fills it from the
        /// lookup selection.
        /// </summary>
        public string ReportedById
        {
            get { return _reportedById; }
            set
            {
                if (Set(() => ReportedById, ref _reportedById, value))
                {
                    if (!_initialLoad)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; RaiseCommandChanges refreshes this command only once it
                // exists.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveAndClose, CanSave));
            }
        }

        private RelayCommand _saveAndContinueCommand;
        public RelayCommand SaveAndContinueCommand
        {
            get
            {
                return _saveAndContinueCommand ?? (_saveAndContinueCommand = new RelayCommand(SaveAndContinue, CanSaveAndContinue));
            }
        }

        private RelayCommand _createRequisitionCommand;
        public RelayCommand CreateRequisitionCommand
        {
            get
            {
                return _createRequisitionCommand ?? (_createRequisitionCommand = new RelayCommand(CreateRequisition, CanCreateRequisition));
            }
        }
        private RelayCommand<ComponentCategoryTreeResponseViewModel> _selectAssetCommand;
        public RelayCommand<ComponentCategoryTreeResponseViewModel> SelectAssetCommand
        {
            get
            {
                return _selectAssetCommand ?? (_selectAssetCommand = new RelayCommand<ComponentCategoryTreeResponseViewModel>(SelectAsset, CanSelectAsset));
            }
        }
        private bool CanSelectAsset(ComponentCategoryTreeResponseViewModel parameter)
        {
            return true;
        }

        private void SelectAsset(ComponentCategoryTreeResponseViewModel parameter)
        {
            // A null selection clears the shown name to an empty string.
            SelectedAssetName = parameter != null ? parameter.Entity.Name : "";
        }
        
        private RelayCommand<ComponentCategoryTreeResponseViewModel> _navigateAssetCommand;
        public RelayCommand<ComponentCategoryTreeResponseViewModel> NavigateAssetCommand
        {
            get
            {
                return _navigateAssetCommand ?? (_navigateAssetCommand = new RelayCommand<ComponentCategoryTreeResponseViewModel>(x =>
                        {
                            NavigateAsset(x);
                        }, CanNavigateAsset));
            }
        }

        private bool CanNavigateAsset(ComponentCategoryTreeResponseViewModel parameter)
        {
            return true;
        }

        /// <summary>
        /// Descends into the chosen node through GetChildComponents.
        /// </summary>
        private async Task NavigateAsset(ComponentCategoryTreeResponseViewModel parameter)
        {
            await GetChildComponents(parameter);
        }

        RelayCommand _navigateParentComponentCommand;

        public RelayCommand NavigateParentComponentCommand
        {
            get
            {
                return _navigateParentComponentCommand ?? (_navigateParentComponentCommand = new RelayCommand(
                    NavigateParentComponent, CanNavigateParentComponent));
            }
        }

        private bool CanNavigateParentComponent()
        {
            // Back is enabled only when there is a previous level to return to.
            return ParentComponent != null && ParentComponent.Any();
        }

        private void NavigateParentComponent()
        {
            // Restores the previous level; after root then A then B the stack holds root and A, so
            // one back step shows A.
            CategoryComponent = ParentComponent.Pop();
            RaiseCommandChanges();
        }
        #endregion
        #region Constructors

        /// <summary>
        /// The Designer Only Constructor
        /// </summary>
        public ActionsDialogViewModel() : base("Add Action", "Add Action", new ResourceIcon("InspectionsGeometry"))
        {
            // Sample values so the designer shows a filled form; at run time this constructor sets
            // none of them.
            if (IsInDesignMode)
            {
                ActionDescription = "Item entered";
                Date = DateTime.Now;
                IsCleared = true;
                IsRequisitionVisible = true;
            }
        }
        #endregion
        #region Constructors

        public ActionsDialogViewModel(ActionsDialogParameters parameters,
            INavigationContext navigationContext) : base("Add Action", "Add Action", navigationContext, new ResourceIcon("InspectionsGeometry"))
        {
            // With null parameters _entity stays null, and Initialise then creates an empty
            // action.
            if (parameters != null)
            {
                _entity = parameters.FindingAction;
                _closeAction = parameters.CloseAction;
            }
            IsRequisitionVisible = true;

            // Both handlers are detached again in Cleanup.
            PropertyChanged += ActionsDialogViewModel_PropertyChanged;
            Closed += ActionsDialogViewModel_Closed; ;


            CreateValidation();
        }


        private void ActionsDialogViewModel_Closed(object sender, EventArgs e)
        {
            // Passes the closing on to the caller's callback, if one was given.
            _closeAction?.Invoke();
        }
        #endregion
        #region Event Handling(s)
        private void ActionsDialogViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // When the current user has been loaded for a new action, that user is selected in
                // the 'Reported by' lookup.
                case nameof(User):
                    if (User != null)
                    {
                        UserLookupData.UpdateSelectionFromId(User.UserId);
                    }
                    break;
            }

        }
        #endregion

        #region Command(s)
        /// <summary>
        /// True until Initialise finishes, so values loaded from the entity do not mark the context
        /// dirty.
        /// </summary>
        private bool _initialLoad = true;
        private bool _isRaiseDefectEnabled = true;

        private bool CanSave()
        {
            // Both save commands are enabled only while the navigation context is dirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async Task Save()
        {
            // Runs the rules from CreateValidation; if any fails, nothing is saved and the dialog
            // stays open.
            if (Validate())
            {
                try
                {
                    AddIsBusy();
                    _entity.ActionDescription = _actionDescription;
                    if (_date.HasValue)
                    {
                        // Rebuilt to whole seconds, so 14:05:09.734 is stored as 14:05:09 and the
                        // kind becomes Unspecified.
                        _entity.ActionDate = new DateTime(_date.Value.Year, _date.Value.Month, _date.Value.Day, _date.Value.Hour, _date.Value.Minute, _date.Value.Second);
                    }
                    // Stored as 1 for cleared and 0 otherwise; Initialise turns it back with
                    // Convert.ToBoolean.
                    _entity.IsClear = Convert.ToByte(_isCleared);
                    // Without a lookup selection the entity keeps the reporter id it already had.
                    if (ReportedBy != null) _entity.ReportedByUserId = ReportedBy.UserId;
                    // The inner handler logs and rethrows after the finally step clears the busy
                    // state; the outer handler logs again and shows an alert, so a failed save
                    // leaves the dialog open and dirty.
                    try
                    {
                        await CallFindingActionSave();
                    }
                    catch (Exception ex)
                    {
                        VMService.LoggerService.Error(string.Format("An error occurred calling SaveFindingAction"), ex.Message, ex);
                        throw (ex);
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    //Only close if action is not to continue
                    if (!_continue)
                    {
                        // Clears the dirty state here and one level up, so neither context still
                        // reports unsaved changes when the dialog closes.
                        NavigationContext.ClearIsDirty();
                        //Clear 1 level more in case it has a parent
                        if (NavigationContext.ParentNavigationContext != null)
                        {
                            NavigationContext.ParentNavigationContext.ClearIsDirty();
                        }
                        CloseAfterSave();
                    }
                }
                catch (Exception ex)
                {
                    VMService.LoggerService.Error(string.Format("An error occurred saving finding action details."), ex.Message, ex);
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Action Save Failed");
                }
            }
        }

        private void SaveAndClose()
        {
            _continue = false;
            // Save is started without being awaited; its own catch handles failures.
            var _ = Save();
        }

        private bool CanSaveAndContinue()
        {
            return CanSave();
        }

        private void SaveAndContinue()
        {
            // Same as SaveAndClose, except that a successful save resets the dialog for another
            // action instead of closing it.
            _continue = true;
            var _ = Save();
        }

        private bool CanCreateRequisition()
        {
            return true;
        }
        private void CreateRequisition()
        {
            // Opens requisition creation with an empty OrderPreview; nothing from this action is
            // passed.
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateRequisition(new OrderPreview());
        }

        private async Task GetCurrentUser()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Setting User triggers the PropertyChanged handler that selects the user in the
                // lookup; any failure is swallowed and User keeps its previous value.
                User = await VMService.UserSessionData.GetCurrentUser();
            }
            catch
            {

            }
        }

        private async Task CallFindingActionSave()
        {
            ReleaseCurrentCancelationToken();
            var token = new CancellationToken();

            try
            {
                var result = await VMService.DataService.OfficeInspectionService.SaveOfficeFindingAction(_entity, token);

                // A null result or zero affected records counts as a failure, and the exception
                // ends in the alert shown by Save.
                if (result == null || result.RecordsAffected == 0) throw new Exception("Save Action operation failed.");

                if (IsRaiseDefect)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Action Saved Successfully. Please continue with Technical Defect creation.");
                    // Parameters for the system-area component tree: vessel id and name from the
                    // entity, ChangeSystemArea and ComponentSelectionMandatory off, ID as
                    // ParentId, and the OfficeInspection module as the origin.
                    Dictionary<string, object> parameter = new Dictionary<string, object>()
                    {
                        {"VesselId",_entity.VesselId},
                        {"VesselName",_entity.VesselName},
                        {"ChangeSystemArea",false},
                        {"ComponentSelectionMandatory",false},
                        {"ParentId",ID},
                        {"SystemAreaOriginModule",EnumsHelper.GetKeyValue(VesselModules.OfficeInspection)}
                    };

                    VMService.ModuleNavigationService.Common.NavigateSystemAreaComponentTreeView(NavigationContext, parameter);

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Action Saved Successfully");
                }
                if (_continue)
                {
                    // A fresh action for the same inspection and finding that keeps the date,
                    // reporter and vessel; DacId is not copied, so Initialise takes the new-action
                    // path and resets the form.
                    _entity = new FindingActionLite()
                    {
                        InspectionId = _entity.InspectionId,
                        FindingId = _entity.FindingId,
                        ActionDate = _entity.ActionDate,
                        ReportedBy = _entity.ReportedBy,
                        ReportedByUserId = _entity.ReportedByUserId,
                        VesselId = _entity.VesselId,
                        VesselName = _entity.VesselName
                    };
                    Initialise();

                }
            }
            catch (OperationCanceledException)
            {

            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Callback given to the lookup in Initialise; it keeps ReportedBy and the validated
        /// ReportedById in step and clears both when the selection is cleared.
        /// </summary>
        private void ReportedByChanged(BaseScrollItem<UserSearchResponse> response)
        {
            if (response != null)
            {
                ReportedBy = response.Entity;
                ReportedById = response.Entity.UserId;
            }
            else
            {
                ReportedBy = null;
                ReportedById = null;
            }
        }

        /// <summary>
        /// Loads the node's children and moves into the node only when it has any, pushing the
        /// current level first, so choosing a leaf leaves the view where it was.
        /// </summary>
        private async Task GetChildComponents(ComponentCategoryTreeResponseViewModel component)
        {
            if (component != null)
            {
                var token = GetCurrentCancellationToken();
                await component.RefreshInspectionComponentSystemAreaTree(_entity.VesselId, token, false, _useTreeWithComponentHierarchy);
                if (component.ChildCategoryComponent.Any())
                {
                    ParentComponent.Push(CategoryComponent);
                    CategoryComponent = component;
                }
                RaiseCommandChanges();
            }
        }
        private async Task InitialiseComponents()
        {
            // Starts with an empty back history and a root tree loaded for the entity's vessel in
            // the chosen tree mode.
            ParentComponent = new Stack<ComponentCategoryTreeResponseViewModel>();
            ComponentCategoryTreeResponseViewModel categoryComponent = new ComponentCategoryTreeResponseViewModel(NavigationContext);
            var token = GetCurrentCancellationToken();
            await categoryComponent.RefreshInspectionComponentSystemAreaTree(_entity.VesselId, token, false, _useTreeWithComponentHierarchy);
            CategoryComponent = categoryComponent;

        }

        #endregion

        #region Validation

        #region Private Methods
        /// <summary>
        /// Each rule returns an error text, or an empty string when the value is valid.
        /// </summary>
        private void CreateValidation()
        {
            AddPropertyValidation(() => ActionDescription, () =>
            {
                if (string.IsNullOrWhiteSpace(ActionDescription))
                {
                    return "Description cannot be blank.";
                }
                return string.Empty;
            });
            AddPropertyValidation(() => ReportedById, () =>
            {
                if (string.IsNullOrWhiteSpace(ReportedById))
                {
                    return "Reported by cannot be blank.";
                }
                return string.Empty;
            });
            AddPropertyValidation(() => Date, () =>
            {
                if (!Date.HasValue)
                {
                    return "Date cannot be blank.";
                }
                return string.Empty;
            });
        }
        #endregion
        /// <summary>
        /// Sets _useTreeWithComponentHierarchy from the ValueBit of the vessel's hierarchy
        /// attribute; it ends false when the vessel id is blank, the request is cancelled, no
        /// matching attribute comes back, or its ValueBit is null.
        /// </summary>
        private async Task CheckNewSysteamAreaComponentTreeApplicable(string vesselId, CancellationToken token)
        {
            List<VesselSpecificAttribute> vesselSpecificAttribute = null;

            AddIsBusy();

            try
            {

                if (!string.IsNullOrWhiteSpace(vesselId))
                {

                    vesselSpecificAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest()
                    {
                        VesselId = vesselId,
                        AttributeType = new List<VesselSpecificAttributeType>()
                        {
                            VesselSpecificAttributeType.NEW_TREE_WITH_COMPONENT_HIERARCHY,
                        }

                    }, token);


                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Balances the AddIsBusy above on every exit, including cancellation.
                RemoveIsBusy();
            }

            if (vesselSpecificAttribute != null && vesselSpecificAttribute.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.NEW_TREE_WITH_COMPONENT_HIERARCHY)))
            {

                var specificAttribute = vesselSpecificAttribute.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.NEW_TREE_WITH_COMPONENT_HIERARCHY));

                if (specificAttribute != null && specificAttribute.ValueBit != null)
                {

                    _useTreeWithComponentHierarchy = specificAttribute.ValueBit.Value;
                }
                else
                {
                    _useTreeWithComponentHierarchy = false;

                }
            }
            else
            {
                _useTreeWithComponentHierarchy = false;

            }
        }
        #endregion

        #region Public Methods

        public override void RaiseCommandChanges()
        {
            // These getters create their commands if needed, while the save commands are refreshed
            // only once they exist.
            NavigateAssetCommand.RaiseCanExecuteChanged();
            NavigateParentComponentCommand.RaiseCanExecuteChanged();
            SelectAssetCommand.RaiseCanExecuteChanged();
            _saveAndContinueCommand?.RaiseCanExecuteChanged();
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }


        /// <summary>
        /// Also runs again from CallFindingActionSave after save-and-continue, with the new entity.
        /// </summary>
        protected async override void Initialise()
        {
            if (_entity == null) _entity = new FindingActionLite();

            UserLookupData = new UserLookupControlViewModel(NavigationContext, null, null, ReportedByChanged);
            // A non-empty DacId marks an existing action; the form is filled from it and the title
            // switches to edit.
            if (!string.IsNullOrEmpty(_entity.DacId))
            {
                Title = "Edit Action";
                Description = "Edit Action";
                ActionDescription = _entity.ActionDescription;
                Date = _entity.ActionDate;
                IsCleared = Convert.ToBoolean(_entity.IsClear);
                await UserLookupData.UpdateSelectionFromId(_entity.ReportedByUserId);

            }
            else
            {
                // New action: blank description, today's date, not cleared, and the current user
                // as reporter.
                ActionDescription = null;
                Date = DateTime.Today;
                IsCleared = false;
                await GetCurrentUser();
            }

            // Takes a fresh token for the vessel check and the tree load below.
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();

            //Check if Tree for new View is to be used
            if (_entity != null && !string.IsNullOrWhiteSpace(_entity.VesselId))
            {
                await CheckNewSysteamAreaComponentTreeApplicable(_entity.VesselId, cancellationToken);
            }

            await InitialiseComponents();
            _continue = false;
            // Cleared only after every load step, so the assignments above do not call AddIsDirty
            // on the first run.
            _initialLoad = false;
            base.Initialise();
        }

        /// <summary>
        /// Detaches the event handlers, cleans up the lookup and tree view models, and drops
        /// references before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            PropertyChanged -= ActionsDialogViewModel_PropertyChanged;
            Closed -= ActionsDialogViewModel_Closed;
            _saveAndContinueCommand = null;
            _saveCommand = null;
            _entity = null;
            ActionDescription = null;
            Date = null;
            if (_userLookupData != null)
            {
                _userLookupData.Cleanup();
                _userLookupData = null;
            }

            if (ReportedBy != null)
            {
                ReportedBy = null;
            }
            if (User != null)
            {
                User = null;
            }

            if (CategoryComponent != null)
            {
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }

            if (ParentComponent != null)
            {
                ParentComponent = null;
            }

            if (_closeAction != null)
            {
                _closeAction = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
