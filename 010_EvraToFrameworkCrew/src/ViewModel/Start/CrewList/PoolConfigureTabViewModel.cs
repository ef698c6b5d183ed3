/*
 * Loads, edits and saves one vessel's planning configuration, along with its mapped policies,
 * checklists, documents, runway templates, OM requirements, TORVALIX approvers, cost centres and
 * CMP cell. Refresh is the entry point. It cancels earlier loads, runs the independent lookups
 * together and then the dependent ones in order, while _isInitialLoad stops loaded values from
 * marking the tab dirty. User edits reach AddIsDirty and RaiseCommandChanges through item
 * callbacks and event handlers, and these re-evaluate the Save, Cancel and log commands. Save
 * validates the rules, gathers the selections into the configuration entity, sends it and, on
 * success, reloads through Refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.OfficeSafetyAnalysis;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.VesselApproval;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Tab view model whose Refresh parameter is the selected vessel hierarchy item; the base is
    /// built with the title "CONFIGURE".
    /// </summary>
    public class PoolConfigureTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region private fields

        /// <summary>
        /// Copy of the vessel's forward-planning flag taken at the end of each Refresh. Save
        /// compares the current flag against it to decide whether the TBA slot check is needed.
        /// </summary>
        private bool _isForwardPlanningFlag;
        /// <summary>
        /// True for the whole of Refresh. While set, the CMP cell setter, OM template ticks and
        /// mobilisation checklist ticks do not mark the tab dirty, and GetValuesFromAttributeDef
        /// only loads during this window.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Raised while OM templates are fetched or their ticks are reapplied, so
        /// OnIsSelectedChanged does not count those programmatic ticks as user edits.
        /// </summary>
        private bool _isDataLoading;
        /// <summary>
        /// Set by ExtractParameters only when a vessel was already loaded and the new parameter
        /// names a different one. InitVesselPoolConfigurationCollection then discards the old rule
        /// collection.
        /// </summary>
        private bool _isVesselSelectionChanged;
        /// <summary>
        /// Rule set name recorded from the chosen pool type or the loaded configuration. Save
        /// writes it as ConfigurationType unless a rule was changed by the user.
        /// </summary>
        private string _configureType;
        /// <summary>
        /// Identifier of the loaded vessel. It is null when the parameter has no entity, and most
        /// loaders and the log command do nothing in that case.
        /// </summary>
        private string _vesselId;
        private string _vesselName;
        /// <summary>
        /// BitValue of each ticked OM template as an int, rebuilt by SetOMRequirementSelected. Save
        /// copies this list into the entity's OMRequirementTemplates.
        /// </summary>
        List<int> _selectedOMRequirementsList;
        /// <summary>
        /// Cache of the table attributes for the SFC and OM tables. It is fetched only while null,
        /// so later refreshes reuse the first result.
        /// </summary>
        List<TableAttribute> _tableAtrributesForTableNameList;
        /// <summary>
        /// Last Refresh parameter; SetViewModel stamps the tab name on it, and Cleanup cleans it
        /// up.
        /// </summary>
        private UserVesselHierarchyItem _vesselHierarchyItem;
        #endregion

        #region public properties

        /// <summary>
        /// Planning rules of the vessel. The collection is kept across refreshes of the same vessel
        /// and rebuilt only when the vessel changes or after Cleanup.
        /// </summary>
        private VesselPoolConfigurationCollection _vesselPoolConfigurationCollection;
        public VesselPoolConfigurationCollection VesselPoolConfigurationCollection
        {
            get { return _vesselPoolConfigurationCollection; }
            set
            {
                Set(() => VesselPoolConfigurationCollection, ref _vesselPoolConfigurationCollection, value);
            }
        }

        /// <summary>
        /// Configuration view model for the vessel, replaced on every load. Its Entity is the
        /// object Save fills and sends.
        /// </summary>
        private VesselPlanningConfigurationViewModel _planningHorizonAndNANDetails;
        public VesselPlanningConfigurationViewModel PlanningHorizonAndNANDetails
        {
           get { return _planningHorizonAndNANDetails; }
           set
           {
               Set(() => PlanningHorizonAndNANDetails, ref _planningHorizonAndNANDetails, value);
           }
        }

        /// <summary>
        /// Contract length units built once from the ContractLengthUnit enum by GetExtensionUnits.
        /// </summary>
        private List<Lookup> _contractlengthUnits;
        public List<Lookup> ContractlengthUnits
        {
            get { return _contractlengthUnits; }
            set
            {
                Set(() => ContractlengthUnits, ref _contractlengthUnits, value);
            }
        }

        /// <summary>
        /// Pool types fetched once; SetPlanningPoolTypeListAsync skips the call while the list has
        /// entries.
        /// </summary>
        private List<Lookup> _planningPoolTypeList;
        public List<Lookup> PlanningPoolTypeList
        {
            get { return _planningPoolTypeList; }
            set { Set(() => PlanningPoolTypeList, ref _planningPoolTypeList, value); }
        }

        /// <summary>
        /// Choosing a pool type replaces the rules with that type's template rules.
        /// </summary>
        private Lookup _selectedPlanningPoolType;
        public Lookup SelectedPlanningPoolType
        {
            get { return _selectedPlanningPoolType; }
            set
            {
                Set(() => SelectedPlanningPoolType, ref _selectedPlanningPoolType, value);

                // Only a non-null value starts the template fetch, so clearing the selection (in
                // Refresh, after a declined confirm, or in Cleanup) leaves the rules alone. Set's
                // result is not checked, so assigning the same lookup again fetches again.
                if (SelectedPlanningPoolType != null)
                {
                    AddPlanningVesselRuleTemplate(SelectedPlanningPoolType.Identifier);
                    // The description is stored at once, before the asynchronous template fetch in
                    // AddPlanningVesselRuleTemplate has finished.
                    _configureType = SelectedPlanningPoolType.Description;
                }
            }
        }

        private bool _isShowHistoricalRule;
        /// <summary>
        /// Switches the rule grid between current rules and historical rules. CanSave is false
        /// while historical rules are shown.
        /// </summary>
        public bool IsShowHistoricalRule
        {
            get { return _isShowHistoricalRule; }
            set
            {
                // Confirmation is asked only when turning the historical view on over unsaved rule
                // edits. Turning it off, or turning it on with a clean collection, applies
                // straight away.
                if (value && VesselPoolConfigurationCollection != null && VesselPoolConfigurationCollection.IsDirty)
                {
                    // The confirm is callback based, so the backing field keeps its old value
                    // until the user accepts. Declining changes nothing.
                    VMService.DialogService.Confirm("Your changes will not get saved, Do you want to continue?", x =>
                    {
                        if (x.HasValue && x.Value)
                        {
                            // Set returns true only for a real change. The pool type is then
                            // cleared and the collection reloads in historical mode, which drops
                            // the unsaved edits.
                            if (Set(() => IsShowHistoricalRule, ref _isShowHistoricalRule, value))
                            {
                                SelectedPlanningPoolType = null;
                                InitVesselPoolConfigurationCollection();
                            }
                        }
                    });
                }
                else
                { 
                    // Same reload without a prompt. Refresh also passes through here when it
                    // resets the flag to false.
                    if (Set(() => IsShowHistoricalRule, ref _isShowHistoricalRule, value))
                    {
                        //Treat Historical rule type as different rule type
                        InitVesselPoolConfigurationCollection();
                    }
                }
            }
        }

        /// <summary>
        /// SFC categories ordered by BitValue, filled from the cached table attributes only while
        /// the list is empty.
        /// </summary>
        private List<CrewAttributeDef> _sfcTypeList;
        public List<CrewAttributeDef> SFCTypeList
        {
            get { return _sfcTypeList; }
            set
            {
                Set(() => SFCTypeList, ref _sfcTypeList, value);
            }
        }

        /// <summary>
        /// Policy mapping view model created once in Initialise and reused. Refresh only changes
        /// its vessel id and SFC type, then reloads its mapping.
        /// </summary>
        private CrewPolicyHeaderDetailCollection _policyHeaderList;
        public CrewPolicyHeaderDetailCollection PolicyHeaderList
        {
            get { return _policyHeaderList; }
            set { Set(() => PolicyHeaderList, ref _policyHeaderList, value); }
        }

        /// <summary>
        /// OM templates as selectable items. Each item reports its tick changes to
        /// OnIsSelectedChanged, and entries with BitValue 0 are never added.
        /// </summary>
        private SpecialisedObservableCollection<TableAttributeViewModel> _omRequirementTemplateList;
        public SpecialisedObservableCollection<TableAttributeViewModel> OMRequirementTemplateList
        {
            get { return _omRequirementTemplateList; }
            set { Set(() => OMRequirementTemplateList, ref _omRequirementTemplateList, value); }
        }

        /// <summary>
        /// Summary sentence of the OM templates mapped to the vessel, built in
        /// GetVesselMappedTemplates.
        /// </summary>
        private string _mappedOMRequirements;
        public string MappedOMRequirements
        {
            get { return _mappedOMRequirements; }
            set { Set(() => MappedOMRequirements, ref _mappedOMRequirements, value); }
        }

        /// <summary>
        /// Permission flag read from a Crew security key in the constructor.
        /// </summary>
        private bool _isVesselOMRequirementEnabled;
        public bool IsVesselOMRequirementEnabled
        {
            get { return _isVesselOMRequirementEnabled; }
            set { Set(() => IsVesselOMRequirementEnabled, ref _isVesselOMRequirementEnabled, value); }
        }

        /// <summary>
        /// The four settings panel flags (other, TORVALIX, cost centre, back to back) are switched
        /// together by the four Show methods. Each method sets all four, so after any of them
        /// exactly one panel is visible.
        /// </summary>
        private bool _isOtherSettingsVisible;
        public bool IsOtherSettingsVisible
        {
            get { return _isOtherSettingsVisible; }
            set { Set(() => IsOtherSettingsVisible, ref _isOtherSettingsVisible, value); }
        }

        private bool _isTorvalixSettingsVisible;
        public bool IsTorvalixSettingsVisible
        {
            get { return _isTorvalixSettingsVisible; }
            set { Set(() => IsTorvalixSettingsVisible, ref _isTorvalixSettingsVisible, value); }
        }

        /// <summary>
        /// Permission flag read from a Crew security key in the constructor.
        /// </summary>
        private bool _allowAccessToSkipPreJoiningChecksForCrewChange;
        public bool AllowAccessToSkipPreJoiningChecksForCrewChange
        {
            get { return _allowAccessToSkipPreJoiningChecksForCrewChange; }
            set { Set(() => AllowAccessToSkipPreJoiningChecksForCrewChange, ref _allowAccessToSkipPreJoiningChecksForCrewChange, value);  }
        }


        /// <summary>
        /// Approver roles for TORVALIX. The list is kept across refreshes and reset before each
        /// load; the selected role identifiers are saved as TorvalixApproverRoleIds.
        /// </summary>
        private SpecialisedObservableCollection<MultiselectLookupViewModel> _availableTorvalixApproverList;
        public SpecialisedObservableCollection<MultiselectLookupViewModel> AvailableTorvalixApproverList
        {
            get { return _availableTorvalixApproverList; }
            set { Set(() => AvailableTorvalixApproverList, ref _availableTorvalixApproverList, value); }
        }

        private bool _isCostCentreSettingsVisible;
        public bool IsCostCentreSettingsVisible
        {
            get { return _isCostCentreSettingsVisible; }
            set { Set(() => IsCostCentreSettingsVisible, ref _isCostCentreSettingsVisible, value); }
        }

        /// <summary>
        /// Cost centres for the vessel. Each item calls SetNumberOfSelectedCostCentre when its
        /// selection changes, and the selected identifiers are saved as VesselMappedCostCentreIds.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _costCentreList;
        public SpecialisedObservableCollection<SearchableDropDownItem> CostCentreList
        {
            get { return _costCentreList; }
            set { Set(() => CostCentreList, ref _costCentreList, value); }
        }

        /// <summary>
        /// True while SetCrewVesselCostCentreListAsync adds loaded items, so their selection
        /// callbacks do not mark the tab dirty.
        /// </summary>
        private bool _isCostCentreUpdating = false;
        /// <summary>
        /// True only during the synchronous start of the Refresh that follows a successful save.
        /// This keeps the user's policy, checklist, document or runway sub-panel instead of jumping
        /// back to policies.
        /// </summary>
        private bool _isRefreshAfterSave = false;

        /// <summary>
        /// Shown only when at least one cost centre is selected.
        /// </summary>
        private bool _costCentreInfoVisible;
        public bool CostCentreInfoVisible
        {
            get { return _costCentreInfoVisible; }
            set { Set(() => CostCentreInfoVisible, ref _costCentreInfoVisible, value); }
        }

        /// <summary>
        /// Selected cost centre descriptions joined with line breaks.
        /// </summary>
        private string _selectedCostCentreInfo;
        public string SelectedCostCentreInfo
        {
            get { return _selectedCostCentreInfo; }
            set { Set(() => SelectedCostCentreInfo, ref _selectedCostCentreInfo, value); }
        }

        //Checklist
        private CrewMobilisationChecklistTemplateCollectionViewModel _mobilisationCheckListHeaderList;
        /// <summary>
        /// Mobilisation checklist template mapping. It is cleaned up and recreated on each Refresh,
        /// so callbacks from the previous instance stop reaching this tab.
        /// </summary>
        public CrewMobilisationChecklistTemplateCollectionViewModel MobilisationCheckListHeaderList
        {
            get { return _mobilisationCheckListHeaderList; }
            set { Set(() => MobilisationCheckListHeaderList, ref _mobilisationCheckListHeaderList, value); }
        }

        /// <summary>
        /// Document template mapping created once in Initialise. Refresh only updates its vessel id
        /// and reloads it.
        /// </summary>
        private CrewDocumentTemplateCollectionViewModel _documentTemplateList;
        public CrewDocumentTemplateCollectionViewModel DocumentTemplateList
        {
            get { return _documentTemplateList; }
            set { Set(() => DocumentTemplateList, ref _documentTemplateList, value); }
        }

        /// <summary>
        /// Runway template mapping, cleaned up and recreated on each Refresh, like the checklist
        /// mapping.
        /// </summary>
        private VesselRunwayTemplateCollectionViewModel _vesselRunwayTemplateList;
        public VesselRunwayTemplateCollectionViewModel VesselRunwayTemplateList
        {
            get { return _vesselRunwayTemplateList; }
            set { Set(() => VesselRunwayTemplateList, ref _vesselRunwayTemplateList, value); }
        }

        /// <summary>
        /// The four sub-panel flags (policy, checklist, document, runway) are set together by the
        /// four Show methods below. Each method sets all four, so exactly one sub-panel shows
        /// afterwards.
        /// </summary>
        private bool _isPoliceHeaderDetailsVisible;
        public bool IsPoliceHeaderDetailsVisible
        {
            get { return _isPoliceHeaderDetailsVisible; }
            set { Set(() => IsPoliceHeaderDetailsVisible, ref _isPoliceHeaderDetailsVisible, value); }
        }

        private bool _isMobilisationCheckListHeaderDetailsVisible;
        public bool IsMobilisationCheckListHeaderDetailsVisible
        {
            get { return _isMobilisationCheckListHeaderDetailsVisible; }
            set { Set(() => IsMobilisationCheckListHeaderDetailsVisible, ref _isMobilisationCheckListHeaderDetailsVisible, value); }
        }

        private bool _isDocumentationDetailsVisible;
        public bool IsDocumentationDetailsVisible
        {
            get { return _isDocumentationDetailsVisible; }
            set { Set(() => IsDocumentationDetailsVisible, ref _isDocumentationDetailsVisible, value); }
        }

        private bool _isVesselRunwayTemplateDetailsVisible;
        public bool IsVesselRunwayTemplateDetailsVisible
        {
            get { return _isVesselRunwayTemplateDetailsVisible; }
            set { Set(() => IsVesselRunwayTemplateDetailsVisible, ref _isVesselRunwayTemplateDetailsVisible, value); }
        }

        /// <summary>
        /// Busy overlay for the tab. Refresh raises it; within this class it is lowered by
        /// ChangePageBusy, which the rule collection's OnRefreshComplete drives, and at the end of
        /// a save.
        /// </summary>
        private bool _pageBusy;
        public bool PageBusy
        {
            get { return _pageBusy; }
            set { Set(() => PageBusy, ref _pageBusy, value); }
        }

        /// <summary>
        /// CMP cells offered for the vessel. They are fetched by GetCMPCellsAsync only while the
        /// list is empty.
        /// </summary>
        private List<CrewPoolDetailsAPI> _cmpCellList;
        public List<CrewPoolDetailsAPI> CMPCellList
        {
            get { return _cmpCellList; }
            set
            {
                Set(() => CMPCellList, ref _cmpCellList, value);
            }
        }

        /// <summary>
        /// Setter used by the view. Refresh uses SetSelectedCMPCell instead, so that loading a
        /// value does not touch the mapping or the dirty state.
        /// </summary>
        private CrewPoolDetailsAPI _selectedCMPCell;
        public CrewPoolDetailsAPI SelectedCMPCell
        {
            get { return _selectedCMPCell; }
            set
            {
                if (Set(() => SelectedCMPCell, ref _selectedCMPCell, value))
                {
                    // With an existing mapping, picking a cell moves the mapping to that pool and
                    // un-cancels it. Clearing marks the mapping cancelled rather than removing it,
                    // so the save can carry the removal.
                    if (PlanningHorizonAndNANDetails != null && PlanningHorizonAndNANDetails.CMPCellMappingDetails != null)
                    {
                        if (value != null)
                        {
                            PlanningHorizonAndNANDetails.CMPCellMappingDetails.CrewPoolId = value.CrewPoolId;
                            PlanningHorizonAndNANDetails.CMPCellMappingDetails.IsCancelled = false;
                        }
                        else
                        {
                            PlanningHorizonAndNANDetails.CMPCellMappingDetails.IsCancelled = true;
                        }
                    }
                    // Added for back white clear button
                    else if (PlanningHorizonAndNANDetails != null && value != null)
                    {
                        // With no mapping yet, a new one is built only when a cell is picked.
                        // Clearing with no mapping changes nothing.
                        PlanningHorizonAndNANDetails.CMPCellMappingDetails = new VesselCMPCellMappingDetails()
                        {
                            CrewPoolId = value.CrewPoolId,
                            VesselId = PlanningHorizonAndNANDetails.VesselId
                        };
                    }
                    // A user change marks the tab dirty and re-evaluates Save and Cancel. During
                    // Refresh the assignment is treated as loaded data.
                    if (!_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Permission flag read from a Crew security key in the constructor.
        /// </summary>
        private bool _isCMPAssignmentEnabled;

        public bool IsCMPAssignmentEnabled
        {
            get { return _isCMPAssignmentEnabled; }
            set { Set(() => IsCMPAssignmentEnabled, ref _isCMPAssignmentEnabled, value); }
        }

        /// <summary>
        /// Mobilisation checklist types for the vessel. A ticked item is an exclusion, and Save
        /// writes the ticked identifiers to MobCheckListExclusionIds.
        /// </summary>
        private SpecialisedObservableCollection<SearchableDropDownItem> _mobilisationCheckListTypeList;
        public SpecialisedObservableCollection<SearchableDropDownItem> MobilisationCheckListTypeList
        {
            get { return _mobilisationCheckListTypeList; }
            set { Set(() => MobilisationCheckListTypeList, ref _mobilisationCheckListTypeList, value); }

        }
        private bool _isBackToBackSettingsVisible;
        public bool IsBackToBackSettingsVisible
        {
            get { return _isBackToBackSettingsVisible; }
            set { Set(() => IsBackToBackSettingsVisible, ref _isBackToBackSettingsVisible, value); }
        }

        /// <summary>
        /// Permission flag read from a Crew security key in Initialise.
        /// </summary>
        private bool _editBackToBackConfiguration;
        public bool EditBackToBackConfiguration
        {
            get { return _editBackToBackConfiguration; }
            set { Set(() => EditBackToBackConfiguration, ref _editBackToBackConfiguration, value); }
        }

        #endregion

        #region commands

        /// <summary>
        /// Commands are created lazily on first access. RaiseCommandChanges only re-evaluates the
        /// ones that already exist.
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        /// <summary>
        /// Enabled whenever the navigation context is dirty; running it reloads the vessel and so
        /// drops the edits.
        /// </summary>
        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        /// <summary>
        /// The panel and sub-panel commands have no CanExecute, so they are always enabled and only
        /// switch the visibility flags.
        /// </summary>
        private RelayCommand _showOtherSettingsCommand;
        public RelayCommand ShowOtherSettingsCommand
        {
            get { return _showOtherSettingsCommand ?? (_showOtherSettingsCommand = new RelayCommand(ShowOtherSettings)); }
        }

        private RelayCommand _showTorvalixSettingsCommand;
        public RelayCommand ShowTorvalixSettingsCommand
        {
            get { return _showTorvalixSettingsCommand ?? (_showTorvalixSettingsCommand = new RelayCommand(ShowTorvalixSettings)); }
        }

        private RelayCommand _approverSelectionChangedCommand;
        public RelayCommand ApproverSelectionChangedCommand
        {
            get { return _approverSelectionChangedCommand ?? (_approverSelectionChangedCommand = new RelayCommand(TorvalixApproverSelectionChanged)); }
        }

        private RelayCommand _showCostCentreSettingsCommand;
        public RelayCommand ShowCostCentreSettingsCommand
        {
            get { return _showCostCentreSettingsCommand ?? (_showCostCentreSettingsCommand = new RelayCommand(ShowCostCentreSettings)); }
        }

        private RelayCommand _showVesselPolicySettingsCommand;
        public RelayCommand ShowVesselPolicySettingsCommand
        {
            get { return _showVesselPolicySettingsCommand ?? (_showVesselPolicySettingsCommand = new RelayCommand(ShowVesselPolicySettings)); }
        }

        private RelayCommand _showVesselDocumentationCommand;
        public RelayCommand ShowVesselDocumentationCommand
        {
            get { return _showVesselDocumentationCommand ?? (_showVesselDocumentationCommand = new RelayCommand(ShowVesselDocumentation)); }
        }

        private RelayCommand _showVesselCheckListSettingsCommand;
        public RelayCommand ShowVesselCheckListSettingsCommand
        {
            get { return _showVesselCheckListSettingsCommand ?? (_showVesselCheckListSettingsCommand = new RelayCommand(ShowVesselCheckListSettings)); }
        }

        private RelayCommand _showVesselRunwayDetailsCommand;
        public RelayCommand ShowVesselRunwayDetailsCommand
        {
            get { return _showVesselRunwayDetailsCommand ?? (_showVesselRunwayDetailsCommand = new RelayCommand(ShowVesselRunwayDetails)); }
        }

        /// <summary>
        /// Enabled only while a vessel id is loaded; RaiseCommandChanges re-evaluates it.
        /// </summary>
        private RelayCommand _showConfigureLogsCommand;
        public RelayCommand ShowConfigureLogsCommand
        {
            get
            {
                return _showConfigureLogsCommand ?? (_showConfigureLogsCommand = new RelayCommand(ShowConfigureLogs, CanShowConfigureLogs));
            }
        }
        /// <summary>
        /// Opens the back to back panel through ShowCrewChangeSettings.
        /// </summary>
        private RelayCommand _showBackToBackSettingsCommand;
        public RelayCommand ShowBackToBackSettingsCommand
        {
            get { return _showBackToBackSettingsCommand ?? (_showBackToBackSettingsCommand = new RelayCommand(ShowCrewChangeSettings)); }
        }
        #endregion

        #region constructors

        /// <summary>
        /// Runtime constructor. The three permission flags are read once here and are not re-read
        /// when the tab refreshes.
        /// </summary>
        public PoolConfigureTabViewModel(INavigationContext context)
            : base(context,"CONFIGURE",false)
        {
            IsVesselOMRequirementEnabled = VMService.ModuleService.GetSecurityKey("Crew", "CFA3537E-5F6C-436C-8F7B-5BA98DB1A903").Permission;
            IsCMPAssignmentEnabled = VMService.ModuleService.GetSecurityKey("Crew", "A31903B0-7870-4FA3-9014-79EBD84AD3BE").Permission;
            AllowAccessToSkipPreJoiningChecksForCrewChange = VMService.ModuleService.GetSecurityKey("Crew", "08747377-D204-421D-AF16-F87F1922E00E").Permission;
        }

        /// <summary>
        /// Design-time constructor with a design navigation context and an empty title. The
        /// design-mode block is empty, so no data is loaded.
        /// </summary>
        public PoolConfigureTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {

            if (IsInDesignMode)
            {

            }
        }

        #endregion

        #region overridden  methods

        /// <summary>
        /// Async void, so Cancel and the post-save reload do not wait for it. The code up to the
        /// first await runs synchronously in the caller.
        /// </summary>
        public override async void Refresh(UserVesselHierarchyItem parameter)
        {
            PageBusy = true;
            // The load flag is raised first, so the setters and callbacks below treat every loaded
            // value as clean.
            _isInitialLoad = true;
            ClearIsDirty();
            NavigationContext.ClearIsDirty();
            // Clears the cell through the backing field, so the old vessel's mapping is not marked
            // cancelled.
            SetSelectedCMPCell(null);
            // Stored before SetViewModel, which stamps the tab name on this item.
            _vesselHierarchyItem = parameter;
            SetViewModel();
            // Must run before the loaders: it compares the previous _vesselId with the new one
            // before overwriting it.
            ExtractParameters(parameter);
            ShowOtherSettings();

            // Read before the first await, which is why Save can reset the flag right after the
            // non-awaited call to Refresh returns.
            if (!_isRefreshAfterSave)
            {
                ShowVesselPolicySettings();
            }

            // Without a vessel id nothing is loaded; only the flags and the dirty state are reset
            // below.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // A fresh token is taken for this load. Loaders running on an older token end with
                // OperationCanceledException, which each loader catches and ignores.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // These three loads do not depend on each other, so they run together. The mapped OM
                // templates are ticked in the template list, so they wait for it. The ones
                // below must wait: the TORVALIX approvers and the planning configuration come next, and
                // the CMP cell list is built from the loaded configuration's mapping id.
                await Task.WhenAll(SetPlanningPoolTypeListAsync(token),
                              GetValuesFromAttributeDef(token),
                              SetCrewVesselCostCentreListAsync(token));
                await GetVesselMappedTemplates(token);
                await SetVesselTORVALIXApprovalDetailsAsync(token);
                await SetPlanningHorizonNANDetailsAsync(token);
                await GetCMPCellsAsync(token);
                // Picks the cell matching the loaded mapping, now that both the configuration and
                // the cell list are present.
                SetSelectedCMPCell();

                // For refreshing details
                if (PolicyHeaderList != null)
                {
                    // The vessel and SFC type are set before the mapping reload, which runs for
                    // that vessel and type.
                    PolicyHeaderList.VesselId = _vesselId;
                    PolicyHeaderList.UpdateSfcTypeInternally(PlanningHorizonAndNANDetails?.SfcTypeId);
                    await PolicyHeaderList.SetMappDetailsAsync(token);
                }
                
                if (MobilisationCheckListHeaderList != null)
                {
                    // The previous instance is cleaned up and dropped so it no longer raises
                    // command changes.
                    MobilisationCheckListHeaderList.Cleanup();
                    MobilisationCheckListHeaderList = null;
                }

                // Mobilisation checklist templates
                MobilisationCheckListHeaderList = new CrewMobilisationChecklistTemplateCollectionViewModel(NavigationContext)
                    {
                        ExternalChanges = RaiseCommandChanges,
                        OnSelectionChanged = RaiseCommandChanges
                    };
                // The vessel id has to be set before SetMappDetailsAsync, which loads the mappings
                // for it.
                MobilisationCheckListHeaderList.VesselId = _vesselId;
                await MobilisationCheckListHeaderList.SetMappDetailsAsync(token);

                //VMM Confiuration
                await FetchMobCheckListTypeList(_vesselId, token);

                if (VesselRunwayTemplateList != null)
                {
                    // Same replacement as for the checklist mapping.
                    VesselRunwayTemplateList.Cleanup();
                    VesselRunwayTemplateList = null;
                }

                VesselRunwayTemplateList = new VesselRunwayTemplateCollectionViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges,
                    OnSelectionChanged = RaiseCommandChanges
                };
                VesselRunwayTemplateList.VesselId = _vesselId;
                await VesselRunwayTemplateList.SetMappDetailsAsync(token);
                // For refreshing details
                if (DocumentTemplateList != null)
                {
                    // Reuses the instance from Initialise; it is null only after Cleanup.
                    DocumentTemplateList.VesselId = _vesselId;
                    await DocumentTemplateList.SetMappDetailsAsync(token);
                }

                // Builds or reuses the rule collection for the vessel with the current historical
                // flag. If that flag was on, the next line's setter reloads the collection again
                // in normal mode.
                InitVesselPoolConfigurationCollection();
                // Clearing the pool type does not fetch templates, because the setter acts only on
                // a non-null value.
                SelectedPlanningPoolType = null;
                IsShowHistoricalRule = false;
                // Snapshot of the loaded forward-planning flag for Save's slot check; it is false
                // when no configuration view model exists.
                _isForwardPlanningFlag = (PlanningHorizonAndNANDetails != null && PlanningHorizonAndNANDetails.IsVesselForwardPlanningApplicable);
            }
            // Loaders and callbacks may have marked the tab dirty along the way, so the dirty
            // state is cleared again once loading ends.
            _isInitialLoad = false;
            ClearIsDirty();
            NavigationContext.ClearIsDirty();
            ClearIsDirty();
        }

        /// <summary>
        /// Creates the long-lived mappings and lists and subscribes to the context's dirty changes;
        /// Cleanup removes that subscription.
        /// </summary>
        public override void Initialise()
        {
            // Both mappings report their own edits and selection changes through
            // RaiseCommandChanges.
            PolicyHeaderList = new CrewPolicyHeaderDetailCollection(NavigationContext) { ExternalChanges = RaiseCommandChanges, OnSelectionChanged = RaiseCommandChanges };
            DocumentTemplateList = new CrewDocumentTemplateCollectionViewModel(NavigationContext) { ExternalChanges = RaiseCommandChanges, OnSelectionChanged = RaiseCommandChanges };
            OMRequirementTemplateList = new SpecialisedObservableCollection<TableAttributeViewModel>();
            MobilisationCheckListTypeList = new SpecialisedObservableCollection<SearchableDropDownItem>();
            _selectedOMRequirementsList = new List<int>();
            SFCTypeList = new List<CrewAttributeDef>();
            CMPCellList = new List<CrewPoolDetailsAPI>();
            // Builds the contract length units unless they already exist.
            GetExtensionUnits();
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += OnNavigationContextIsDirtyChanged;
            }
            EditBackToBackConfiguration = VMService.ModuleService.GetSecurityKey("Crew", "0C3D9728-A083-457D-84C0-63A7D7889BCD").Permission;
        }

        /// <summary>
        /// Stamps the tab name again each time the tab is selected.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();

            SetViewModel();
        }

        /// <summary>
        /// Writes the backing field directly and raises PropertyChanged itself, skipping the
        /// setter's mapping update and dirty marking.
        /// </summary>
        private void SetSelectedCMPCell(CrewPoolDetailsAPI value)
        {
            // Since combobox value is getting not set while initial load so used this code to set property
            _selectedCMPCell = value;
            RaisePropertyChanged(() => SelectedCMPCell);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Any change in the context's dirty state re-evaluates Save, Cancel and log commands.
        /// </summary>
        private void OnNavigationContextIsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Recounts the selected approvers. An empty or missing list is skipped, so its count is
        /// not recalculated.
        /// </summary>
        private void UpdateTorvalixApproverCount()
        {
            if (AvailableTorvalixApproverList != null && AvailableTorvalixApproverList.Any())
            {
                AvailableTorvalixApproverList.SelectedItemCount = AvailableTorvalixApproverList.Count<MultiselectLookupViewModel>((Func<MultiselectLookupViewModel, bool>)(approver => approver.IsSelected));
            }
        }

        /// <summary>
        /// Called from the approver selection command: re-evaluates the commands and refreshes the
        /// selected count.
        /// </summary>
        private void TorvalixApproverSelectionChanged()
        {
            RaiseCommandChanges();
            UpdateTorvalixApproverCount();
        }

        /// <summary>
        /// Shows the back to back panel and hides the other three.
        /// </summary>
        private void ShowCrewChangeSettings()
        {
            IsBackToBackSettingsVisible = true;
            IsOtherSettingsVisible = false;
            IsTorvalixSettingsVisible = false;
            IsCostCentreSettingsVisible = false;
        }
        private void ShowOtherSettings()
        {
            IsOtherSettingsVisible = true;
            IsTorvalixSettingsVisible = false;
            IsCostCentreSettingsVisible = false;
            IsBackToBackSettingsVisible = false;
        }

        private void ShowTorvalixSettings()
        {
            IsOtherSettingsVisible = false;
            IsTorvalixSettingsVisible = true;
            IsCostCentreSettingsVisible = false;
            IsBackToBackSettingsVisible = false;
        }

        /// <summary>
        /// Worked example: when vessel A is loaded and the parameter names vessel B, the flag is
        /// true. On the first load (_vesselId null), with the same vessel, or with a parameter that
        /// has no entity or identifier, it is false.
        /// </summary>
        private void ExtractParameters(UserVesselHierarchyItem parameter)
        {
            _isVesselSelectionChanged = !string.IsNullOrWhiteSpace(_vesselId)
                                        && parameter != null && parameter.Entity != null
                                        && !string.IsNullOrWhiteSpace(parameter.Entity.Identifier)
                ? !string.Equals(_vesselId, parameter.Entity.Identifier)
                : false;

            // Cleared first so that a parameter without an entity leaves no vessel id. _vesselName
            // is not cleared and keeps its previous value.
            _vesselId = null;

            if (parameter != null && parameter.Entity != null)
            {
                _vesselId = parameter.Entity.Identifier;
                _vesselName = parameter.Entity.DisplayText;
            }
        }

        /// <summary>
        /// Changes to the rule collection or its approval lists only re-evaluate the commands.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the TORVALIX approver roles. The list is reset and reused, not replaced, so
        /// existing bindings keep the same instance.
        /// </summary>
        private async Task SetVesselTORVALIXApprovalDetailsAsync(System.Threading.CancellationToken token)
        {
            if (AvailableTorvalixApproverList != null)
            {
                AvailableTorvalixApproverList.Reset();
            }

            if (AvailableTorvalixApproverList == null)
            {
                AvailableTorvalixApproverList = new SpecialisedObservableCollection<MultiselectLookupViewModel>(NavigationContext);
            }

            List<TorvalixJobApproverDetails> response = null;

            AddIsBusy();
            
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // The second argument is passed as null.
                    response = await VMService.DataService.CrewingDataserviceAPI.GetTorvalixApplicableApproversDetails(_vesselId,null, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // If the call was cancelled or returned nothing, the list stays empty. Otherwise a
            // role starts selected when it has a VjrId, meaning it is already required for this
            // vessel.
            if (response != null && response.Any())
            {
                AvailableTorvalixApproverList.AddRange(response.Select(x =>
                {
                    var approver = new MultiselectLookupViewModel(new Lookup
                    {
                        Identifier = x.RoleIdentifier,
                        Description = x.RoleName
                    }, NavigationContext);
                    approver.SetSelection(!string.IsNullOrWhiteSpace(x.VjrId));
                    return approver;
                }));
                UpdateTorvalixApproverCount();
            }
        }

        /// <summary>
        /// Loads the vessel's planning configuration into a new view model, wrapping the response
        /// or starting a blank one when there is none or the call was cancelled.
        /// </summary>
        private async Task SetPlanningHorizonNANDetailsAsync(System.Threading.CancellationToken token)
        {
            VesselPlanningConfiguration response = null;

            AddIsBusy();

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetVesselPlanningConfiguration(_vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (PlanningHorizonAndNANDetails != null)
            {
                // The previous instance is cleaned up before being replaced.
                PlanningHorizonAndNANDetails.Cleanup();
            }

            PlanningHorizonAndNANDetails = response == null ? (new VesselPlanningConfigurationViewModel(NavigationContext, false) { VesselName = _vesselName }) :
                                                              (new VesselPlanningConfigurationViewModel(response, NavigationContext, false) { VesselName = _vesselName });
            // A stored configuration supplies its rule set name. A new one only learns the vessel
            // id, so it saves against the right vessel.
            if (!(PlanningHorizonAndNANDetails.IsNew))
            {
                _configureType = PlanningHorizonAndNANDetails.ConfigurationType;
            }
            else
            {
                PlanningHorizonAndNANDetails.VesselId = _vesselId;
            }
            

            // Edits to the configuration re-evaluate the commands. SetStartMarkDirty runs last,
            // after the values are loaded.
            PlanningHorizonAndNANDetails.PropertyChanged += OnPropertyChanged;
            PlanningHorizonAndNANDetails.SetStartMarkDirty();
        }

        /// <summary>
        /// The collection is kept when the same vessel reloads. The change handlers are attached
        /// only when it is created, so repeated refreshes do not attach them twice.
        /// </summary>
        private void InitVesselPoolConfigurationCollection()
        {
            if (_isVesselSelectionChanged && VesselPoolConfigurationCollection != null)
            {
                VesselPoolConfigurationCollection.Cleanup();
                VesselPoolConfigurationCollection = null;
            }

            if (VesselPoolConfigurationCollection == null)
            {
                VesselPoolConfigurationCollection = new VesselPoolConfigurationCollection(NavigationContext);
                VesselPoolConfigurationCollection.OnRefreshComplete += ChangePageBusy;
                VesselPoolConfigurationCollection.CollectionChanged += OnCollectionChanged;
                VesselPoolConfigurationCollection.ItemsPropertyChanged += OnItemsPropertyChanged;
            }

            // The vessel id and the historical flag must be set before Refresh, which loads the
            // rules for them.
            VesselPoolConfigurationCollection.SetVesselId(_vesselId);
            VesselPoolConfigurationCollection.SetIsShowHistoricalRule(_isShowHistoricalRule);
            VesselPoolConfigurationCollection.Refresh();

            // Hooks the approval lists of the rules the collection holds when Refresh returns, so
            // approval edits also re-evaluate the commands.
            if (VesselPoolConfigurationCollection != null)
            {
                VesselPoolConfigurationCollection
                    .Where(x => x.ApprovalDetailsList != null && x.ApprovalDetailsList.Any()).ToList()
                    .ForEach(y =>
                        {
                            y.ApprovalDetailsList.CollectionChanged += OnCollectionChanged;
                            y.ApprovalDetailsList.ItemsPropertyChanged += OnItemsPropertyChanged;
                        });
            }
        }

        /// <summary>
        /// Handler for the collection's OnRefreshComplete; it mirrors its busy state onto the page.
        /// </summary>
        private void ChangePageBusy(bool isBusy)
        {
            PageBusy = isBusy;
        }

        /// <summary>
        /// Item property changes in the rules or approvals only re-evaluate the commands.
        /// </summary>
        private void OnItemsPropertyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Async void command handler. It validates the configuration, collects it into
        /// PlanningHorizonAndNANDetails.Entity and hands it to
        /// SaveVesselPlanningConfigurationAsync.
        /// </summary>
        private async void Save()
        {
            bool proceedForsave = true;
            // The ticked OM templates are copied into the entity before any check.
            PlanningHorizonAndNANDetails.Entity.OMRequirementTemplates = _selectedOMRequirementsList;
            // TBA slots are looked up only when the forward-planning flag differs from the
            // snapshot taken at load.
            if (PlanningHorizonAndNANDetails != null && PlanningHorizonAndNANDetails.IsVesselForwardPlanningApplicable != _isForwardPlanningFlag)
            {
                proceedForsave = !(await IsSlotCreatedForVessel());
                
            }
            // Turning forward planning on is allowed even when slots exist. Example: snapshot
            // false, flag now true, slots found, so proceedForsave flips back to true. Only
            // turning it off over existing slots is blocked.
            if(!proceedForsave && PlanningHorizonAndNANDetails.IsVesselForwardPlanningApplicable && !_isForwardPlanningFlag)
            {
                proceedForsave = true;
            }
            if (proceedForsave)
            {
                bool isHorizonWeeksValidated = true;
                bool isPoolConfigurationValidated = true; ;
                // Every rule is validated, because Validate runs before &=, so each invalid rule
                // can flag itself and not only the first.
                foreach (var vesselPlanningRule in VesselPoolConfigurationCollection)
                {
                    bool isvalidRecord = vesselPlanningRule.Validate();
                    isPoolConfigurationValidated &= isvalidRecord;
                }
                // Overlapping rules stop the save before the horizon settings are validated.
                if (VesselPoolConfigurationCollection.IsOverlapedRules())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "One or more rules are overlapping, Please check the rules.");
                    return;
                }
                // The configuration is validated as well; both results must pass to continue.
                isHorizonWeeksValidated = PlanningHorizonAndNANDetails.Validate();

                if (isHorizonWeeksValidated && isPoolConfigurationValidated)
                {
                    if (PlanningHorizonAndNANDetails != null && PlanningHorizonAndNANDetails.Entity != null)
                    {
                        if (VesselPoolConfigurationCollection != null && VesselPoolConfigurationCollection.Any())
                        {
                            // The rule entities replace the entity's rule list in collection
                            // order.
                            PlanningHorizonAndNANDetails.Entity.VesselPlanningRuleList = VesselPoolConfigurationCollection.ToList().Select(x => x.Entity).ToList();

                            foreach (var x in PlanningHorizonAndNANDetails.Entity.VesselPlanningRuleList)
                            {
                                // Finds the view model holding this exact entity with the same
                                // rule id, and keeps only the approval rows that have an approval
                                // type or an approval team.
                                var specificApprovalList = VesselPoolConfigurationCollection.
                                                    Where(y => y.Entity == x
                                                               && y.PlanningVesselRuleId == x.PlanningVesselRuleId
                                                               && y.ApprovalDetailsList != null && y.ApprovalDetailsList.Any()).
                                                    Select(z => z.ApprovalDetailsList.Where(a => !string.IsNullOrWhiteSpace(a.ApprovalTypeId) ||
                                                                                              !String.IsNullOrWhiteSpace(a.ApprovalTeamId)).ToList()).
                                                    FirstOrDefault();

                                // When no approval row qualifies, the rule's existing
                                // ApprovalDetails are left unchanged.
                                if (specificApprovalList != null && specificApprovalList.Any())
                                {
                                    x.ApprovalDetails = specificApprovalList.Select(y => y.Entity).ToList();
                                }
                            }

                            // Any user change to a rule names the set "Customized". Otherwise the
                            // stored or chosen rule set name is kept.
                            PlanningHorizonAndNANDetails.ConfigurationType = VesselPoolConfigurationCollection.Any(rule => rule.ChangedByUser) ? "Customized" : _configureType;
                        }
                        else
                        {
                            // With no rules at all, the configuration type is cleared.
                            PlanningHorizonAndNANDetails.ConfigurationType = null;
                        }

                        // The ticked checklist types become exclusion ids; an empty type list
                        // sends null.
                        PlanningHorizonAndNANDetails.Entity.MobCheckListExclusionIds = (MobilisationCheckListTypeList != null && MobilisationCheckListTypeList.Any()) ?
                                                                            MobilisationCheckListTypeList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList() : null;
                    }

                    await SaveVesselPlanningConfigurationAsync(PlanningHorizonAndNANDetails.Entity);
                }
            }
            else
            {
                // Reached only when disabling forward planning while slots exist. The flag is put
                // back to true so the screen matches what is stored.
                VMService.DialogService.Alert("Some berths for this vessel already have TBA slots. Delete those before disabling forward planning for the vessel.");
                PlanningHorizonAndNANDetails.IsVesselForwardPlanningApplicable = true;
            }
        }

        /// <summary>
        /// Adds the policy, approver, cost centre and template mappings to the entity, sends it and
        /// reports the result.
        /// </summary>
        private async Task SaveVesselPlanningConfigurationAsync(VesselPlanningConfiguration entity)
        {
            if (entity != null)
            {
                var result = false;
                AddIsBusy();
                PageBusy = true;

                try
                {
                    // Ensures a rule list is always sent, even when the user removed every rule or
                    // none were set.
                    if (PlanningHorizonAndNANDetails.Entity.VesselPlanningRuleList == null)
                    {
                        PlanningHorizonAndNANDetails.Entity.VesselPlanningRuleList = new List<VesselPlanningRule>();
                    }

                    // policy headers
                    List<CrewPolicyHeaderVesselMapping> listPolicies = GetPolicyMappingDetails();
                    // Policy mapping is sent as null when empty. Approvers and cost centres below
                    // are sent as empty lists instead, so unticking every item is stored.
                    entity.PolicyHeaderMapping = listPolicies != null && listPolicies.Any() ? listPolicies : null;

                    List<string> approverRequiredForVesselTorvalix = (AvailableTorvalixApproverList != null && AvailableTorvalixApproverList.Any(role => role.IsSelected))
                        ? AvailableTorvalixApproverList
                            .Where(role => role.IsSelected)
                            .Select(role => role.Identifier)
                            .ToList()
                        : new List<string>();
                    entity.TorvalixApproverRoleIds = approverRequiredForVesselTorvalix;

                    List<string> selectedVesselCostCentre = (CostCentreList != null && CostCentreList.Any(centre => centre.IsSelected))
                        ? CostCentreList
                            .Where(centre => centre.IsSelected)
                            .Select(centre => centre.Identifier)
                            .ToList()
                        : new List<string>();
                    entity.VesselMappedCostCentreIds = selectedVesselCostCentre;

                    entity.MobCheckListVesselTemplateMappingIds = GetVesselMobilisationChecklistDetails();
                    entity.FormVesselTemplateMappingIds = GetVesselDocumentTemplateDetails();
                    entity.VesselMappingRunwayTemplateDetails = GetVesselRunwayTemplateDetailsForSave();

                    // Uses the current token, the one made by the last Refresh or slot check, so a
                    // later Refresh or pool type change can cancel this call. A cancelled save
                    // leaves result false.
                    result = await VMService.DataService.CrewingDataserviceAPI.SaveVesPlanningConfiguration(entity, GetCurrentCancellationToken());

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                    PageBusy = false;
                }

                // Success reloads the tab. The flag is true only for Refresh's synchronous part,
                // where it keeps the open sub-panel. Refresh is not awaited, so the message below
                // is sent while the reload is still in progress.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Vessel configuration saved successfully!");
                    _isRefreshAfterSave = true;
                    Refresh(Parameter);
                    _isRefreshAfterSave = false;
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<VesselPlanningConfiguration>(PlanningHorizonAndNANDetails.Entity, ChangeTypes.Updated, NavigationContext.ID));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Record could not be saved.");
                }
            }
        }

        /// <summary>
        /// Final policy mappings, or null when the policy view model does not exist.
        /// </summary>
        private List<CrewPolicyHeaderVesselMapping> GetPolicyMappingDetails()
        {
            return PolicyHeaderList != null ? PolicyHeaderList.GetFinalListOfPolicyMapping() : null;
        }

        /// <summary>
        /// Final checklist template ids, or null when the checklist view model does not exist.
        /// </summary>
        private List<string> GetVesselMobilisationChecklistDetails()
        {
            return MobilisationCheckListHeaderList != null ? MobilisationCheckListHeaderList.GetFinalMobilisationChecklistMappingForSave() : null;
        }

        /// <summary>
        /// Final document template ids, or null when the document view model does not exist.
        /// </summary>
        private List<string> GetVesselDocumentTemplateDetails()
        {
            return DocumentTemplateList != null ? DocumentTemplateList.GetFinalDocumentTemplateMappingForSave() : null;
        }

        /// <summary>
        /// Runway template details for the save; returns an empty list, not null, when the runway
        /// view model does not exist.
        /// </summary>
        public List<VesselRunwayTemplateDetails> GetVesselRunwayTemplateDetailsForSave()
        {
            return VesselRunwayTemplateList != null ? VesselRunwayTemplateList.GetVesselRunwayTemplateDetailsForSave() : new List<VesselRunwayTemplateDetails>();
        }

        /// <summary>
        /// Saving needs unsaved changes and is disabled while historical rules are shown.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty && !IsShowHistoricalRule;
        }

        private bool CanCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Discards edits by reloading everything for the current parameter.
        /// </summary>
        private void Cancel()
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// Re-evaluates CanExecute for Save, Cancel and the log command, skipping any that have not
        /// been created yet.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            if (_showConfigureLogsCommand != null)
            {
                _showConfigureLogsCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Pool planning configurations

        /// <summary>
        /// Fetches the pool types only when the list is missing or empty; a cancelled call leaves
        /// it as it was.
        /// </summary>
        private async Task SetPlanningPoolTypeListAsync(System.Threading.CancellationToken token)
        {
            if (PlanningPoolTypeList == null || (PlanningPoolTypeList != null && !PlanningPoolTypeList.Any()))
            {
                AddIsBusy();

                try
                {
                    PlanningPoolTypeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewPlanningPoolTypes(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Called from the pool type setter. It takes a new current token, so loads still running
        /// on the previous token are cancelled.
        /// </summary>
        private async void AddPlanningVesselRuleTemplate(string planningPoolTypeId)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<PlanningRuleTemplate> planningRuleTemplate = null;

            AddIsBusy();

            try
            {
                planningRuleTemplate = await VMService.DataService.CrewingDataserviceAPI.GetPlanningVesselRuleTemplate(planningPoolTypeId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // No templates for the type leaves the rules unchanged.
            if (planningRuleTemplate != null && planningRuleTemplate.Any())
            {
                // Rules with an id are already stored, so the user must confirm before they are
                // ended and the template rules added.
                if (VesselPoolConfigurationCollection != null && VesselPoolConfigurationCollection.Any(rule => !string.IsNullOrWhiteSpace(rule.PlanningVesselRuleId)))
                {
                    VMService.DialogService.Confirm("When selecting pool type from drop down, current rules shall be replaced by selected rule type rules, Do you want to update the rules?", x =>
                        {
                            if (x.HasValue && x.Value)
                            {
                                VesselPoolConfigurationCollection.Where(rule => !string.IsNullOrWhiteSpace(rule.PlanningVesselRuleId)).ToList().ForEach(rule => 
                                {
                                    // If today is day D, a stored rule starting on D or later gets
                                    // ActiveFrom D-1, and every stored rule gets ActiveTo D-1.
                                    // Example: a rule starting D+3 becomes D-1 to D-1, while one
                                    // starting D-10 becomes D-10 to D-1.
                                    if (rule.ActiveFrom.HasValue == true && rule.ActiveFrom.Value.Date >= DateTime.Today)
                                    {
                                        rule.ActiveFrom = DateTime.SpecifyKind(DateTime.Today.AddDays(-1), DateTimeKind.Unspecified); 
                                    }
                                    rule.ActiveTo = DateTime.SpecifyKind(DateTime.Today.AddDays(-1), DateTimeKind.Unspecified);

                                });
                                VesselPoolConfigurationCollection.AddTemplate(planningRuleTemplate);
                            }
                            else
                            {
                                // Declining clears the selection; the setter does nothing more for
                                // null, so the rules stay as they were.
                                SelectedPlanningPoolType = null;
                            }
                        });
                }
                else
                {
                    // Without stored rules, the template rules are added without asking.
                    VesselPoolConfigurationCollection.AddTemplate(planningRuleTemplate);
                }
            }
        }

        /// <summary>
        /// Asks whether TBA slots exist for the vessel. A missing vessel id or a cancelled call
        /// both give false, which lets the save continue.
        /// </summary>
        private async Task<bool> IsSlotCreatedForVessel()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                bool isSlotPresent = false;
                try
                {
                    isSlotPresent = await VMService.DataService.CrewingDataserviceAPI.CheckIfSlotPresentForVessel(_vesselId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                return isSlotPresent;
            }
            return false;
        }

        /// <summary>
        /// Loads the SFC and OM attribute tables with a single request. It runs only during Refresh
        /// and only until the cache is filled.
        /// </summary>
        private async Task GetValuesFromAttributeDef(System.Threading.CancellationToken token)
        {
            if (_isInitialLoad && _tableAtrributesForTableNameList == null)
            {
                List<string> request = new List<string>
				{
					EnumsHelper.GetKeyValue(CrewMasterDataTables.SpecialFollowupCategories),
                    EnumsHelper.GetKeyValue(CrewMasterDataTables.OMRequirement)
				};

                _isDataLoading = true;
                AddIsBusy();

                try
                {
                    _tableAtrributesForTableNameList = await VMService.DataService.SSSharedAPI.GetTableAttributesForTableList(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                    _isDataLoading = false;
                }

                // sfc types
                if (_tableAtrributesForTableNameList != null && _tableAtrributesForTableNameList.Any())
                {
                    // The SFC list is filled only when it is empty, so a later load does not
                    // replace it.
                    if (SFCTypeList == null || (SFCTypeList != null && !SFCTypeList.Any()))
                    {
                        SFCTypeList = _tableAtrributesForTableNameList.Where(r => r.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.SpecialFollowupCategories))
                                                                        .OrderBy(type => type.BitValue)
                                                                        .Select(att => new CrewAttributeDef { Description = att.AttributeDescription, BitValue = (int)att.BitValue })
                                                                        .ToList();
                    }

                    // om templates
                    if (OMRequirementTemplateList != null)
                    {
                        // The OM list is rebuilt from the cache. Each new item reports tick
                        // changes to OnIsSelectedChanged.
                        OMRequirementTemplateList.Cleanup();
                        OMRequirementTemplateList = null;
                    }

                    OMRequirementTemplateList = new SpecialisedObservableCollection<TableAttributeViewModel>();

                    List<TableAttribute> templates = _tableAtrributesForTableNameList.Where(r => r.TableName == EnumsHelper.GetKeyValue(CrewMasterDataTables.OMRequirement)).OrderBy(y => y.BitValue).ToList();

                    if (templates != null && templates.Any())
                    {
                        // Templates with BitValue 0 are dropped and never offered.
                        templates.RemoveAll(x => x.BitValue == 0);
                        OMRequirementTemplateList.AddRange(templates.Select(x => new TableAttributeViewModel(x, NavigationContext) { IsSelectedChanged = OnIsSelectedChanged }));
                    }
                }
            }
        }

        /// <summary>
        /// Ticks the OM templates already mapped to the vessel. It runs after
        /// GetValuesFromAttributeDef so the list it ticks exists.
        /// </summary>
        private async Task GetVesselMappedTemplates(System.Threading.CancellationToken token)
        {
            List<TableAttribute> templates = new List<TableAttribute>();

            AddIsBusy();

            try
            {
                templates = await VMService.DataService.CrewingDataserviceAPI.GetVesselMappedOMTemplates(_vesselId, token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // With no OM template list, neither the ticks nor the summary sentence are updated.
            if (OMRequirementTemplateList != null && OMRequirementTemplateList.Any())
            {
                // Ticks are cleared and reapplied under _isDataLoading so OnIsSelectedChanged does
                // not mark the tab dirty. A mapped template is ticked only when the list holds its
                // BitValue.
                _isDataLoading = true;
                foreach (var item in OMRequirementTemplateList)
                {
                    item.IsSelected = false;
                }
                foreach (var item in templates)
                {
                    if (OMRequirementTemplateList.Select(x => x.BitValue).ToList().Contains(item.BitValue))
                    {
                        OMRequirementTemplateList.FirstOrDefault(x => x.BitValue == item.BitValue).IsSelected = true;
                    }
                }
                _isDataLoading = false;
                // Rebuilds the selected bit values and count once, after all ticks are applied.
                SetOMRequirementSelected();

                string mappedRequirements = string.Empty;

                foreach (var item in templates)
                {
                    mappedRequirements += item.AttributeDescription + ", ";
                }
                // Example: descriptions X and Y give "X, Y, ", trimming spaces gives "X, Y," and
                // trimming commas gives "X, Y". With no mapped templates the sentence ends after
                // the colon.
                mappedRequirements = mappedRequirements.Trim();
                mappedRequirements = mappedRequirements.Trim(',');
                MappedOMRequirements = string.Format("The following OM Requirements are mapped to this vessel: {0}", mappedRequirements);
            }
        }

        /// <summary>
        /// Tick callback of each OM item. Only user ticks outside loading mark the tab dirty, but
        /// the selected list and the commands are updated in every case.
        /// </summary>
        private void OnIsSelectedChanged(TableAttributeViewModel selectedItem)
        {
            if (!_isInitialLoad && !_isDataLoading)
            {
                AddIsDirty();
            }
            SetOMRequirementSelected();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Rebuilds _selectedOMRequirementsList from the ticked items, converting each BitValue to
        /// int, and sets the count and the first ticked item.
        /// </summary>
        private void SetOMRequirementSelected()
        {
            if (OMRequirementTemplateList != null)
            {
                OMRequirementTemplateList.SelectedItemCount = 0;
                _selectedOMRequirementsList.Clear();
                _selectedOMRequirementsList.AddRange(OMRequirementTemplateList.Where(x => x.IsSelected).Select(x => Convert.ToInt32(x.BitValue)));
                OMRequirementTemplateList.SelectedItemCount = OMRequirementTemplateList.Count(x => x.IsSelected);
                OMRequirementTemplateList.SelectedItem = OMRequirementTemplateList.FirstOrDefault(x => x.IsSelected);
                RaisePropertyChanged("SetOMRequirementSelected");
            }
        }
        #endregion

        #region Cost Centre Settings

        /// <summary>
        /// Shows the cost centre panel and hides the other three.
        /// </summary>
        private void ShowCostCentreSettings()
        {
            IsOtherSettingsVisible = false;
            IsTorvalixSettingsVisible = false;
            IsBackToBackSettingsVisible = false;
            IsCostCentreSettingsVisible = true;
        }

        /// <summary>
        /// Loads the vessel's cost centres into the reused list; a centre starts selected when it
        /// has a CcvId.
        /// </summary>
        private async Task SetCrewVesselCostCentreListAsync(CancellationToken token)
        {
            List<VesselCostCentreDetails> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetVesselCostCentreDetails(_vesselId, false, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (CostCentreList == null)
            {
                CostCentreList = new SpecialisedObservableCollection<SearchableDropDownItem>(NavigationContext);
            }

            if (CostCentreList != null)
            {
                CostCentreList.Reset();
            }

            if (response != null && response.Any())
            {
                // Items are added under _isCostCentreUpdating so their selection callbacks do not
                // mark the tab dirty.
                _isCostCentreUpdating = true;
                CostCentreList.AddRange(response.Select(x => new SearchableDropDownItem(() => SetNumberOfSelectedCostCentre())
                    {
                        IsSelected = !string.IsNullOrWhiteSpace(x.CcvId),
                        Identifier = x.CostCentreId,
                        Description = x.CostCentreId + " - " + x.CostCentreDescription,
                        LongDescription = x.CostCentreId + "-" + x.CostCentreDescription
                    }).ToList());
                _isCostCentreUpdating = false;
            }
        }

        /// <summary>
        /// Selection callback of each cost centre. Example: with centres C1 and C2 selected, the
        /// count is 2 and the info text holds their two descriptions on separate lines.
        /// </summary>
        private void SetNumberOfSelectedCostCentre()
        {
            if (CostCentreList != null)
            {
                CostCentreList.SelectedItemCount = CostCentreList.Count<SearchableDropDownItem>((Func<SearchableDropDownItem, bool>)(x => x.IsSelected));
                if (CostCentreList.Any(x => x.IsSelected))
                {
                    CostCentreInfoVisible = true;
                    SelectedCostCentreInfo = string.Join("\n", CostCentreList.Where(x => x.IsSelected).Select(x => x.Description).ToList());
                }
                else
                {
                    CostCentreInfoVisible = false;
                    SelectedCostCentreInfo = null;
                }
            }
            
            // Outside the initial item load, every selection change marks the tab dirty.
            if (!_isCostCentreUpdating)
            {
                AddIsDirty();
            }
            RaiseCommandChanges();
        }
        #endregion

        #region Vessel policy settings
        /// <summary>
        /// Shows the policy sub-panel and hides the other three.
        /// </summary>
        private void ShowVesselPolicySettings()
        {
            IsPoliceHeaderDetailsVisible = true;
            IsMobilisationCheckListHeaderDetailsVisible = false;
            IsDocumentationDetailsVisible = false;
            IsVesselRunwayTemplateDetailsVisible = false;
        }
        /// <summary>
        /// Shows the checklist sub-panel and hides the other three.
        /// </summary>
        private void ShowVesselCheckListSettings()
        {
            IsMobilisationCheckListHeaderDetailsVisible = true;
            IsPoliceHeaderDetailsVisible =false;
            IsDocumentationDetailsVisible = false;
            IsVesselRunwayTemplateDetailsVisible = false;
        }

        /// <summary>
        /// Shows the runway sub-panel and hides the other three.
        /// </summary>
        private void ShowVesselRunwayDetails()
        {
            IsVesselRunwayTemplateDetailsVisible = true;
            IsMobilisationCheckListHeaderDetailsVisible = false;
            IsPoliceHeaderDetailsVisible = false;
            IsDocumentationDetailsVisible = false;
        }

        /// <summary>
        /// Shows the document sub-panel and hides the other three.
        /// </summary>
        private void ShowVesselDocumentation()
        {
            IsDocumentationDetailsVisible = true;
            IsPoliceHeaderDetailsVisible = false;
            IsMobilisationCheckListHeaderDetailsVisible = false;
            IsVesselRunwayTemplateDetailsVisible = false;
        }
        #endregion


        #region CMP
        /// <summary>
        /// Loads the CMP cells for the vessel only while the list is empty. It must run after
        /// SetPlanningHorizonNANDetailsAsync, because the request uses the loaded mapping.
        /// </summary>
        public async Task GetCMPCellsAsync(CancellationToken token)
        {
            if (CMPCellList == null)
            {
                CMPCellList = new List<CrewPoolDetailsAPI>();
            }
            if (!CMPCellList.Any())
            {
                List<CrewPoolDetailsAPI> data = null;

                // The request passes the mapping's CellVesselMappingId as InActiveCrewPoolId, asks
                // only for CMP pools, and reads the global cell access permission on every call.
                CellMaintainerTypesRequest request = new CellMaintainerTypesRequest
                {
                    InActiveCrewPoolId = PlanningHorizonAndNANDetails != null && PlanningHorizonAndNANDetails.CMPCellMappingDetails != null ? PlanningHorizonAndNANDetails.CMPCellMappingDetails.CellVesselMappingId : null,
                    RequestedPoolTypes = new List<CrewPoolType> { CrewPoolType.CMP },
                    IsUserHasGlobalCellAccess = VMService.ModuleService.GetSecurityKey("Crew", "45D4B44D-E9A1-4424-9B46-DC7F753B4D45").Permission
                };

                AddIsBusy();

                try
                {
                    data = await VMService.DataService.SSCrewingAPI.GetCellMaintainerDetailsByType(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled or empty result leaves the list empty, so the next Refresh fetches
                // again.
                if (data != null && data.Any())
                {
                    CMPCellList.AddRange(data);
                }
            }
        }

        #endregion

        #region Log details

        /// <summary>
        /// The log view needs a vessel to filter on.
        /// </summary>
        private bool CanShowConfigureLogs()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// Opens the crew log details filtered to this vessel's configuration entries.
        /// </summary>
        private void ShowConfigureLogs()
        {
            VMService.ModuleNavigationService.Crew.NavigateToCrewLogDetailsView(NavigationContext, new CrewingLogDetailsRequest()
            {
                Fk_MatchId = _vesselId,
                DetailsType_FkMatchType = CrewingLogDetailsType.VesselConfiguration
            }, false);
        }
        #endregion
        #region Cell maintainer 

        /// <summary>
        /// Selects the cell whose CrewPoolId matches the loaded mapping, or none when no mapping or
        /// match exists. With no cells loaded, the selection stays as Refresh cleared it.
        /// </summary>
        private void SetSelectedCMPCell()
        {
            if (PlanningHorizonAndNANDetails != null && CMPCellList != null && CMPCellList.Any())
            {
                SetSelectedCMPCell(PlanningHorizonAndNANDetails.CMPCellMappingDetails != null ? CMPCellList.FirstOrDefault(x => x.CrewPoolId == PlanningHorizonAndNANDetails.CMPCellMappingDetails.CrewPoolId) : null);
            }
        }
        #endregion

        #region mobilisation list purpose
        /// <summary>
        /// Loads the checklist types for the vessel into the reused list and ticks those that carry
        /// an exclusion id.
        /// </summary>
        private async Task FetchMobCheckListTypeList(string vesselId, System.Threading.CancellationToken token)
        {
            if (MobilisationCheckListTypeList != null && MobilisationCheckListTypeList.Any())
            {
                MobilisationCheckListTypeList.Reset();
            }

            List<MobilisationCheckListTypeDetails> result = null;

            AddIsBusy();

            try
            {
                result = await VMService.DataService.SSCrewingAPI.GetMobilisationCheckListType(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any() && MobilisationCheckListTypeList != null)
            {
                // Each item calls SetMobilisationCheckListTypeSelected when its tick changes.
                MobilisationCheckListTypeList.AddRange(result.Select(x => new SearchableDropDownItem(() => SetMobilisationCheckListTypeSelected())
                {
                    Description = x.MobCheckListTypeDescription,
                    Identifier = x.MobCheckListTypeId,
                }).ToList());

                // Ticks are applied after the items are added. During Refresh, _isInitialLoad
                // stops SetMobilisationCheckListTypeSelected from marking the tab dirty.
                MobilisationCheckListTypeList.ToList().ForEach(
                    x => x.IsSelected = !string.IsNullOrWhiteSpace(result.First(y => x.Identifier == y.MobCheckListTypeId)
                                                                         .MobCheckListTypeExeclusionId));
            }

            // Count is set once after the ticks; an empty list keeps its previous count.
            if (MobilisationCheckListTypeList != null && MobilisationCheckListTypeList.Any())
            {
                MobilisationCheckListTypeList.SelectedItemCount = MobilisationCheckListTypeList.Count(x => x.IsSelected);
            }
        }

        /// <summary>
        /// Tick callback of each checklist type: recounts, re-evaluates the commands and, outside
        /// Refresh, marks the tab dirty.
        /// </summary>
        private void SetMobilisationCheckListTypeSelected()
        {
            if (MobilisationCheckListTypeList != null)
            {
                //Below line added as count is not getting calculated when item is checked
                MobilisationCheckListTypeList.SelectedItemCount = 0;

                MobilisationCheckListTypeList.SelectedItemCount = MobilisationCheckListTypeList.Count(x => x.IsSelected);

                RaisePropertyChanged("SetMobilisationCheckListTypeSelected");
                RaiseCommandChanges();
            }

            if (!_isInitialLoad && MobilisationCheckListTypeList != null)
            {
                AddIsDirty();
            }
        }
        #endregion

        #region private method

        /// <summary>
        /// Records this tab's type name on the vessel item and passes the item to
        /// VChatNavigationUrlSetter for this navigation context.
        /// </summary>
        private void SetViewModel()
        {
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.SelectedTabViewModel = GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(NavigationContext.ID, _vesselHierarchyItem);
            }
        }

        /// <summary>
        /// Builds the unit lookups once from the ContractLengthUnit enum, using each value's key as
        /// Identifier and its description as Description.
        /// </summary>
        private void GetExtensionUnits()
        {
            if (ContractlengthUnits != null && ContractlengthUnits.Any())
            {
                return;
            }

            List<Lookup> leaveExtensions = new List<Lookup>();
            ContractlengthUnits = new List<Lookup>();

            foreach (ContractLengthUnit item in EnumsHelper.GetValues<ContractLengthUnit>())
            {
                leaveExtensions.Add(new Lookup() { Identifier = EnumsHelper.GetKeyValue(item), Description = EnumsHelper.GetDescription(item) });
            }

            ContractlengthUnits = leaveExtensions;
        }


        #endregion

        #region override methods

        /// <summary>
        /// Unsubscribes from the context and the collections, cleans up the child view models and
        /// drops the lists, then calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= OnNavigationContextIsDirtyChanged;
            }

            if (VesselPoolConfigurationCollection != null)
            {
                VesselPoolConfigurationCollection.CollectionChanged -= OnCollectionChanged;
                VesselPoolConfigurationCollection.ItemsPropertyChanged -= OnItemsPropertyChanged;
                VesselPoolConfigurationCollection.Cleanup();
                VesselPoolConfigurationCollection = null;
            }

            if (PlanningHorizonAndNANDetails != null)
            {
                PlanningHorizonAndNANDetails.PropertyChanged -= OnPropertyChanged;
                PlanningHorizonAndNANDetails.Cleanup();
                PlanningHorizonAndNANDetails = null;
            }

            if (PlanningPoolTypeList != null)
            {
                PlanningPoolTypeList.Clear();
                PlanningPoolTypeList = null;
            }

            if (OMRequirementTemplateList != null)
            {
                OMRequirementTemplateList.Clear();
                OMRequirementTemplateList = null;
            }

            if (SelectedPlanningPoolType != null)
            {
                SelectedPlanningPoolType = null;
            }

            if (SFCTypeList != null)
            {
                SFCTypeList.Clear();
                SFCTypeList = null;
            }

            if (CostCentreList != null)
            {
                CostCentreList.Cleanup();
                CostCentreList = null;
            }

            if (MobilisationCheckListHeaderList != null)
            {
                MobilisationCheckListHeaderList.Cleanup();
                MobilisationCheckListHeaderList = null;
            }

            if (CMPCellList != null)
            {
                CMPCellList.Clear();
                CMPCellList = null;
            }

            if (_selectedCMPCell != null)
            {
                _selectedCMPCell = null;
            }

            if (DocumentTemplateList != null)
            {
                DocumentTemplateList.Cleanup();
                DocumentTemplateList = null;
            }

            if (MobilisationCheckListTypeList != null)
            {
                MobilisationCheckListTypeList.Cleanup();
                MobilisationCheckListTypeList = null;
            }

            if (_selectedOMRequirementsList != null)
            {
                _selectedOMRequirementsList.Clear();
                _selectedOMRequirementsList = null;
            }

            if (_tableAtrributesForTableNameList != null)
            {
                _tableAtrributesForTableNameList.Clear();
                _tableAtrributesForTableNameList = null;
            }

            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.Cleanup();
                _vesselHierarchyItem = null;
            }

            // The commands are dropped; a later access to a command property would create a new
            // one.
            _saveCommand = null;
            _cancelCommand = null;
            _approverSelectionChangedCommand = null;
            _showOtherSettingsCommand = null;
            _showTorvalixSettingsCommand = null;
            _showCostCentreSettingsCommand = null;
            _showVesselCheckListSettingsCommand = null;
            _showVesselPolicySettingsCommand = null;
            _showVesselDocumentationCommand = null;
            _showBackToBackSettingsCommand = null;
            if (AvailableTorvalixApproverList != null)
            {
                AvailableTorvalixApproverList.Cleanup();
                AvailableTorvalixApproverList = null;
            }

            if (VesselRunwayTemplateList != null)
            {
                VesselRunwayTemplateList.Cleanup();
                VesselRunwayTemplateList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
