/*
 * Drives the screen for adding, viewing or editing a library component. RefreshAsync reads a
 * PMSLibraryNavigationParameter and chooses a mode. In add mode it loads the parent component's
 * header; in view or edit mode it loads the component's own detail. It then fetches the hierarchy
 * path and the system-area parameters in parallel, and only after that builds the tab collection
 * and the Actions menu. A single GenericComponentDetailViewModel is shared by every tab, and its
 * PropertyChanged and SaveExecuted events drive command re-evaluation and the attachment upload
 * that follows a successful save. Save and Cancel are enabled only while something is dirty, and
 * Cleanup detaches the events, Messenger callbacks and child view models that RefreshAsync wired
 * up.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel.Menu;
using Constant = EvraTo.Framework.MarineMaintenance.Constant;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
    /// <summary>
    /// The Title follows the mode chosen in RefreshAsync: "Add Component" when there is no
    /// component id, otherwise "View Component" or "Edit Component". DisableViewMode can later
    /// change it to "Edit Component" without a reload.
    /// </summary>
    public class AddEditComponentMaintainerNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Copied from the parameter's PgrId together with _systemAreaId, but only
        /// ExtractParameters writes it. GetComponentDetails and SetSystemAreaPath leave it alone,
        /// so GetSystemAreaParameters always queries the area the screen was opened with.
        /// </summary>
        private string _selectedSystemAreaId;
        /// <summary>
        /// Last navigation parameter received; Cancel passes it back into RefreshAsync to reload
        /// the same component in the same mode.
        /// </summary>
        private PMSLibraryNavigationParameter _parameters;
        private string _parentNavigationId;
        /// <summary>
        /// Category id used for the hierarchy lookup in add mode and passed to the maintenance tab.
        /// It is replaced by the loaded record's PgrId in edit mode, or by the area chosen through
        /// SetSystemAreaPath.
        /// </summary>
        private string _systemAreaId;
        /// <summary>
        /// Parent component for a new component; it drives the header prefill and the hierarchy
        /// lookup. In edit mode it is overwritten with the loaded record's PtrParentId.
        /// </summary>
        private string _parentComponentId;
        /// <summary>
        /// Parameters defined for the system area. When null or empty, the parameter tab is hidden
        /// and the general tab's IsParameterTabVisible is false.
        /// </summary>
        private List<ComponentParameter> _componentParameterList;
        /// <summary>
        /// Header of the parent component, fetched in add mode so maker, model and designer can be
        /// pre-filled. RefreshAsync clears it at the start of every reload so values from an
        /// earlier parent do not leak in.
        /// </summary>
        private GenericComponentHeaderDetail _parentComponentDetail;
        private string _hierarchyTemplateId;
        private string _sfiCode;
        /// <summary>
        /// When non-null, RefreshAsync keeps the add title and does not build new details. Its
        /// CopySpares and CopyMaintenance flags are read by InitialiseTabItems.
        /// </summary>
        private CopyComponentRequest _copyComponentRequest;
        private ComponentParameterDetailsTabViewModel _parameterDetailsTab;
        private ProgressIndicator _progress;
        /// <summary>
        /// Blank means add mode. A non-blank value enables printing, adds the maintenance and audit
        /// tabs, and makes the hierarchy lookup use the component itself.
        /// </summary>
        private string _componentId;
        private TabCollectionViewModel _items;
        private string _componentName;
        private GenericComponentDetailViewModel _componentDetails;
        private ComponentGeneralTabViewModel _generalTab;
        private ComponentSparesTabViewModel _sparesTab;
        private ComponentHierarchyTabViewModel _componentHierarchyTab;
        private ComponentMappedVesselsTabViewModel _componentMappedVesselsTab;
        private ComponentMaintenanceTabViewModel _maintenanceTab;
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;
        private bool _isInViewMode;
        /// <summary>
        /// Backing field for the read-only Actions menu. It is rebuilt by GetActions on each
        /// refresh and edited in place by DisableViewMode; both raise Actions afterwards.
        /// </summary>
        private MenuItem _actions;
        private string _systemAreaPath;
        private RelayCommand _saveOnOfficeCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _toggleEditCommand;
        private RelayCommand _printCommand;
        private RelayCommand _copySparesCommand;

        #endregion Fields

        #region Properties

        public ComponentParameterDetailsTabViewModel ParameterDetailsTab
        {
            get => _parameterDetailsTab;
            set => Set(() => ParameterDetailsTab, ref _parameterDetailsTab, value);
        }

        public ProgressIndicator Progress
        {
            get => _progress;
            set => Set(() => Progress, ref _progress, value);
        }

        /// <summary>
        /// Setting a new id re-evaluates the commands, because CanPrint depends on the component
        /// id.
        /// </summary>
        public string ComponentId
        {
            get => _componentId;
            set
            {
                if (Set(() => ComponentId, ref _componentId, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public TabCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public string ComponentName
        {
            get => _componentName;
            set => Set(() => ComponentName, ref _componentName, value);
        }

        public GenericComponentDetailViewModel ComponentDetails
        {
            get => _componentDetails;
            set => Set(() => ComponentDetails, ref _componentDetails, value);
        }

        public ComponentGeneralTabViewModel GeneralTab
        {
            get => _generalTab;
            set => Set(() => GeneralTab, ref _generalTab, value);
        }

        public ComponentSparesTabViewModel SparesTab
        {
            get => _sparesTab;
            set => Set(() => SparesTab, ref _sparesTab, value);
        }

        public ComponentHierarchyTabViewModel ComponentHierarchyTab
        {
            get => _componentHierarchyTab;
            set => Set(() => ComponentHierarchyTab, ref _componentHierarchyTab, value);
        }

        public ComponentMappedVesselsTabViewModel ComponentMappedVesselsTab
        {
            get => _componentMappedVesselsTab;
            set => Set(() => ComponentMappedVesselsTab, ref _componentMappedVesselsTab, value);
        }

        public ComponentMaintenanceTabViewModel MaintenanceTab
        {
            get => _maintenanceTab;
            set => Set(() => MaintenanceTab, ref _maintenanceTab, value);
        }

        public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
        {
            get => _componentHierarchy;
            set => Set(() => ComponentHierarchy, ref _componentHierarchy, value);
        }

        public bool IsInViewMode
        {
            get => _isInViewMode;
            set => Set(() => IsInViewMode, ref _isInViewMode, value);
        }

        /// <summary>
        /// Has no setter; bindings learn of a new or modified menu only through the explicit
        /// RaisePropertyChanged calls in RefreshAsync and DisableViewMode.
        /// </summary>
        public MenuItem Actions
        {
            get => _actions;
        }

        public string SystemAreaPath
        {
            get => _systemAreaPath;
            set => Set(() => SystemAreaPath, ref _systemAreaPath, value);
        }

        /// <summary>
        /// Commands are created lazily on first access. Cleanup nulls the backing fields, so a
        /// later access builds a fresh instance.
        /// </summary>
        public RelayCommand SaveOnOfficeCommand => _saveOnOfficeCommand ?? (_saveOnOfficeCommand = new RelayCommand(SaveOnOffice, CanSaveOnOffice));
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
        /// <summary>
        /// Asks the user to confirm before leaving view mode and hands the answer to Confirm. It is
        /// executable only while IsInViewMode is true.
        /// </summary>
        public RelayCommand ToggleEditCommand =>
            _toggleEditCommand ?? (_toggleEditCommand = new RelayCommand(() => VMService.DialogService.Confirm("Do you want to switch to edit mode?", Confirm), CanToggleEdit));
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));

        public RelayCommand CopySparesCommand => _copySparesCommand ?? (_copySparesCommand = new RelayCommand(CopySpares, CanCopySpares));

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Starts with the add title and icon; RefreshAsync sets the real title once the parameters
        /// are known.
        /// </summary>
        public AddEditComponentMaintainerNavigationViewModel() : base("Add Component", "Add Component", new ResourceIcon("ComponentGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion Constructors

        #region Overrides

        /// <summary>
        /// Reloads the whole screen from a navigation parameter. The order is: clear dirty state,
        /// read parameters, load the main record, load the hierarchy and parameters together,
        /// attach handlers, then build the tabs and menu. Cancel also calls this to discard edits.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Dirty flags are cleared first so a reload, including one triggered by Cancel, starts
            // from a clean state and Save and Cancel come back disabled.
            if (IsDirty)
            {
                RemoveIsDirty();
            }

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            if (_parentComponentDetail != null)
            {
                _parentComponentDetail = null;
            }

            // A parameter of any other type is ignored, and the fields keep their values from the
            // previous navigation.
            ExtractParameters(parameter);
            if (_copyComponentRequest != null)
            {
                Title = "Add Component";
            }
            else
            {
                // A blank component id means a new component. When a parent is known, its header
                // is fetched first so the new details can inherit maker, model and designer.
                if (string.IsNullOrWhiteSpace(_componentId))
                {
                    Title = "Add Component";
                    if (!string.IsNullOrWhiteSpace(_parentComponentId))
                    {
                        await GetParentComponentDetails();
                    }

                    // The new details start active and are attached to the system area and parent
                    // taken from the navigation parameter.
                    ComponentDetails = new GenericComponentDetailViewModel(NavigationContext, false)
                    {
                        IsActive = true,
                        PgrId = _systemAreaId,
                        PtrParentId = _parentComponentId,
                        IsInViewMode = IsInViewMode

                    };
                    // Each inherited value is copied as a pair, the display name and its id, such
                    // as MakerName with PtrManufacturerId and ModelType with PptId.
                    if (_parentComponentDetail != null)
                    {
                        ComponentDetails.MakerName = _parentComponentDetail.MakerName;
                        ComponentDetails.PtrManufacturerId = _parentComponentDetail.MakerId;
                        ComponentDetails.ModelType = _parentComponentDetail.Model;
                        ComponentDetails.PptId = _parentComponentDetail.ModelId;
                        ComponentDetails.Designer = _parentComponentDetail.Designer;
                        ComponentDetails.EdtId = _parentComponentDetail.DesignerId;
                    }
                    ComponentDetails.SetStartMarkDirty();
                }
                else
                {
                    // An existing component opens read-only or editable depending on the
                    // IsViewMode flag read by ExtractParameters.
                    if (IsInViewMode)
                    {
                        Title = "View Component";
                    }
                    else
                    {
                        Title = "Edit Component";
                    }
                    // Besides building ComponentDetails, this overwrites _systemAreaId and
                    // _parentComponentId with the loaded record's values before the tabs are
                    // created.
                    await GetComponentDetails(_componentId);
                }
            }

            // One fresh token is shared by both requests. Each request swallows
            // OperationCanceledException, so WhenAll completes normally after a cancellation, and
            // the busy flag is always released in finally.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            try
            {
                await Task.WhenAll(GetComponentHierarchyPath(cancellationToken), GetSystemAreaParameters(cancellationToken));
            }
            finally
            {
                RemoveIsBusy();
            }

            // Handlers are attached only after loading, so the prefill and load steps above do not
            // trigger command re-evaluation.
            if (ComponentDetails != null)
            {
                ComponentDetails.PropertyChanged += ComponentDetails_PropertyChanged;
                ComponentDetails.SaveExecuted += ComponentDetails_SaveExecuted;
            }

            // The tabs are built after the awaits because they need the final ComponentDetails,
            // _componentId and _componentParameterList.
            InitialiseTabItems();
            // The menu depends on IsInViewMode and ComponentDetails.PtrId, so it is rebuilt here
            // and announced explicitly because Actions has no setter.
            _actions = GetActions();
            RaisePropertyChanged(() => Actions);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Makes every command re-query its CanExecute, so buttons reflect the current dirty state,
        /// mode and component id. Tabs call this through their ExternalChanges or ValuesChanged
        /// callbacks.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveOnOfficeCommand != null)
            {
                SaveOnOfficeCommand.RaiseCanExecuteChanged();
            }
            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
            
            if (CopySparesCommand !=null)
            {
                CopySparesCommand.RaiseCanExecuteChanged();
            }
            
            if (PrintCommand !=null)
            {
                PrintCommand.RaiseCanExecuteChanged();
            }
            if (ToggleEditCommand != null)
            {
                ToggleEditCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
       
        
        /// <summary>
        /// Validates every tab and then the shared details, returning false if any of them fails.
        /// </summary>
        public override bool Validate()
        {
            bool isValueValid = true;
            foreach (TabItemViewModel item in Items)
            {
                // The tab's Validate call comes first in the expression, so every tab is still
                // validated after an earlier failure and each can show its own errors.
                isValueValid = item.Validate() && isValueValid;
            }
            return ComponentDetails.Validate() && isValueValid;
        }

        #endregion Overrides

        #region Commands

        /// <summary>
        /// Enabled only when editing details whose PtrId is still blank.
        /// </summary>
        private bool CanCopySpares()
        {
            return !IsInViewMode 
                && ComponentDetails!=null 
                && string.IsNullOrWhiteSpace(ComponentDetails.PtrId);
        }
        /// <summary>
        /// Reads the spares added in the spares tab, falling back to an empty list when that tab
        /// does not exist.
        /// </summary>
        private void CopySpares()
        {
            var spares = new List<string>();
            if(_sparesTab!=null)
            {
                 spares = _sparesTab.GetAddedSpares();
            }
        }
        private bool CanToggleEdit()
        {
            return IsInViewMode;
        }


        /// <summary>
        /// Switches a loaded component from view to edit mode in place, without a reload. It pushes
        /// the flag into the details and into the general, parameter, maintenance and spares tabs,
        /// then reshapes the menu.
        /// </summary>
        private void DisableViewMode()
        {
            Title = "Edit Component";
            IsInViewMode = false;
            RaiseCommandChanges();
            ComponentDetails.IsInViewMode = IsInViewMode;

            // These tabs are dereferenced without null checks, so they must have been created by
            // InitialiseTabItems before this runs.
            _generalTab.SetEditMode();
            _parameterDetailsTab.IsInViewMode = false;
            _maintenanceTab.DisableViewMode();
            _sparesTab.DisableSubTabViewMode();

            MenuItem printMenuItem = null;
            // Edit is removed because edit mode has been reached and the toggle no longer applies.
            if (_isInViewMode == false && _actions != null && _actions.Items != null
               && _actions.Items.Any(x => x.Label == "Edit"))
            {
                _actions.Items.Remove(_actions.Items.FirstOrDefault(x => x.Label == "Edit"));
            }
            // Print is taken out and remembered so it can be added back after Copy Spares, keeping
            // Print last. For example, a view-mode menu of Edit and Print ends up as Copy Spares
            // followed by Print.
            if (_isInViewMode == false && _actions != null && _actions.Items != null &&
              _actions.Items.Any(x => x.Label == "Print"))
            {
                printMenuItem = _actions.Items.FirstOrDefault(x => x.Label == "Print");
                _actions.Items.Remove(_actions.Items.FirstOrDefault(x => x.Label == "Print"));
            }
            // Copy Spares is added only if the menu does not already contain it.
            if (_isInViewMode == false && _actions != null && _actions.Items != null &&
                !_actions.Items.Any(x => x.Label == "Copy Spares"))
            {
               var copySparesCommand = new MenuItem(
                  "Copy Spares",
                  "Copy Spares",
                  new ResourceIcon("CopyGeometry"),
                  CopySparesCommand)
               { DisplaySize = DisplaySize.SmallSize };
                _actions.Items.Add(copySparesCommand);
                _actions.Items.Add(printMenuItem);
            }
            RaisePropertyChanged(() => Actions);
        }

        /// <summary>
        /// A dismissed dialog gives null and a refusal gives false; both leave the screen in view
        /// mode.
        /// </summary>
        private void Confirm(bool? confirmEditMode)
        {
            if (confirmEditMode.HasValue && confirmEditMode.Value)
            {
                DisableViewMode();
                RaiseCommandChanges();
            }
        }

        #endregion Commands

        #region Private Methods

        /// <summary>
        /// Copies the ids and the view flag out of a PMSLibraryNavigationParameter. PgrId fills
        /// both the working and the selected system-area ids.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is PMSLibraryNavigationParameter)
            {
                _parameters = parameter as PMSLibraryNavigationParameter;
                if (_parameters != null)
                {
                    _systemAreaId = _parameters.PgrId;
                    _selectedSystemAreaId = _parameters.PgrId;
                    _componentId = _parameters.PtrId;
                    _parentComponentId = _parameters.ParentComponentId;
                    _parentNavigationId = _parameters.ParentId;
                    IsInViewMode = _parameters.IsViewMode;
                }
            }
        }

        /// <summary>
        /// Fetches the parent component's header for prefill. Any earlier request is cancelled by
        /// replacing the current token. If this call is cancelled, _parentComponentDetail stays
        /// null and nothing is pre-filled.
        /// </summary>
        private async Task GetParentComponentDetails()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                if (!string.IsNullOrWhiteSpace(_parentComponentId))
                {
                    _parentComponentDetail = await VMService.DataService.PMSLibraryService.GetGenericComponentHeaderDetail(_parentComponentId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        // System Area & Parameter List

        private async Task GetComponentHierarchyPath(CancellationToken cancelToken)
        {
            var componentHierarchy = new List<ComponentHierarchyResponse>();
            string componentId = null;
            string componentCategoryId = null;
            if (string.IsNullOrWhiteSpace(_componentId))
            {
                // From Add Component
                componentCategoryId = _systemAreaId;
                if (!string.IsNullOrWhiteSpace(_parentComponentId)) {
                    componentId = _parentComponentId;
                }
            }
            else
            {
                // Edit Component
                componentId = _componentId;
            }
            // A cancelled lookup leaves the empty list created above, so the code below sets
            // ComponentHierarchy to null and the path to an empty string.
            try {
                componentHierarchy = await
                    VMService.DataService.PMSLibraryService.GetGenericComponentHierarchy(componentId, componentCategoryId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            if (componentHierarchy != null && componentHierarchy.Any())
            {
                // First for UI Data Binding only
                var hierarchyReponseList = componentHierarchy.Select(
                    x => new ComponentHierarchyResponseViewModel(x, NavigationContext)).ToList();
                // The view models are built in service order and then reassigned sorted by Index,
                // descending; both assignments raise change notifications.
                ComponentHierarchy = hierarchyReponseList;
                ComponentHierarchy = ComponentHierarchy.OrderByDescending(x => x.Index).ToList();
                var parentComponentCounter = componentHierarchy.OrderByDescending(x => x.Index).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.PtrId));
            }
            else
            {
                ComponentHierarchy = null;
            }

            // Names are joined from the highest Index down. For example, entries with Index 1
            // "Engine Room" and Index 0 "Pump" give "Engine Room > Pump".
            string _systemAreaPathAppending = "";
            if (componentHierarchy != null && componentHierarchy.Any())
            {
                var hirerachialCount = componentHierarchy.Count;
                _systemAreaPathAppending = string.Join(" > ", componentHierarchy.OrderByDescending(x => x.Index).Select(y => y.Name).ToList());
            }
            SystemAreaPath = _systemAreaPathAppending;
        }

        // Component Details Tab
        private async Task GetComponentDetails(string componentId)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            GenericComponentDetail componentDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(componentId))
                {
                    componentDetail =
                        await VMService.DataService.PMSLibraryService.GetGenericComponentDetail(componentId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (componentDetail != null)
            {
                ComponentDetails = new GenericComponentDetailViewModel(componentDetail, NavigationContext)
                {
                    IsInViewMode = IsInViewMode
                };
                // The record's own area and parent replace the navigation values, so the
                // maintenance tab and later lookups use the stored data.
                _systemAreaId = ComponentDetails.PgrId;
                _parentComponentId = ComponentDetails.PtrParentId;
            }
            else
            {
                ComponentDetails = new GenericComponentDetailViewModel(NavigationContext)
                {
                    IsInViewMode = IsInViewMode
                };
            }
        }

        // Component Parameter
        private async Task GetSystemAreaParameters(CancellationToken token)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_selectedSystemAreaId))
                {
                    _componentParameterList = await VMService.DataService.VesselServiceCoreAPI.GetComponentParameter(_selectedSystemAreaId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        // Init UI Tab
        private void InitialiseTabItems()
        {
            // Both flags are false when there is no copy request.
            bool shouldCopySpares = (_copyComponentRequest != null) && _copyComponentRequest.CopySpares;
            bool shouldCopyMaintenance = (_copyComponentRequest != null) && _copyComponentRequest.CopyMaintenance;
            GeneralTab = new ComponentGeneralTabViewModel(NavigationContext, ComponentDetails)
            {
                IsInViewMode = IsInViewMode,
                IsControlEnabled = !IsInViewMode,
                SFICode = _sfiCode,
                ExternalChanges = RaiseCommandChanges
            };
            ParameterDetailsTab = new ComponentParameterDetailsTabViewModel(NavigationContext, ComponentDetails)
            {
                IsInViewMode = IsInViewMode,
                ExternalChanges = RaiseCommandChanges
            };
            _sparesTab = new ComponentSparesTabViewModel(NavigationContext, _componentId, ComponentDetails, shouldCopySpares)
            {
                IsInViewMode = IsInViewMode,
                ValuesChanged = RaiseCommandChanges
            };
            _componentHierarchyTab = new ComponentHierarchyTabViewModel(NavigationContext, ComponentDetails);
            _componentMappedVesselsTab = new ComponentMappedVesselsTabViewModel(NavigationContext, ComponentDetails);
            Items = new TabCollectionViewModel(NavigationContext, true,
                 GeneralTab,
                 ParameterDetailsTab,
                 _sparesTab,
                 _componentHierarchyTab,
                 _componentMappedVesselsTab);
           
            // The maintenance and audit tabs need an existing component id, so a new component
            // shows only the first five tabs.
            if (!string.IsNullOrWhiteSpace(_componentId))
            {
                _maintenanceTab = new ComponentMaintenanceTabViewModel(
                    NavigationContext, 
                    _systemAreaId,
                    _componentId, 
                    ComponentDetails)
                { 
                    IsInViewMode = IsInViewMode,
                    ExternalChange = RaiseCommandChanges
                };
                Items.Add(_maintenanceTab);
                var auditTab = new ComponentAuditTabViewModel(NavigationContext, _componentId);
                Items.Add(auditTab);
            }

            // Every tab, including the maintenance and audit ones, is refreshed with the same
            // details object.
            foreach (var item in Items)
            {
                item.Refresh(ComponentDetails);
            }
            // A chained assignment sets both visibility flags to the same value: true only when
            // the area has at least one parameter.
            GeneralTab.IsParameterTabVisible =
                ParameterDetailsTab.IsVisible =
                    _componentParameterList != null && _componentParameterList.Any();

            ParameterDetailsTab.InitialiseParameterDetails(_componentParameterList);
        }

        /// <summary>
        /// Any change to the details can alter their dirty state, so the commands are re-evaluated.
        /// </summary>
        private void ComponentDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raised by the details after a save attempt; only a true result continues.
        /// </summary>
        private void ComponentDetails_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null &&
                eventArgs.Data)
            {
                // Other screens listening on the "RefreshComponentListing" token reload their
                // component lists.
                Messenger.Default.Send(true, "RefreshComponentListing");
                // Attachments are uploaded after the main save so ComponentDetails.PtrId is
                // available; SaveAttachments then clears state and closes the screen.
                _ = SaveAttachments(); // Call Sub Tab to Save if there are attachments
            }
        }

        // Event Messenger
        private void SetTopLevelComponentId(string topLevelComponentId)
        {
        }

        /// <summary>
        /// Messenger callback for Constant.ComponentParameterRefreshToken. It replaces the
        /// parameter list, updates tab visibility, and cleans up and discards the old
        /// ParameterDetails before initialising new ones.
        /// </summary>
        private void SetComponentParameterList(List<ComponentParameter> componentParameterList)
        {
            _componentParameterList = componentParameterList;
            if (GeneralTab != null)
            {
                GeneralTab.IsParameterTabVisible = _componentParameterList != null && _componentParameterList.Any();
            }
            if (ParameterDetailsTab != null)
            {
                ParameterDetailsTab.IsVisible = _componentParameterList != null && _componentParameterList.Any();
                if (ParameterDetailsTab.ParameterDetails != null)
                {
                    ParameterDetailsTab.ParameterDetails.Cleanup();
                    ParameterDetailsTab.ParameterDetails = null;
                }
                ParameterDetailsTab.InitialiseParameterDetails(_componentParameterList);
            }
        }

        // Menu Item
        private MenuItem GetActions()
        {
            var actions = new MenuItem();
            if (_isInViewMode)
            {
                var editMenuItem = new MenuItem(
                    "Edit",
                    "Edit",
                    new ResourceIcon("EditGeometry"),
                     ToggleEditCommand)
                { DisplaySize = DisplaySize.SmallSize };
                actions.Items.Add(editMenuItem);
            }
            if (_isInViewMode == false && ComponentDetails != null && !string.IsNullOrWhiteSpace(ComponentDetails.PtrId))
            {
                var copySparesCommand = new MenuItem(
                   "Copy Spares",
                   "Copy Spares",
                   new ResourceIcon("CopyGeometry"),
                   CopySparesCommand)
                { DisplaySize = DisplaySize.SmallSize };
                actions.Items.Add(copySparesCommand);
            }

            var printCommand = new MenuItem(
                "Print",
                "Print",
                new ResourceIcon("PrintGeometry"),
                 PrintCommand)
            { DisplaySize = DisplaySize.SmallSize };
            actions.Items.Add(printCommand);

            return actions;
        }

        /// <summary>
        /// Forwards to RaiseCommandChanges.
        /// </summary>
        private void RaiseValuesChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Messenger callback keyed by this view model's ID for a system area chosen elsewhere. It
        /// adopts that area and parent, then recomputes the breadcrumb without awaiting, reusing
        /// the current token rather than creating a new one.
        /// </summary>
        private void SetSystemAreaPath(ComponentCategoryTreeResponseViewModel selectedSystemArea)
        {
            _systemAreaId = selectedSystemArea.CategoryId;
            _parentComponentId = selectedSystemArea.ParentComponentId;
            _ = GetComponentHierarchyPath(GetCurrentCancellationToken());
        }

        // Save On Office
        private bool CanSaveOnOffice()
        {
            return CheckCanSave();
        }

        /// <summary>
        /// Returns true when anything is dirty: the details, the navigation context, any tab, or
        /// any image in the general tab's ImageCollection. The tab loop stops at the first dirty
        /// tab.
        /// </summary>
        private bool CheckCanSave()
        {
            bool isTabItemDirty = false;
            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    if (item.IsDirty)
                    {
                        isTabItemDirty = true;
                        break;
                    }
                }
            }
            bool isAnyDataChanged = ((ComponentDetails != null && ComponentDetails.IsDirty) ||
                (NavigationContext != null && NavigationContext.IsDirty)) || isTabItemDirty || (GeneralTab != null && GeneralTab.ImageCollection != null && GeneralTab.ImageCollection.Any(x => x.IsDirty));
            return isAnyDataChanged;
        }

        // Cancel
        private bool CanCancel()
        {
            bool isTabItemDirty = false;
            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    if (item.IsDirty)
                    {
                        isTabItemDirty = true;
                        break;
                    }
                }
            }
            bool isAnyDataChanged = ((ComponentDetails != null && ComponentDetails.IsDirty) ||
                (NavigationContext != null && NavigationContext.IsDirty)) || isTabItemDirty || (GeneralTab != null && GeneralTab.ImageCollection != null && GeneralTab.ImageCollection.Any(x => x.IsDirty));
            return isAnyDataChanged;
        }

        /// <summary>
        /// Saves only when tabs exist and every tab and the details pass validation. The tabs are
        /// prepared before the asynchronous save starts.
        /// </summary>
        private void SaveOnOffice()
        {
            if (Items != null && Items.Any())
            {
                if (Validate())
                {
                    SetSaveDetails();
                    _ = SaveOnOfficeAsync();
                }
            }
        }

        /// <summary>
        /// The type checks are exact matches with GetType, so only these four tab classes are
        /// prepared. The hierarchy, mapped-vessels and audit tabs are not touched.
        /// </summary>
        private void SetSaveDetails()
        {
            //the save needs be called in sequence so that 
            //the attachments and the like does not complete before the main save call and update the 
            //Modified By details and the like
            foreach (var item in Items)
            {
                if (item.GetType() == typeof(ComponentGeneralTabViewModel))
                {
                    ((ComponentGeneralTabViewModel)item).SetSave();
                }
                if (item.GetType() == typeof(ComponentParameterDetailsTabViewModel))
                {
                    ((ComponentParameterDetailsTabViewModel)item).SetSave();
                }
                if (item.GetType() == typeof(ComponentSparesTabViewModel))
                {
                    ((ComponentSparesTabViewModel)item).SetSave();
                }
                if (item.GetType() == typeof(ComponentMaintenanceTabViewModel))
                {
                    ((ComponentMaintenanceTabViewModel)item).SetSave();
                }
            }
        }

        /// <summary>
        /// Trims the names and saves the shared details. Anything that follows a successful save
        /// happens in ComponentDetails_SaveExecuted.
        /// </summary>
        private async Task SaveOnOfficeAsync()
        {
            AddIsBusy();

            TrimDetails();

            try
            {
                await ComponentDetails.Save();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Removes surrounding spaces from the two name fields, so "  Pump " becomes "Pump". Null
        /// or whitespace-only values are left untouched.
        /// </summary>
        private void TrimDetails()
        {
            if (!string.IsNullOrWhiteSpace(ComponentDetails.ComponentName))
            {
                ComponentDetails.ComponentName = ComponentDetails.ComponentName.Trim();
            }
            if (!string.IsNullOrWhiteSpace(ComponentDetails.AlternateName))
            {
                ComponentDetails.AlternateName = ComponentDetails.AlternateName.Trim();
            }
        }

        // Cancel Data
        private void Cancel()
        {
            AddIsBusy();
            if (Items != null)
            {
                ClearIsDirtyFromAllTabs();
            }
            RemoveIsBusy();
            _ = RefreshAsync(_parameters);
        }

        /// <summary>
        /// Clears dirty flags on every tab. The navigation context is cleared only when the tabs
        /// exist.
        /// </summary>
        public void ClearIsDirtyFromAllTabs()
        {
            if (Items != null)
            {
                foreach (TabItemViewModel item in Items)
                {
                    item.ClearIsDirty();
                }
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
            }
        }

        // Save Attachment
        private async Task SaveAttachments()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();

            if (Items != null && Items.Any())
            {
                foreach (TabItemViewModel item in Items)
                {
                    if (item.GetType() == typeof(ComponentGeneralTabViewModel))
                    {
                        await SaveComponentAttachments(item, ComponentDetails.PtrId, cancellationToken);
                    }
                }
            }

            RemoveIsBusy();
            ClearIsDirty();
            if (Items != null)
            {
                ClearIsDirtyFromAllTabs();
            }
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                NavigationContext.ClearIsBusy();
            }
            ClearIsBusy();
            CloseAfterSave();
        }

        /// <summary>
        /// Uploads only when the component id is set and at least one image or attachment is dirty.
        /// Images go first, then attachments and links, both under
        /// DocumentCategory.GenericComponentImage. A cancellation stops the remaining uploads
        /// silently.
        /// </summary>
        private async Task SaveComponentAttachments(TabItemViewModel item, string componentId, CancellationToken cancellationToken)
        {
            var items = (ComponentGeneralTabViewModel)item;
            if (items != null)
            {
                if (!string.IsNullOrWhiteSpace(componentId) && ((items.AttachmentAndLinksCollection != null && items.AttachmentAndLinksCollection.Any(x => x.IsDirty)) || (items.ImageCollection != null && items.ImageCollection.Any(x => x.IsDirty))))
                {
                    try
                    {
                        if (items.ImageCollection != null && items.ImageCollection.Any(x => x.IsDirty))
                        {
                            await items.ImageCollection.UploadAttachments(null, componentId, DocumentCategory.GenericComponentImage, null);
                        }

                        if (items.AttachmentAndLinksCollection != null && items.AttachmentAndLinksCollection.Any(x => x.IsDirty))
                        {
                            await items.AttachmentAndLinksCollection.UploadAttachments(null, componentId, DocumentCategory.GenericComponentImage, null);
                        }


                    }
                    catch (OperationCanceledException)
                    {
                    }
                }
            }

        }

        // Print
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Printing needs an existing component, so it stays disabled in add mode.
        /// </summary>
        private bool CanPrint()
        {
            return !string.IsNullOrWhiteSpace(_componentId);
        }

        private void Print()
        {
           
        }

        /// <summary>
        /// Unsubscribes before dropping the indicator so the completed instance no longer calls
        /// back into this view model.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        #endregion Private Methods

        #region Cleanup

        /// <summary>
        /// Releases everything RefreshAsync set up. Messenger callbacks are unregistered first,
        /// then the tab collection and shared details are cleaned, followed by the individual tabs,
        /// cached lists, commands, the menu and the progress indicator, and finally the base class.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<ComponentParameter>>(this, Constant.ComponentParameterRefreshToken, SetComponentParameterList);
            Messenger.Default.Unregister<ComponentCategoryTreeResponseViewModel>(this, ID, SetSystemAreaPath);
            Messenger.Default.Unregister<string>(this, Constant.SetTopLevelComponetIdToken, SetTopLevelComponentId);
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            // The event handlers are detached before the details are cleaned up, so cleanup-time
            // notifications do not reach this view model.
            if (ComponentDetails != null)
            {
                //Detach Event Handler
                ComponentDetails.PropertyChanged -= ComponentDetails_PropertyChanged;
                ComponentDetails.SaveExecuted -= ComponentDetails_SaveExecuted;
                ComponentDetails.Cleanup();
                ComponentDetails = null;
            }

            if (_sparesTab != null)
            {
                _sparesTab.Cleanup();
                _sparesTab = null;
            }
            if (_generalTab != null)
            {
                _generalTab.Cleanup();
                _generalTab = null;
            }
            if (_componentHierarchyTab != null)
            {
                _componentHierarchyTab.Cleanup();
                _componentHierarchyTab = null;
            }
            if (_componentMappedVesselsTab != null)
            {
                _componentMappedVesselsTab.Cleanup();
                _componentMappedVesselsTab = null;
            }
            if (_parameterDetailsTab != null)
            {
                _parameterDetailsTab.Cleanup();
                _parameterDetailsTab = null;
            }
            if (_componentParameterList != null)
            {
                _componentParameterList.Clear();
                _componentParameterList = null;
            }
            if (_saveOnOfficeCommand != null)
            {
                _saveOnOfficeCommand = null;
            }
            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }
            if (ComponentHierarchy != null)
            {
                // Each hierarchy entry is cleaned up before the list is cleared and released.
                ComponentHierarchy.ForEach(x => x.Cleanup());
                ComponentHierarchy.Clear();
                ComponentHierarchy = null;
            }

            if(_copyComponentRequest!=null)
            {
                _copyComponentRequest = null;
            }

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            if (_parentComponentDetail != null)
            {
                _parentComponentDetail = null;
            }

            // These are nulled unconditionally, so the lazy properties would build new commands if
            // they were read again.
            _toggleEditCommand = null;
            _printCommand = null;
            _copySparesCommand = null;
            CleanupProgess();

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
