/*
 * Drives a dialog that adds, edits or views one checklist question, including its risk factor,
 * linked e-permit types and vessel-type mappings. Refresh reads the navigation parameter and sets
 * the title. It then loads permit types, the question (or a fresh reference number for a new one),
 * risk factors and vessel types one after another on a single cancellation token, so later steps
 * can match against data loaded earlier. Permit choices live in PermitTypeList wrappers, which are
 * mirrored into SelectedPermits, and vessel choices live in the VesselTypes tree. Saving validates
 * first, then merges both selections into the ChecklistDetails entity before ChecklistDetails.Save
 * runs and the caller's refresh callback fires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using MaintenanceAttributeLookup = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ChecklistMaintainer
{
    public class AddEditChecklistQuestionDialogViewModel : BaseNavigationViewModel
    {
        #region Public Properties

        /// <summary>
        /// Taken from the navigation parameter in ExtractParameters and invoked after the success
        /// alert and close, so the opener can reload its list.
        /// </summary>
        public Action OnSaveRefreshList;

        /// <summary>
        /// Replaced as a whole by GetChecklistDetailsAsync for an existing question, or created by
        /// InitialiseChecklistDetails for a new one; its PropertyChanged is hooked so every edit
        /// re-queries the Save command.
        /// </summary>
        public COWChecklistMaintainerResponseViewModel ChecklistDetails
        {
            get
            {
                return _checklistDetails;
            }
            set
            {
                Set(() => ChecklistDetails, ref _checklistDetails, value);
            }
        }

        /// <summary>
        /// Holds one wrapper per permit parent returned by the e-permit hierarchy; each wrapper's
        /// OnSelected points at OnPermitSelectionChanged.
        /// </summary>
        public SpecialisedObservableCollection<SymptomsWrapper<Lookup>> PermitTypeList
        {
            get
            {
                return _permitTypeList;
            }
            set
            {
                Set(() => PermitTypeList, ref _permitTypeList, value);
            }
        }

        /// <summary>
        /// Derived list of the selected PermitTypeList entries, rebuilt only by SetSelectedPermits;
        /// SetPermitListForSave merges it into the entity.
        /// </summary>
        public SpecialisedObservableCollection<COWChecklistLinkedPermitDetail> SelectedPermits
        {
            get
            {
                return _selectedPermits;
            }
            set
            {
                Set(() => SelectedPermits, ref _selectedPermits, value);
            }
        }

        public List<WorkPlanningRiskFactorDetails> RiskFactors
        {
            get
            {
                return _riskFactors;
            }
            set
            {
                Set(() => RiskFactors, ref _riskFactors, value);
            }
        }

        public WorkPlanningRiskFactorDetails SelectedRiskFactor
        {
            get
            {
                return _selectedRiskFactor;
            }
            set
            {
                // Set returns true only when the value actually changes, so reassigning the same
                // item neither writes back the id nor recomputes the office-approval lock.
                if (Set(() => SelectedRiskFactor, ref _selectedRiskFactor, value))
                {
                    if (ChecklistDetails != null)
                    {
                        ChecklistDetails.RiskFactor = _selectedRiskFactor?.MlaIdRiskFactor;
                    }
                    SetIsOfficeApprovalRequired();
                }
            }
        }

        /// <summary>
        /// Controls whether the office-approval choice can be changed; SetIsOfficeApprovalRequired
        /// recomputes it from the risk factor and view mode.
        /// </summary>
        public bool IsOfficeApprovalEnabled
        {
            get
            {
                return _isOfficeApprovalEnabled;
            }
            set
            {
                Set(() => IsOfficeApprovalEnabled, ref _isOfficeApprovalEnabled, value);
            }
        }

        public RelayCommand SaveQuestionCommand
        {
            get
            {
                // Created lazily with CanSaveQuestion as its guard; Cleanup clears the field, so
                // the next access builds a new command.
                return _saveQuestionCommand ?? (_saveQuestionCommand = new RelayCommand(SaveQuestion, CanSaveQuestion));
            }
        }

        public RelayCommand SelectRecommendedPermitsCommand
        {
            get
            {
                return _selectRecommendedPermitsCommand ?? (_selectRecommendedPermitsCommand = new RelayCommand(SelectRecommendedPermits));
            }
        }

        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                Set(() => IsExpanded, ref _isExpanded, value);
            }
        }

        public SpecialisedObservableCollection<VesselTypeViewModel> VesselTypes
        {
            get
            { return _vesselTypes; }
            set
            { Set(() => VesselTypes, ref _vesselTypes, value); }
        }

        public bool IsSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                // Cascades only on a real change; UpdateSelectedAllFlag writes the backing field
                // directly, so recounting the flag never triggers this cascade.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    OnIsSelectAllChanged();
                }
            }
        }

        #endregion

        #region Private Members

        private bool _isExpanded = false;
        #endregion

        #region Constructor

        /// <summary>
        /// The base title is only a starting value, and SetTitle replaces it on every Refresh; the
        /// risk-factor rule is registered once here.
        /// </summary>
        public AddEditChecklistQuestionDialogViewModel() : base(title: "Add Question")
        {
            AddRiskTypePropertyValidation();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Each load awaits the one before it on the same token, because later steps read results
        /// from earlier ones.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            ExtractParameters(parameter);

            SetTitle();

            // Releases the token from any earlier refresh before taking the one that every load
            // below shares.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // Runs before the question is loaded, so for an existing question
            // GetChecklistDetailsAsync reapplies the permit selection afterwards through
            // OnEpermitsSelected.
            await GetPermitsList(token);

            // A non-blank id means edit or view mode; a blank id means a new question.
            if (!string.IsNullOrWhiteSpace(_checklistId))
            {
                await GetChecklistDetailsAsync(token);
            }
            else
            {
                InitialiseChecklistDetails();
                await GetNewChecklistReferenceNumberAsync(token);
            }

            // Loaded after the question so that the stored RiskFactor id can be matched to an
            // entry and selected.
            await GetRiskFactorsList(token);

            // Loaded after the question so that SetMappedVesselTypes can tick the stored mappings.
            await GetVesselTypeList(token);

            // In view mode, the dirty state raised while loading and ticking items is dropped, so
            // nothing counts as an edit.
            if (IsInViewMode)
            {
                RemoveIsDirty();
                ClearIsDirty();
            }
        }

        public override void RaiseCommandChanges()
        {
            // The command may not exist yet; checking the field avoids creating it just to raise a
            // change.
            if (_saveQuestionCommand != null)
            {
                SaveQuestionCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }


        public override bool Validate()
        {
            // Starts as valid and is cleared by any failing check; the details' own rules and the
            // permit rule are both checked.
            bool isValid = true;

            if (ChecklistDetails != null)
            {
                isValid &= ChecklistDetails.Validate();
                // A question that requires a permit must have at least one permit wrapper
                // selected; an unloaded list also fails, and an alert explains why.
                if (ChecklistDetails.IsPermitRequired && (_permitTypeList == null || !_permitTypeList.Any(x => x.IsSelected) || _permitTypeList == null))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Atleast one permit must be selected.");
                }
            }

            // base.Validate is evaluated first and always, so registered property errors such as a
            // missing risk factor still surface when the checks above already failed.
            return base.Validate() && isValid;
        }

        #endregion

        #region Private Methods

        /// <summary>
        ///Add validation for Risk factor drop down
        /// </summary>
        private void AddRiskTypePropertyValidation()
        {
            // The rule returns the message while no risk factor is chosen and null once one is,
            // with null meaning valid.
            AddPropertyValidation(() => SelectedRiskFactor, () => SelectedRiskFactor == null ? Messages.RiskFactorMandatory : null);
        }

        private void SetIsOfficeApprovalRequired()
        {
            // LowRisk forces approval off and locks it, LowRiskNotCovered keeps the user's value
            // and unlocks it outside view mode, and HighRiskOperatorControlled forces approval on
            // and locks it. Any other id leaves both unchanged.
            if (SelectedRiskFactor != null && ChecklistDetails != null)
            {
                if (SelectedRiskFactor.MlaIdRiskFactor == EnumsHelper.GetKeyValue(COWRiskFactor.LowRisk))
                {
                    ChecklistDetails.IsOfficeApprovalRequired = false;
                    IsOfficeApprovalEnabled = false;
                }
                else if (SelectedRiskFactor.MlaIdRiskFactor == EnumsHelper.GetKeyValue(COWRiskFactor.LowRiskNotCovered))
                {
                    IsOfficeApprovalEnabled = !IsInViewMode;
                }
                else if (SelectedRiskFactor.MlaIdRiskFactor == EnumsHelper.GetKeyValue(COWRiskFactor.HighRiskOperatorControlled))
                {
                    ChecklistDetails.IsOfficeApprovalRequired = true;
                    IsOfficeApprovalEnabled = false;
                }
            }
            else
            {
                // With no risk factor or no details loaded yet, the choice is editable unless in
                // view mode.
                IsOfficeApprovalEnabled = !IsInViewMode;
            }
        }

        private void SetStartMarkDirty()
        {
            // Forwards to the details view model, and does nothing before ChecklistDetails exists.
            if (_checklistDetails != null)
            {
                _checklistDetails.SetStartMarkDirty();
            }
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, and the values from an earlier refresh stay in
            // place.
            if (parameter is MarineMaintenanceParameter)
            {
                var param = parameter as MarineMaintenanceParameter;

                if (param != null)
                {
                    _checklistId = param.ChecklistId;
                    _parentId = param.ParentId;
                    OnSaveRefreshList = param.OnSaveAction;
                    IsInViewMode = param.IsInViewMode;
                }
            }
        }

        private void SetTitle()
        {
            // View mode takes precedence; otherwise a blank checklist id gives "Add Question" and
            // any id gives "Edit Question".
            if (IsInViewMode)
            {
                Title = "View Question";
            }
            else
            {
                Title = string.IsNullOrWhiteSpace(_checklistId) ? "Add Question" : "Edit Question";
            }
        }

        private void InitialiseChecklistDetails()
        {
            // Creates the details only once, so a repeated refresh keeps the current object and
            // its edits.
            if (ChecklistDetails == null)
            {
                ChecklistDetails = new COWChecklistMaintainerResponseViewModel(NavigationContext, false);
                ChecklistDetails.PropertyChanged += ChecklistDetailPropertyChanged;
            }
        }

        /// <summary>
        /// Any property change on the details may change IsDirty, which CanSaveQuestion reads.
        /// </summary>
        private void ChecklistDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private async Task GetChecklistDetailsAsync(CancellationToken token)
        {
            EvraTo.Contracts.Custom.PlannedMaintenance.COWChecklistMaintainerResponse response = null;
            AddIsBusy();
            // On cancellation, response stays null and the current ChecklistDetails is kept
            // unchanged.
            try
            {
                response = await VMService.DataService.MaintainerService.GetCOWChecklistMaintainerDetailById(_checklistId, token);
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
                ChecklistDetails = new COWChecklistMaintainerResponseViewModel(response, NavigationContext);
                ChecklistDetails.PropertyChanged += ChecklistDetailPropertyChanged;

                // GetPermitsList ran before these details existed, so the stored links are applied
                // now. For example, links with EpmIds A and B select exactly the wrappers
                // identified A and B.
                if (ChecklistDetails.Entity != null && ChecklistDetails.Entity.LinkedPermitDetail != null && ChecklistDetails.Entity.LinkedPermitDetail.Any())
                {
                    OnEpermitsSelected(ChecklistDetails.Entity.LinkedPermitDetail.Select(x => x.EpmId).ToList());
                }
            }
        }

        private async Task GetRiskFactorsList(CancellationToken cancelToken)
        {
            // Asks only for the COWRiskFactor lookup code; when nothing comes back or the call is
            // cancelled, RiskFactors keeps its previous value.
            AddIsBusy();
            var request = new MaintenanceAttributeDetailRequest
            {
                LookupCodes = new List<string> { EnumsHelper.GetKeyValue(MaintenanceAttributeLookupCode.COWRiskFactor) }
            };
            List<MaintenanceAttributeLookup> result = null;
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetMaintenanceAttributeDetail(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                RiskFactors = new List<WorkPlanningRiskFactorDetails>();
                foreach (var item in result)
                {
                    // AttributeName must hold an integer, because Convert.ToInt32 throws on
                    // non-numeric text and gives 0 for null.
                    RiskFactors.Add(new WorkPlanningRiskFactorDetails
                    {
                        RiskFactor = Convert.ToInt32(item.AttributeName),
                        RiskFactorDescription = item.AttributeDescription,
                        MlaIdRiskFactor = item.AttributeId
                    });
                }
                if (ChecklistDetails != null && !string.IsNullOrWhiteSpace(ChecklistDetails.RiskFactor))
                {
                    // Goes through the SelectedRiskFactor setter, which writes the id back to the
                    // details and recomputes the office-approval lock.
                    SelectedRiskFactor = RiskFactors.FirstOrDefault(x => x.MlaIdRiskFactor == ChecklistDetails.RiskFactor);
                }
            }
        }

        private async Task GetNewChecklistReferenceNumberAsync(CancellationToken token)
        {
            // Stays 0 if the call is cancelled, and then RefNo is written as "0".
            int res = 0;

            AddIsBusy();
            try
            {
                res = await VMService.DataService.MaintainerService.GetNewChecklistReferenceNumber(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (ChecklistDetails != null)
            {
                ChecklistDetails.RefNo = res.ToString();
            }
        }
        #endregion

        #region Command Methods

        private bool CanSaveQuestion()
        {
            // Save is enabled only when details exist and either they or the shared navigation
            // context hold unsaved changes.
            return ChecklistDetails != null && (ChecklistDetails.IsDirty || (NavigationContext != null && NavigationContext.IsDirty));
        }

        private void SaveQuestion()
        {
            // Validate raises its own alerts; the save starts only when every check passes.
            if (Validate())
            {
                SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            // Taken before saving so that the check after the save sees a cancellation that
            // happened during it.
            var token = GetCurrentCancellationToken();
            // Both merges must run before Save, because Save persists the entity as it stands at
            // that moment.
            SetPermitListForSave();
            SetVesselTypeMappingForSave();
            AddIsBusy();
            try
            {
                await ChecklistDetails.Save();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Save swallows its own cancellation. The dialog's cleanup cancels both the save and
            // this token, so a cancelled save is not reported as saved.
            if (token.IsCancellationRequested)
            {
                return;
            }

            // The alert, the close and then the caller's callback happen only on a save that was
            // not cancelled.
            VMService.DialogService.AlertOnUI(MessageType.Success, "Question Saved Successfully.");
            CloseAfterSave();
            if (OnSaveRefreshList != null)
            {
                OnSaveRefreshList();
            }
        }
        #endregion

        #region E-Permit Methods

        private async Task GetPermitsList(CancellationToken token)
        {
            AddIsBusy();
            // Starts as an empty list, and an empty request asks for the full hierarchy.
            List<VesselEPermitHierarchyResponse> permits = new List<VesselEPermitHierarchyResponse>();
            VesselEPermitHierarchyRequest request = new VesselEPermitHierarchyRequest();
            try
            {
                permits = await VMService.DataService.VesselJSAService.GetVesselEPermitHierarchy(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (permits != null && permits.Any())
            {
                PermitTypeList = new SpecialisedObservableCollection<SymptomsWrapper<Lookup>>(NavigationContext);
                foreach (var permit in permits)
                {
                    // Pre-selected when the current entity already links that parent id; on the
                    // first refresh of a new question no details exist yet, so nothing starts
                    // selected.
                    SymptomsWrapper<Lookup> tempPermit = new SymptomsWrapper<Lookup>()
                    {
                        IsSelected = ChecklistDetails != null && ChecklistDetails.Entity != null && ChecklistDetails.Entity.LinkedPermitDetail != null &&
                        ChecklistDetails.Entity.LinkedPermitDetail.Any(rp => rp.EpmId == permit.EpmParentId),
                        Symptom = new Lookup
                        {
                            Identifier = permit.EpmParentId,
                            Description = permit.EpmParentName
                        },
                        OnSelected = OnPermitSelectionChanged
                    };
                    PermitTypeList.Add(tempPermit);
                }
            }
            // Runs even when no permits came back, so SelectedPermits is always created and reset.
            SetSelectedPermits();
        }

        /// <summary>
        /// Called by a wrapper when its tick changes; it marks the form dirty, rebuilds
        /// SelectedPermits and re-queries Save.
        /// </summary>
        private void OnPermitSelectionChanged()
        {
            AddIsDirty();
            SetSelectedPermits();
            RaiseCommandChanges();
        }

        private void SelectRecommendedPermits()
        {
            // Opens the shared e-permit dialog in multi-select mode with the currently ticked ids,
            // and the dialog reports its choice back through OnEpermitsSelected.
            var temp = new PMSNavigationParameter
            {
                ParentId = ID,
                IsCreateEPermit = false,
                OnEpermitsSelected = OnEpermitsSelected,
                IsMultiSelectEnabled = true,
                SelectedPermitTypes = FetchSelectedPermits(),
                IsInViewMode = IsInViewMode
            };
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddVesselEPermitDialog(NavigationContext, temp);
        }

        private List<string> FetchSelectedPermits()
        {
            // Returns null rather than an empty list when the permit list never loaded.
            return _permitTypeList != null
                ? _permitTypeList.Where(permit => permit.IsSelected).Select(permit => permit.Symptom.Identifier).ToList()
                : null;
        }

        private void OnEpermitsSelected(List<string> permitTypes)
        {
            // Replaces the whole selection, so a wrapper ends selected only if its id is in the
            // list. A null list or an empty permit list leaves the ticks as they are.
            if (permitTypes != null && _permitTypeList != null && _permitTypeList != null && _permitTypeList.Any())
            {
                _permitTypeList.ForEach(x => x.IsSelected = permitTypes.Any(y => y == x.Symptom.Identifier));
            }
            SetSelectedPermits();
        }

        private void SetSelectedPermits()
        {
            // The collection instance is created once and then cleared and refilled, so bindings
            // keep the same object.
            if (_selectedPermits == null)
            {
                SelectedPermits = new SpecialisedObservableCollection<COWChecklistLinkedPermitDetail>();
            }
            SelectedPermits.Clear();
            if (_permitTypeList != null && _permitTypeList.Any(permit => permit.IsSelected))
            {
                // Entries are added in PermitTypeList order and carry only id and name, with no
                // MmaId.
                foreach (var permit in _permitTypeList)
                {
                    if (permit.IsSelected)
                    {
                        SelectedPermits.Add(new COWChecklistLinkedPermitDetail
                        {
                            EpmId = permit.Symptom.Identifier,
                            PermitName = permit.Symptom.Description
                        });
                    }
                }
            }
            if (_permitTypeList != null)
            {
                // Keeps the list's own selected count equal to the number of ticked wrappers, and
                // 0 when none are ticked.
                _permitTypeList.SelectedItemCount = _permitTypeList.Count(permit => permit.IsSelected);
            }
        }

        private void SetPermitListForSave()
        {
            var temppermitDetails = new List<COWChecklistLinkedPermitDetail>();
            // Does nothing when there is no selection and no stored link, which leaves the
            // entity's links untouched.
            if (SelectedPermits != null && (SelectedPermits.Any() || (ChecklistDetails.Entity.LinkedPermitDetail != null && ChecklistDetails.Entity.LinkedPermitDetail.Any())))
            {
                if (ChecklistDetails.Entity.LinkedPermitDetail != null && ChecklistDetails.Entity.LinkedPermitDetail.Any())
                {
                    var newPermitsToAdd = new List<COWChecklistLinkedPermitDetail>();
                    if (!ChecklistDetails.IsPermitRequired)
                    {
                        // When permits are not required, every existing link is marked deleted,
                        // whatever is ticked.
                        ChecklistDetails.Entity.LinkedPermitDetail.ForEach(x => x.IsDeleted = true);
                    }
                    else
                    {
                        ChecklistDetails.Entity.LinkedPermitDetail.ForEach(x =>
                        {
                            // Only stored links, those with an MmaId, that are no longer ticked
                            // are marked deleted.
                            if (!string.IsNullOrWhiteSpace(x.MmaId) && !SelectedPermits.Any(y => x.EpmId == y.EpmId))
                            {
                                x.IsDeleted = true;
                            }
                        });
                        SelectedPermits.ForEach(x =>
                        {
                            // A ticked permit is appended only when no link with that EpmId
                            // exists, so duplicates are not added.
                            if (!ChecklistDetails.Entity.LinkedPermitDetail.Any(y => y.EpmId == x.EpmId))
                            {
                                newPermitsToAdd.Add(x);
                            }
                        });
                        if (newPermitsToAdd != null && newPermitsToAdd.Any())
                        {
                            ChecklistDetails.Entity.LinkedPermitDetail.AddRange(newPermitsToAdd);
                        }
                    }
                }
                else
                {
                    // With no stored links, the selection is copied in as new links.
                    ChecklistDetails.Entity.LinkedPermitDetail = SelectedPermits.ToList();
                }
            }
            if (ChecklistDetails.Entity.LinkedPermitDetail != null && ChecklistDetails.Entity.LinkedPermitDetail.Any())
            {
                // Keeps only stored links marked deleted and new links without an MmaId, so
                // unchanged stored links are left out of the save. For example, stored A and B
                // with ticks B and C leave A (deleted) and C (new).
                ChecklistDetails.Entity.LinkedPermitDetail = ChecklistDetails.Entity.LinkedPermitDetail.Where(x => (!string.IsNullOrWhiteSpace(x.MmaId) && x.IsDeleted) || string.IsNullOrWhiteSpace(x.MmaId)).ToList();
            }
        }
        #endregion

        #region Permit To Work Mapping Region

        private void OnIsSelectAllChanged()
        {
            // Before the vessel types load there is nothing to cascade.
            if (_vesselTypes == null)
            {
                return;
            }

            foreach (VesselTypeViewModel vesselType in VesselTypes)
            {
                // Every top-level item and its children take the new select-all value.
                vesselType.ResetVesselTypeAsynchronously(_isSelectAll);

                if (vesselType != null && vesselType.ChildVesselTypes != null && vesselType.ChildVesselTypes.Any())
                {
                    vesselType.ResetChildVesselTypesAsynchronously(_isSelectAll);
                }
            }

            // Passes a newly built VesselTypeViewModel so the shared steps of OnIsSelectedChanged
            // run: recount the flag, mark dirty and re-query Save.
            OnIsSelectedChanged(new VesselTypeViewModel(NavigationContext));
        }

        /// <summary>
        /// This is the callback given to every VesselTypeViewModel. Dirty marking is skipped while
        /// _isInitialLoad is set, so ticking stored mappings during load is not an edit.
        /// </summary>
        private void OnIsSelectedChanged(VesselTypeViewModel selectedItem)
        {
            ResetVesselType(selectedItem);
            UpdateSelectedAllFlag();

            if (!_isInitialLoad)
            {
                AddIsDirty();
            }

            RaiseCommandChanges();
        }

        private void ResetVesselType(VesselTypeViewModel selectedItem)
        {
            if (selectedItem == null)
            {
                return;
            }

            if (_vesselTypes == null)
            {
                return;
            }

            // A parent toggle cascades its own value to itself and its children, while a child
            // toggle recomputes its parent.
            if (selectedItem.IsParent)
            {
                selectedItem.ResetVesselTypeAsynchronously(selectedItem.IsSelected);
                selectedItem.ResetChildVesselTypesAsynchronously(selectedItem.IsSelected);
            }
            else
            {
                SelectParentAndResetVesselType(selectedItem.ParentId);
            }
        }

        private void SelectParentAndResetVesselType(string parentId)
        {
            if (_vesselTypes == null)
            {
                return;
            }

            var parentItem = _vesselTypes.FirstOrDefault(x => x.VesselTypeId == parentId);

            if (parentItem != null && parentItem.ChildVesselTypes != null && parentItem.ChildVesselTypes.Any())
            {
                var selectedChildItems = parentItem.ChildVesselTypes.Count(x => x.IsSelected);

                // Partial means some but not all children are ticked. For example, with 3
                // children, 2 ticked is partial and unticks the parent, 3 ticked ticks the parent
                // and all children, and 0 ticked changes nothing here.
                parentItem.IsGroupItemSelected = (selectedChildItems > 0) && (selectedChildItems != parentItem.ChildVesselTypes.Count);

                if (parentItem.IsGroupItemSelected)
                {
                    parentItem.ResetVesselTypeAsynchronously(false);
                }
                else if (selectedChildItems == parentItem.ChildVesselTypes.Count)
                {
                    parentItem.ResetVesselTypeAsynchronously(true);
                    parentItem.ResetChildVesselTypesAsynchronously(true);
                }
            }
        }

        private void UpdateSelectedAllFlag()
        {
            if (_vesselTypes == null)
            {
                return;
            }

            // Counts every top-level item plus each of its direct children. For example, 2 parents
            // with 3 children each give 8, and all 8 must be ticked for select-all.
            var totalChildItemCount = _vesselTypes.Count;
            var totalSelectedChildItemCount = 0;

            foreach (VesselTypeViewModel vesselType in _vesselTypes)
            {
                if (vesselType.IsSelected)
                {
                    totalSelectedChildItemCount++;
                }

                if (vesselType.ChildVesselTypes != null && vesselType.ChildVesselTypes.Any())
                {
                    totalChildItemCount += vesselType.ChildVesselTypes.Count;
                    totalSelectedChildItemCount += vesselType.ChildVesselTypes.Count(c => c.IsSelected);
                }
            }

            // An empty collection gives 0 of 0, which sets the flag to true.
            _isSelectAll = (totalSelectedChildItemCount == totalChildItemCount);

            // Raised by hand because the backing field was set directly to avoid
            // OnIsSelectAllChanged.
            RaisePropertyChanged(() => IsSelectAll);
        }

        #endregion

        #region Vessel Type Region

        /// <summary>
        /// Gets the vessel type list.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        private async Task GetVesselTypeList(CancellationToken token)
        {
            AddIsBusy();

            List<VesselGeneralTypeDetails> vesselGeneralTypes = new List<VesselGeneralTypeDetails>();

            try
            {
                vesselGeneralTypes = await VMService.DataService.SSMarineAPI.GetVesselTypeList(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselGeneralTypes != null && vesselGeneralTypes.Any())
            {
                // Set only while the tree is built and stored mappings are ticked, so
                // OnIsSelectedChanged does not mark the form dirty during that time.
                _isInitialLoad = true;

                // Items are made read-only in view mode, and each one reports its toggles to
                // OnIsSelectedChanged.
                VesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>(NavigationContext, vesselGeneralTypes.Select(x =>
                      new VesselTypeViewModel(NavigationContext, OnIsSelectedChanged, x)
                      {
                          IsSelectionEnable = !IsInViewMode
                      }));

                SetMappedVesselTypes();

                _isInitialLoad = false;
            }
            else
            {
                // A cancelled or empty load still gives an empty collection, so later code sees an
                // empty list rather than null.
                VesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Sets the mapped vessel types.
        /// </summary>
        private void SetMappedVesselTypes()
        {
            // Ticks items only when the entity carries mappings; a new question leaves everything
            // unticked.
            if (VesselTypes != null && VesselTypes.Any() && ChecklistDetails != null && ChecklistDetails.Entity != null
                && ChecklistDetails.Entity.VesselTypeMapping != null && ChecklistDetails.Entity.VesselTypeMapping.Any())
            {
                VesselTypes.ToList().ForEach(v => { SetChildVesselTypeData(v); });
            }
        }

        private void SetChildVesselTypeData(VesselTypeViewModel parent)
        {
            if (parent != null && parent.ChildVesselTypes != null && parent.ChildVesselTypes.Any())
            {
                foreach (var child in parent.ChildVesselTypes)
                {
                    // A match needs both the child's own id (VtyId) and its parent's id (VgtId);
                    // the recursion then handles deeper levels.
                    child.IsSelected = ChecklistDetails.Entity.VesselTypeMapping.Any(x => x.VtyId == child.VesselTypeId && x.VgtId == child.ParentId);
                    SetChildVesselTypeData(child);
                }
            }
        }

        /// <summary>
        /// Marks every stored mapping deleted first, and AddSelectedVesselTypesToSharedObject then
        /// revives the ticked ones, so only unticked stored mappings stay deleted.
        /// </summary>
        public void SetVesselTypeMappingForSave()
        {
            if (ChecklistDetails != null && ChecklistDetails.Entity != null)
            {
                // A question with no mappings gets an empty list, so the additions below have
                // somewhere to go.
                if(ChecklistDetails.Entity.VesselTypeMapping == null)
                {
                    ChecklistDetails.Entity.VesselTypeMapping = new List<MarineVesselTypeMapping>();
                }

                ChecklistDetails.Entity.VesselTypeMapping.ForEach(t => t.IsDeleted = true);
                AddSelectedVesselTypesToSharedObject();
            }            
        }

        private void AddSelectedVesselTypesToSharedObject()
        {
            if (ChecklistDetails != null && ChecklistDetails.Entity != null && ChecklistDetails.Entity.VesselTypeMapping != null && _vesselTypes != null &&
                _vesselTypes.Any())
            {
                // Only ticked children are saved; a parent's own tick is not stored as a mapping.
                foreach (var vesselType in _vesselTypes.Where(v => v.ChildVesselTypes != null && v.ChildVesselTypes.Any(c => c.IsSelected)))
                {
                    foreach (var selectedChildType in vesselType.ChildVesselTypes.Where(c => c.IsSelected))
                    {
                        if (ChecklistDetails.Entity.VesselTypeMapping.Any(v => v.VgtId == selectedChildType.ParentId && v.VtyId == selectedChildType.VesselTypeId))
                        {
                            var pmsMapping = ChecklistDetails.Entity.VesselTypeMapping.FirstOrDefault(v => v.VgtId == selectedChildType.ParentId && v.VtyId == selectedChildType.VesselTypeId);
                            if (pmsMapping != null)
                            {
                                // Reviving the existing row keeps its identity rather than adding
                                // a duplicate.
                                pmsMapping.IsDeleted = false;
                            }
                        }
                        else
                        {
                            // A new row is tied to this question through QudId and marked with the
                            // Question association type.
                            ChecklistDetails.Entity.VesselTypeMapping.Add(new MarineVesselTypeMapping
                            {
                                VgtId = selectedChildType.ParentId,
                                VtyId = selectedChildType.VesselTypeId,
                                SourceId = ChecklistDetails.QudId,
                                VlkAssociationTypeId = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.MarineVesselTypeMapping.Question)
                            });
                        }
                    }
                }
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Cleans up the view model.
        /// </summary>
        public override void Cleanup()
        {
            // Clearing the field lets a later access of SaveQuestionCommand build a new command.
            if (_saveQuestionCommand != null)
            {
                _saveQuestionCommand = null;
            }
            if (_checklistDetails != null)
            {
                // Unhooks the handler before cleaning up the details, so the details no longer
                // call back into this view model.
                ChecklistDetails.PropertyChanged -= ChecklistDetailPropertyChanged;
                _checklistDetails.Cleanup();
                _checklistDetails = null;
            }

            if (_riskFactors != null)
            {
                _riskFactors = null;
            }

            if (_selectedRiskFactor != null)
            {
                _selectedRiskFactor = null;
            }
            // Runs last, after this class has released its own objects.
            base.Cleanup();
        }


        #endregion

        #region Private Members
        private string _checklistId;
        private string _parentId;
        private DummyChecklistMaintainerResponseViewModel _selectedItem;
        private int _referenceNumber;
        /// <summary>
        /// True only while GetVesselTypeList builds and ticks the tree; it suppresses dirty marking
        /// in OnIsSelectedChanged.
        /// </summary>
        private bool _isInitialLoad;

        private COWChecklistMaintainerResponseViewModel _checklistDetails;
        private SpecialisedObservableCollection<SymptomsWrapper<Lookup>> _permitTypeList;
        private SpecialisedObservableCollection<COWChecklistLinkedPermitDetail> _selectedPermits;
        private List<WorkPlanningRiskFactorDetails> _riskFactors;
        private WorkPlanningRiskFactorDetails _selectedRiskFactor;
        private bool _isOfficeApprovalEnabled;

        private RelayCommand _saveQuestionCommand;
        private RelayCommand _selectRecommendedPermitsCommand;
        private bool _isInViewMode;
        private SpecialisedObservableCollection<VesselTypeViewModel> _vesselTypes;
        private bool _isSelectAll;
        #endregion
    }
}
