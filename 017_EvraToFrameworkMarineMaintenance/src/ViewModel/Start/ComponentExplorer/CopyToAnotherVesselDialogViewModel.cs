/*
 * Copies one component from its current vessel to another vessel the user picks. RefreshAsync
 * first reads the source vessel, component and system area ids from the navigation parameter. It
 * then loads three things in parallel: the source vessel header, the component's hierarchy path
 * and the component's copy details. Picking a target vessel or changing a copy option marks the
 * dialog dirty, and that dirty flag is what enables Save. Save checks that a target vessel is set,
 * sends a copy request built from the ids, options and forecast counters, then shows a success or
 * error alert and closes only on success.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentExplorer
{
    public class CopyToAnotherVesselDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// These source-side ids are filled only by ExtractParameters. If a refresh passes any
        /// other parameter type, they keep their previous values.
        /// </summary>
        private string _vesselId;
        private string _vesselName;
        private string _parentId;
        private string _componentId;
        private string _parentComponentId;
        private string _systemAreaId;
        /// <summary>
        /// The target vessel id. The lookup callback writes this field directly instead of going
        /// through the ToVesselId setter.
        /// </summary>
        private string _toVesselId;

        private CommonVesselLookupControlViewModel _vesselLookup;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;
        private bool _copyScheduleTasks;
        private bool _copySpares;
        private bool _copyChildComponents;
        private CopyComponentToLibraryDetailsViewModel _componentDetails;
        /// <summary>
        /// These forecast averages default to 0 and are copied into the request as they stand when
        /// Save runs.
        /// </summary>
        private int _runningHours;
        private int _revolutions;
        private int _events;
       
        /// <summary>
        /// Stamped with DateTime.Now after every refresh and sent as DateForCounterAndST.
        /// </summary>
        private DateTime _lastCompletionDate;

        private RelayCommand _navigateVesselCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _viewComponentCommand;
        /// <summary>
        /// Validated by CreateValidations, so Save goes no further while this is null or
        /// whitespace.
        /// </summary>
        public string ToVesselId
        {
            get
            {
                return _toVesselId;
            }
            set
            {
                Set(() => ToVesselId, ref _toVesselId, value);
            }
        }
        public CommonVesselLookupControlViewModel VesselLookup
        {
            get
            {
                return _vesselLookup;
            }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }
        
        /// <summary>
        /// Replaced only when the hierarchy service returns at least one entry; an empty or failed
        /// load keeps the previous path.
        /// </summary>
        public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
        {
            get
            {
                return _componentHierarchy;
            }
            set
            {
                Set(() => ComponentHierarchy, ref _componentHierarchy, value);
            }
        }
        public bool CopyScheduleTasks
        {
            get
            {
                return _copyScheduleTasks;
            }
            set
            {
                // Set returns true only when the value actually changes, so setting the same value
                // again does not mark the dialog dirty.
                if (Set(() => CopyScheduleTasks, ref _copyScheduleTasks, value))
                {
                    OnCopyScheduleTasksChanged();
                }
            }
        }
        public bool CopySpares
        {
            get
            {
                return _copySpares;
            }
            set
            {
                if (Set(() => CopySpares, ref _copySpares, value))
                {
                    OnCopySparesChanged();
                }
            }
        }
        public bool CopyChildComponents
        {
            get
            {
                return _copyChildComponents;
            }
            set
            {
                if (Set(() => CopyChildComponents, ref _copyChildComponents, value))
                {
                    OnCopyChildComponentsChanged();
                }
            }
        }
        public CopyComponentToLibraryDetailsViewModel ComponentDetails
        {
            get
            {
                return _componentDetails;
            }
            set
            {
                Set(() => ComponentDetails, ref _componentDetails, value);
            }
        }
        public int RunningHours
        {
            get
            {
                return _runningHours;
            }
            set
            {
                Set(() => RunningHours, ref _runningHours, value);
            }
        }
        public int Revolutions
        {
            get
            {
                return _revolutions;
            }
            set
            {
                Set(() => Revolutions, ref _revolutions, value);
            }
        }
        public int Events
        {
            get
            {
                return _events;
            }
            set
            {
                Set(() => Events, ref _events, value);
            }
        }
        public DateTime LastCompletionDate
        {
            get
            {
                return _lastCompletionDate;
            }
            set
            {
                Set(() => LastCompletionDate, ref _lastCompletionDate, value);
            }
        }
        public RelayCommand NavigateVesselCommand
        {
            // Created lazily on first access. Cleanup does not reset this field, unlike the save
            // and view commands.
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                // Can execute only while IsDirty. It is re-evaluated through RaiseCommandChanges
                // after each option or vessel change.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        public RelayCommand ViewComponentCommand
        {
            get
            {
                return _viewComponentCommand ?? (_viewComponentCommand = new RelayCommand(ViewComponent, CanViewComponent));
            }
        }
        /// <summary>
        /// The lookup is built before validations are registered. In design mode the three flags
        /// are switched on through their setters, so their change handlers also run there.
        /// </summary>
        public CopyToAnotherVesselDialogViewModel() : base("Copy to Another Vessel", "Copy to Another Vessel Dialog view")
        {
            InitialiseVesselLookup();
            CreateValidations();
            if (IsInDesignMode)
            {
                CopyChildComponents = true;
                CopyScheduleTasks = true;
                CopySpares = true;
            }
        }      

        public override async Task RefreshAsync(object parameter)
        {
            // Parameters must be read first, because all three loaders read the id fields.
            ExtractParameters(parameter);

            // The previous token is released and a new one is created. The hierarchy and details
            // loads use the new token, but the header load takes no token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            await Task.WhenAll(GetVesselHeaderDetail(),
                                 GetComponentHierarchyPath(token),                                 
                                 GetComponentToCopyDetails(token));

            // Runs only after all three loads finish, and overwrites any date set before the
            // refresh.
            LastCompletionDate = DateTime.Now;
        }              

        public override void RaiseCommandChanges()
        {
            // Only Save needs re-evaluating here; CanViewComponent always returns true.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }           
            base.RaiseCommandChanges();
        }

        private void CreateValidations()
        {
            // An empty string means valid. A blank or whitespace target gives the message shown.
            AddPropertyValidation(() => ToVesselId, () => string.IsNullOrWhiteSpace(ToVesselId) ? "Selected vessel cannot be blank." : string.Empty);
        }      

        private void ExtractParameters(object parameter)
        {
            // The is-check already guarantees a non-null cast, so the inner null check never
            // fails.
            if (parameter is PMSLibraryNavigationParameter)
            {
                var navigationParameter = parameter as PMSLibraryNavigationParameter;
                if (navigationParameter != null)
                {
                    _vesselId = navigationParameter.VesselId;
                    _parentId = navigationParameter.ParentId;
                    _componentId = navigationParameter.PtrId;
                    _parentComponentId = navigationParameter.ParentComponentId;
                    _systemAreaId = navigationParameter.PgrId;
                    _vesselName = navigationParameter.VesselName;
                }
            }
        }

        private void NavigateVessel()
        {
            // Navigates to the source vessel, not the target, and does nothing if no source id has
            // been loaded.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(_vesselId);
            }
        }

        private bool CanViewComponent()
        {
            return true;
        }

        private void ViewComponent()
        {
            // The menu item describes the source vessel, using the name and id taken from the
            // navigation parameter.
            UserMenuItem vesselItem = new UserMenuItem
            {
                DisplayText = _vesselName,
                Identifier = _vesselId,
                UserMenuItemType = UserMenuItemType.ModuleDetail
            };
            // Passes this view model's ID together with the source system area, component and
            // parent component ids, followed by the fixed null, true and false arguments.
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(ID,
                                                                                            _systemAreaId,
                                                                                            _componentId,
                                                                                            _parentComponentId,
                                                                                            vesselItem,
                                                                                            null,
                                                                                            true,
                                                                                            false);
        }

        private async Task GetVesselHeaderDetail()
        {
            // The header view model is created once and reused on later refreshes; only its
            // VesselId is updated.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;

            // AddIsBusy and RemoveIsBusy are paired around each await, so the parallel loads each
            // hold their own busy mark.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }
              

        private async Task GetComponentHierarchyPath(CancellationToken cancelToken)
        {
            AddIsBusy();
            List<ComponentHierarchyResponse> componentHierarchy = null;
            try
            {
                // Without both a vessel and a component id, no request is sent and the hierarchy
                // stays as it was.
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_componentId))
                {
                    componentHierarchy = await VMService.DataService.VesselServiceCoreAPI.GetComponentHierarchy(
                        new GetComponentHierarchyRequest
                        {
                            VesselId = _vesselId,
                            ComponentId = _componentId,
                            SystemAreaId = null

                        }, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
                //request  cancelled exception  
            }
            finally
            {
                RemoveIsBusy();
            }
            if (componentHierarchy != null && componentHierarchy.Any())
            {
                // Each response is wrapped in its own view model, then the list is reordered by
                // Index in descending order; for example, indexes 0, 1, 2 become 2, 1, 0. The
                // property is assigned twice, so change notification fires twice.
                ComponentHierarchy = new List<ComponentHierarchyResponseViewModel>(componentHierarchy.Select(x => new ComponentHierarchyResponseViewModel(x, NavigationContext)));
                ComponentHierarchy = ComponentHierarchy.OrderByDescending(x => x.Index).ToList<ComponentHierarchyResponseViewModel>();
            }

        }

        /// <summary>
        /// Always ends with ComponentDetails set. When the ids are missing, the call is cancelled
        /// or the service returns null, an empty details view model built from NavigationContext
        /// alone is used.
        /// </summary>
        private async Task GetComponentToCopyDetails(CancellationToken token)
        {
            AddIsBusy();
            CopyComponentToLibraryDetails response = null;          
            // A null request, which means a missing id, skips the service call entirely.
            CopyComponentToLibraryRequest request = GetComponentDetailsRequest();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.PMSLibraryService.GetComponentToCopyDetails(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                //request  cancelled exception                
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                ComponentDetails = new CopyComponentToLibraryDetailsViewModel(response, NavigationContext);
            }
            else
            {
                ComponentDetails = new CopyComponentToLibraryDetailsViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Returns null when either the source vessel id or the component id is blank.
        /// </summary>
        private CopyComponentToLibraryRequest GetComponentDetailsRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_componentId))
            {
                return new CopyComponentToLibraryRequest { VesselId = _vesselId, ComponentId=_componentId};
            }
            return null;
        }

        private bool CanSave()
        {
            return IsDirty;
        }

        /// <summary>
        /// Validation runs on the UI thread before any async work. SaveAsync is started
        /// fire-and-forget through the discard, so its errors are not observed here.
        /// </summary>
        private void Save()
        {
            if(Validate())
            {
                _ = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            AddIsBusy();
            // The save gets a new token in place of the one the refresh used.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            string result = null;
            try
            { 
                // The request is built at this point, so it captures the option flags, target and
                // counters as they are when Save runs.
                result = await VMService.DataService.PMSLibraryService.InitiateCopyFromVessel(GetComponentToCopyRequest(), token);
            }
            catch (OperationCanceledException)
            {
                //request  cancelled exception                
            }
            finally
            {
                RemoveIsBusy();
            }
            // Success is judged only by a non-blank result string. Both a cancelled call and an
            // empty result end in the error alert, and the dialog stays open.
            if (!string.IsNullOrWhiteSpace(result))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Request initiated to copy the component to selected vessel.");
                CloseAfterSave();
            }
            else 
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to copy component to the selected vessel.");
            }
        }

        /// <summary>
        /// The target vessel and the three copy flags come from backing fields. The counters and
        /// date come from their properties, which return the same values.
        /// </summary>
        private CopyFromVesselRequest GetComponentToCopyRequest()
        {
            return new CopyFromVesselRequest 
            { 
                ComponentId = _componentId, 
                CopyChildComponent = _copyChildComponents,
                CopyScheduledTask = _copyScheduleTasks,
                CopySpares = _copySpares,
                FromVesselId = _vesselId,
                ToVesselId = _toVesselId,
                RunningHoursForecastAverage = RunningHours,
                RevolutionsForecastAverage = Revolutions,
                DateForCounterAndST=LastCompletionDate,
                EventsForecastAverage = Events  
            };
        }
     
        /// <summary>
        /// The three option handlers behave identically: they mark the dialog dirty, then re-run
        /// RaiseCommandChanges so Save's can-execute state follows IsDirty.
        /// </summary>
        private void OnCopyChildComponentsChanged()
        {
            AddIsDirty();            
            RaiseCommandChanges();
        }

        private void OnCopySparesChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnCopyScheduleTasksChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called from the constructor. The null guard makes sure the lookup is created only once.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private void InitialiseVesselLookup()
        {
            if (_vesselLookup == null)
            {
                VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);
            }
        }

        private void VesselLookup_SelectedItemChanged(EvraTo.Framework.Common.ViewModel.BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> selectedItem)
        {
            // Reads the lookup's current SelectedItem rather than the callback argument. A null
            // lookup, item or entity clears the target, which then fails validation.
            _toVesselId = VesselLookup != null && VesselLookup.SelectedItem != null && VesselLookup.SelectedItem.Entity != null ? VesselLookup.SelectedItem.Entity.VesselId : null;
            // Any selection change, including one that clears the target, marks the dialog dirty.
            AddIsDirty();          
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Each child view model is cleaned up and its field nulled. The hierarchy list is
            // cleared before being dropped.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_componentHierarchy != null)
            {
                _componentHierarchy.Clear();
                _componentHierarchy = null;
            }
            if (_componentDetails != null)
            {
                _componentDetails.Cleanup();
                _componentDetails = null;
            }
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }
            // The save and view commands are nulled, so if the instance is used again their
            // getters build new commands.
            _viewComponentCommand = null;            
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
