/*
 * Backs a dialog that adds, edits or views one inspection type, depending on the id and view flag
 * passed to RefreshAsync. RefreshAsync reads the parameter, loads the detail record (or creates an
 * empty one when no id is given), and only then builds a fixed tab collection around that shared
 * detail model. Tabs report edits back through RaiseCommandChanges, which re-evaluates the save
 * command across the detail model and every tab. Saving runs in stages: validate, confirm for
 * existing records, copy tab data into the entity, save the details, and then, once the detail
 * model raises SaveExecuted, save vessel mappings and role/rank associations before broadcasting a
 * refresh and closing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModel.InspectionMaintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Fields and tabs are created lazily and reused across refreshes; Cleanup releases the detail
    /// model and most tabs.
    /// </summary>
    public class AddEditInspectionTypeViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// A blank or whitespace id means add mode: the title stays "Add Inspection Type", nothing
        /// is loaded, and saving skips the confirmation prompt.
        /// </summary>
        private string _vrpId;
        private string _parentId;
        private InspectionTypeDetailsTabViewModel _detailsTab;
        private InspectionTypeLogTabViewModel _logsTab;
        private InspectionVesselMappingTabViewModel _vesselMappingTab;
        private InspectionVesselTypeMappingTabViewModel _vesselTypeMappingTab;
        private InspectionVesselTypeRestrictionsTabViewModel _restrictionsTab;
        private InspectionTypeQuestionDetailsTabViewModel _questionDetailsTab;
        private InspectionTypeRoleRankMappingTabViewModel _roleRankMappingTab;

        /// <summary>
        /// Chooses which mapping tab is built: the per-vessel tab (also behind a security
        /// permission) when true, the vessel-type tab plus its synchronisation callbacks when
        /// false.
        /// </summary>
        private bool _vesselMappingEnabled;
        private bool _showVesselMappingTabSelected;

        #endregion

        #region Properties
        private InspectionTypeMaintainerDetailViewModel _inspectionDetails;
        public InspectionTypeMaintainerDetailViewModel InspectionDetails
        {
            get
            {
                return _inspectionDetails;
            }
            set
            {
                Set(() => InspectionDetails, ref _inspectionDetails, value);
            }
        }

        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        private bool _isInViewMode;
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

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; RaiseCommandChanges checks the backing field so it
                // never creates the command just to raise a change.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The add title is the default; SetDialogTitle replaces it only when an id was supplied.
        /// </summary>
        public AddEditInspectionTypeViewModel()
            : base("Add Inspection Type", "Add Inspection Type", null)
        {
            if (IsInDesignMode) { }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Order matters: the title and the load both read _vrpId set by ExtractParameters, and
        /// tabs need the loaded detail model. If the load is cancelled on the first call, the
        /// detail model stays null and no tabs are built.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            SetDialogTitle();
            await GetInspectionTypeMaintainerDetailsById();
            if (_inspectionDetails != null)
            {
                InitialiseTabItems();
            }
        }

        /// <summary>
        /// Passed as a callback to the detail model and to most tabs, so any edit in them
        /// re-queries CanSave.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// isValid is placed last in the &amp;&amp; so every visible tab's Validate still runs
        /// after an earlier failure; hidden tabs count as valid. Example: tabs [visible valid,
        /// hidden invalid, visible invalid] give false, and both visible tabs were validated.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (_items != null && _items.Any())
            {
                _items.ToList().ForEach(tab => { isValid = (tab.IsVisible == false || (tab.IsVisible == true && tab.Validate())) && isValid; });
            }
            return base.Validate() && isValid;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Any other parameter type, or null, leaves all fields at their previous values, which on
        /// first use means add mode with vessel-type mapping.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is MarineMaintenanceParameter)
            {
                var param = parameter as MarineMaintenanceParameter;

                if (param != null)
                {
                    _vrpId = param.VrpId;
                    _parentId = param.ParentId;
                    IsInViewMode = param.IsInViewMode;
                    _vesselMappingEnabled = param.VesselMappingEnabled;
                    _showVesselMappingTabSelected = param.ShowVesselMappingTabSelected;
                }
            }
        }

        private void SetDialogTitle()
        {
            if (!string.IsNullOrWhiteSpace(_vrpId))
            {
                Title = IsInViewMode ? "View Inspection Type" : "Edit Inspection Type";
            }
        }

        /// <summary>
        /// Each tab is created only when its field is null, so repeated refreshes reuse the same
        /// instances and keep the view mode they were built with.
        /// </summary>
        private void InitialiseTabItems()
        {
            if (_detailsTab == null)
            {
                _detailsTab = new InspectionTypeDetailsTabViewModel(this.NavigationContext, _inspectionDetails) { IsInViewMode = this.IsInViewMode, IsVisible = true };
            }

            if (_questionDetailsTab == null)
            {
                _questionDetailsTab = new InspectionTypeQuestionDetailsTabViewModel(this.NavigationContext, _inspectionDetails, this.IsInViewMode, RaiseCommandChanges) { IsVisible = true };
            }

            if (_vesselMappingEnabled)
            {
                // Without this permission neither mapping tab exists, and Items falls through to
                // the collection without any mapping tab.
                if (VMService.ModuleService.GetSecurityKey("MarineMaintenance", "D0D8116F-48EE-454C-9E45-522EEA27F7E7").Permission)
                {
                    if (_vesselMappingTab == null)
                    {
                        _vesselMappingTab = new InspectionVesselMappingTabViewModel(this.NavigationContext, _inspectionDetails, this.IsInViewMode, RaiseCommandChanges);
                    }
                }
            }
            else
            {
                if (_vesselTypeMappingTab == null)
                {
                    // These callbacks keep the restrictions tab in step with the vessel types
                    // selected here; the per-vessel tab has no such link.
                    _vesselTypeMappingTab = new InspectionVesselTypeMappingTabViewModel(this.NavigationContext, _inspectionDetails, this.IsInViewMode, RaiseCommandChanges)
                    {
                        CollectionChanged = CollectionChanged,
                        OnTabInitialised = MappingTabInitialised
                    };
                }
            }

            if (_restrictionsTab == null)
            {
                _restrictionsTab = new InspectionVesselTypeRestrictionsTabViewModel(this.NavigationContext, _inspectionDetails, this.IsInViewMode, RaiseCommandChanges);
                // The restrictions tab is refreshed with no parameter right after creation, unlike
                // the other tabs.
                _restrictionsTab.Refresh(null);
            }

            if (_logsTab == null)
            {
                _logsTab = new InspectionTypeLogTabViewModel(this.NavigationContext, _vrpId) { IsVisible = true };
            }

            if (_roleRankMappingTab == null)
            {
                _roleRankMappingTab = new InspectionTypeRoleRankMappingTabViewModel(this.NavigationContext, _inspectionDetails, this.IsInViewMode, RaiseCommandChanges);
            }

            // Items is built only once; the tab order is the same in all three branches apart from
            // the optional mapping tab in third place.
            if (this._items == null)
            {
                if (_vesselTypeMappingTab != null)
                {
                    Items = new TabCollectionViewModel(NavigationContext, true, _detailsTab, _questionDetailsTab, _vesselTypeMappingTab, _roleRankMappingTab, _restrictionsTab, _logsTab);
                }
                else if (_vesselMappingTab != null)
                {
                    Items = new TabCollectionViewModel(NavigationContext, true, _detailsTab, _questionDetailsTab, _vesselMappingTab, _roleRankMappingTab, _restrictionsTab, _logsTab);
                    // The request to open on the vessel mapping tab is applied only here, so it
                    // takes effect on the first build only.
                    _vesselMappingTab.IsSelected = _showVesselMappingTabSelected;
                }
                else
                {
                    Items = new TabCollectionViewModel(NavigationContext, true, _detailsTab, _questionDetailsTab, _roleRankMappingTab, _restrictionsTab, _logsTab);
                }
            }

            // Runs after Items exists so visibility reflects the loaded VrpApplicableFor value; it
            // is also wired to ApplicableForIdChanged for later edits.
            SetVesselMappingTabVisibility();
        }

        /// <summary>
        /// Raised by the vessel-type mapping tab once it has initialised, so the restriction list
        /// is fetched after the mapping data is available.
        /// </summary>
        private void MappingTabInitialised()
        {
            if (_restrictionsTab != null)
            {
                _restrictionsTab.GetRestrictionList();
            }
        }

        /// <summary>
        /// Order matters: the selection is copied first, then the count and group list are computed
        /// from it, and only then are restrictions removed and their enabled state recalculated.
        /// </summary>
        private void CollectionChanged()
        {
            if (_restrictionsTab != null && _vesselTypeMappingTab != null)
            {
                _restrictionsTab.SelectedVesselTypes = _vesselTypeMappingTab.SelectedVesselTypes;
                _restrictionsTab.SelectedVesselTypesCount = _vesselTypeMappingTab.GetVesselTypeCount(_restrictionsTab.SelectedVesselTypes);
                _restrictionsTab.SetVesselTypesGroupList();
                _restrictionsTab.RemoveRestrictions();
                _restrictionsTab.SetRestrictionEnabled();
            }
        }

        /// <summary>
        /// AddIsBusy is paired with RemoveIsBusy in finally, so the busy indicator is cleared on
        /// success, cancellation or any other exception.
        /// </summary>
        private async Task GetInspectionTypeMaintainerDetailsById()
        {
            InspectionTypeMaintainerDetail entity = null;

            AddIsBusy();

            // The previous token is released before a new one is created, so each load runs with
            // its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                if (!string.IsNullOrWhiteSpace(_vrpId))
                {
                    // On OperationCanceledException the method returns at once, leaving
                    // InspectionDetails as it was and skipping the event wiring below.
                    entity = await VMService.DataService.MaintainerService.GetInspectionTypeMaintainerDetailsById(_vrpId, token);
                }
            }
            catch (OperationCanceledException) { return; }
            finally { RemoveIsBusy(); }

            // If no id was given, entity stays null and a new, empty detail model is made for the
            // add path.
            if (entity != null)
            {
                this.InspectionDetails = new InspectionTypeMaintainerDetailViewModel(entity, this.NavigationContext, false) { ExternalChanges = RaiseCommandChanges };
            }
            else
            {
                this.InspectionDetails = new InspectionTypeMaintainerDetailViewModel(this.NavigationContext, false) { ExternalChanges = RaiseCommandChanges };
                // Marks the empty model as a new record added from this dialog.
                this.InspectionDetails.IsAddInspectionThroughApplication = true;
            }

            if (_inspectionDetails != null)
            {
                // Handlers are attached before SetStartMarkDirty so the model starts from its
                // dirty baseline with listeners already in place.
                _inspectionDetails.PropertyChanged += OnPropertyChanged;
                _inspectionDetails.ApplicableForIdChanged += SetVesselMappingTabVisibility;
                _inspectionDetails.IntervalApplicableChanged += IntervalApplicableChanges;
                _inspectionDetails.SaveExecuted += SaveExecuted;
                InspectionDetails.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// When interval applicability changes, both interval unit selections on the details tab
        /// are cleared.
        /// </summary>
        private void IntervalApplicableChanges()
        {
            if (_detailsTab != null)
            {
                _detailsTab.SelectedInitialIntervalUnit = null;
                _detailsTab.SelectedDefIntervalUnit = null;
            }
        }

        /// <summary>
        /// Does nothing until the restrictions tab exists. Whichever mapping tab exists is shown
        /// together with the restrictions tab only when VrpApplicableFor is "V"; any other value,
        /// or no detail model, hides both.
        /// </summary>
        private void SetVesselMappingTabVisibility()
        {
            if (_restrictionsTab != null)
            {
                if (_vesselTypeMappingTab != null)
                {
                    if (InspectionDetails != null && InspectionDetails.VrpApplicableFor == "V")
                    {
                        _vesselTypeMappingTab.IsVisible = true;
                        _restrictionsTab.IsVisible = true;
                    }
                    else
                    {
                        _vesselTypeMappingTab.IsVisible = false;
                        _restrictionsTab.IsVisible = false;
                    }
                }

                if (_vesselMappingTab != null)
                {
                    if (InspectionDetails != null && InspectionDetails.VrpApplicableFor == "V")
                    {
                        _vesselMappingTab.IsVisible = true;
                        _restrictionsTab.IsVisible = true;
                    }
                    else
                    {
                        _vesselMappingTab.IsVisible = false;
                        _restrictionsTab.IsVisible = false;
                    }
                }
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// e.Data carries the save outcome from the detail model: true starts the follow-up saves
        /// without awaiting them, while false or a null argument shows an error alert.
        /// </summary>
        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                var t = SaveExecutedAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save inspection type.");
            }
        }

        /// <summary>
        /// Vessel mappings are saved first because they need NewVrpId produced by the detail save;
        /// the association save then closes the dialog.
        /// </summary>
        private async Task SaveExecutedAsync()
        {
            if (_vesselMappingEnabled && _vesselMappingTab != null)
            {
                await SaveVesselMappingTab();
            }

            await SaveMarineMaintainerAssociation();
        }

        private async Task SaveVesselMappingTab()
        {
            AddIsBusy();
            // The id passed is NewVrpId, the one the detail save produced.
            await _vesselMappingTab.SaveVesselMappingTab(InspectionDetails.NewVrpId);
            RemoveIsBusy();
        }

        private async Task SaveMarineMaintainerAssociation()
        {
            // Requires a non-blank VrpId; otherwise no association is saved, no refresh is
            // broadcast and the dialog stays open.
            if (_roleRankMappingTab != null && InspectionDetails != null && !string.IsNullOrWhiteSpace(InspectionDetails.VrpId))
            {
                AddIsBusy();
                await _roleRankMappingTab.SaveMappedRolesInMarineMaintainerAssociationAsync();
                RemoveIsBusy();

                // Broadcasts true on the "RefreshInspectionType" token through the default
                // MvvmLight messenger so registered listeners can reload.
                Messenger.Default.Send(true, "RefreshInspectionType");

                CloseAfterSave();
            }
        }

        /// <summary>
        /// True when any source has unsaved edits: this model, the detail model, a visible mapping
        /// tab, visible restriction rows that are dirty or new, the question list or any question,
        /// or any mapped role or rank. Hidden mapping and restriction tabs are ignored; question
        /// and role/rank tabs count whatever their visibility.
        /// </summary>
        private bool CanSave()
        {
            return (IsDirty || (_inspectionDetails != null && _inspectionDetails.IsDetailsDirty())
                    || (_vesselTypeMappingTab != null && _vesselTypeMappingTab.IsVisible && _vesselTypeMappingTab.IsTabDirty())
                    || (_vesselMappingTab != null && _vesselMappingTab.IsVisible && _vesselMappingTab.IsTabDirty())
                    || (_restrictionsTab != null && _restrictionsTab.IsVisible && _restrictionsTab.RestrictedVesselTypes != null && _restrictionsTab.RestrictedVesselTypes.Any(x => x.IsDirty || x.IsNew))
                    || (_questionDetailsTab != null && _questionDetailsTab.QuestionList != null && (_questionDetailsTab.QuestionList.IsDirty || _questionDetailsTab.QuestionList.Any(x => x.IsDirty)))
                    || (_roleRankMappingTab != null && _roleRankMappingTab.MappedRolesList != null && _roleRankMappingTab.MappedRolesList.Any(x => x.IsDirty)) || (_roleRankMappingTab != null && _roleRankMappingTab.MappedRanksList != null && _roleRankMappingTab.MappedRanksList.Any(x => x.IsDirty)));
        }

        /// <summary>
        /// Nothing happens if validation fails. Existing records need a Yes in the confirmation
        /// dialog; new records go straight to SetSave and SaveAsync, which runs without being
        /// awaited.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                if (!string.IsNullOrWhiteSpace(_vrpId))
                {
                    VMService.DialogService.Confirm(new DialogParameters
                    {
                        Closed = OnSaveConfirmationClosed,
                        Content = "Any changes in selected inspection type will affect all open inspection report(s) on vessel. Do you want to continue?",
                        OkButtonContent = "Yes",
                        CancelButtonContent = "No",
                    });

                }
                else
                {
                    SetSave();
                    var t = SaveAsync();
                }
            }
        }

        /// <summary>
        /// Only an explicit true proceeds; false or a dismissed dialog (null) leaves everything
        /// unsaved.
        /// </summary>
        private void OnSaveConfirmationClosed(bool? isValid)
        {
            if (isValid == true)
            {
                SetSave();
                var t = SaveAsync();
            }
        }

        /// <summary>
        /// The restriction check runs after SetSave has already copied tab data into the entity;
        /// when it fails the detail save is skipped and the busy indicator is never raised.
        /// </summary>
        private async Task SaveAsync()
        {
            if (_restrictionsTab != null && _restrictionsTab.IsVisible)
            {
                bool isRestrictionsInvalid = _restrictionsTab.CheckRestrictionsInvalid();
                if (isRestrictionsInvalid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Restrictions are added to the not applicable vessel type(s).");
                    return;
                }
            }

            AddIsBusy();

            if (_inspectionDetails != null)
            {
                // Completion of this save is reported through the SaveExecuted event, which drives
                // the remaining steps.
                await _inspectionDetails.Save();
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Copies tab state into the detail entity before saving. Vessel-type mappings and
        /// restrictions are copied only when both tabs exist, each told whether it is visible; the
        /// per-vessel tab is saved separately after the detail save.
        /// </summary>
        private void SetSave()
        {
            if (_inspectionDetails != null)
            {
                _inspectionDetails.SetSave();

                if (_vesselTypeMappingTab != null && _restrictionsTab != null)
                {
                    InspectionDetails.Entity.VesselTypeMapping = _vesselTypeMappingTab.SetSave(_vesselTypeMappingTab.IsVisible);
                    InspectionDetails.Entity.Restrictions = _restrictionsTab.SetSave(_restrictionsTab.IsVisible);
                }

                if (_questionDetailsTab != null)
                {
                    InspectionDetails.Entity.MappedQuestions = _questionDetailsTab.SetSave();
                }
            }
        }

        /// <summary>
        /// Detaches the handlers this view model added for property changes and save completion,
        /// cleans up and drops the tabs, and clears the command so a later access would create a
        /// fresh one.
        /// </summary>
        public override void Cleanup()
        {
            if (_inspectionDetails != null)
            {
                _inspectionDetails.PropertyChanged -= OnPropertyChanged;
                _inspectionDetails.SaveExecuted -= SaveExecuted;
                _inspectionDetails.Cleanup();
                _inspectionDetails = null;
            }

            if (_vesselTypeMappingTab != null)
            {
                _vesselTypeMappingTab.Cleanup();
                _vesselTypeMappingTab = null;
            }

            if (_vesselMappingTab != null)
            {
                _vesselMappingTab.Cleanup();
                _vesselMappingTab = null;
            }


            if (_restrictionsTab != null)
            {
                _restrictionsTab.Cleanup();
                _restrictionsTab = null;
            }

            if (_questionDetailsTab != null)
            {
                _questionDetailsTab.Cleanup();
                _questionDetailsTab = null;
            }

            if (_roleRankMappingTab != null)
            {
                _roleRankMappingTab.Cleanup();
                _roleRankMappingTab = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
