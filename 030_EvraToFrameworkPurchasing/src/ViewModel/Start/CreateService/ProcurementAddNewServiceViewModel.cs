/*
 * Drives a dialog that adds a new service request for a vessel, linked to one component picked
 * from a lookup or from the hierarchy explorer. Refresh takes the vessel name and id from a
 * parameter dictionary and builds the component lookup, the service request model and the
 * hierarchy explorer parameter. Choosing a component stores its id on the request and loads,
 * without awaiting, its header details and then its system-area path. The explorer's choice comes
 * back through the default Messenger and becomes the lookup's selection. Saving validates and
 * starts the request's own save, and a SaveExecuted reporting true closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    public class ProcurementAddNewServiceViewModel : BaseNavigationViewModel
    {
        #region Private variables
        /// <summary>
        /// Set by Refresh. The id filters the component lookup, goes into the hierarchy explorer
        /// parameter and is stamped on the service request when saving.
        /// </summary>
        private string _vesselId;

        private string _vesselName;

        /// <summary>
        /// Created by InitialiseHierarchyExplorer during Refresh. HierarchyExplorer dereferences
        /// it, so the explorer command relies on Refresh having run with a dictionary parameter.
        /// </summary>
        private HierarchyExplorerParameter _hierarchyParameter;

        private ComponentSearchResponseViewModel _componentDetails;

        private ComponentLookupControlViewModel _componentNameLookup;

        private VesselServiceRequestViewModel _serviceDetails;

        private string _systemAreaPath;

        private RelayCommand _cancelCommand;

        private RelayCommand _saveCommand;

        private RelayCommand _hierarchyExplorerCommand;

        #endregion

        #region Public Variables

        public ComponentSearchResponseViewModel ComponentDetails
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
        public ComponentLookupControlViewModel ComponentNameLookup
        {
            get
            {
                return _componentNameLookup;
            }

            set
            {
                Set(() => ComponentNameLookup, ref _componentNameLookup, value);
            }
        }
        public VesselServiceRequestViewModel ServiceDetails
        {
            get
            {
                return _serviceDetails;
            }

            set
            {
                Set(() => ServiceDetails, ref _serviceDetails, value);
            }
        }

        public string SystemAreaPath
        {
            get
            {
                return _systemAreaPath;
            }

            set
            {
                Set(() => SystemAreaPath, ref _systemAreaPath, value);
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                // Created on first access, then cached in the backing field.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // CanSaveService returns true, so the button's enabled state never depends on the
                // form. Validation happens inside SaveService.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveService, CanSaveService));
            }
        }

        public RelayCommand HierarchyExplorerCommand
        {
            get
            {
                return _hierarchyExplorerCommand ?? (_hierarchyExplorerCommand = new RelayCommand(HierarchyExplorer));
            }
        }
        #endregion 

        #region Constructors
        public ProcurementAddNewServiceViewModel() : base("Add New Service", "Add New Service")
        {
            if (IsInDesignMode)
            {
                var NavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                ComponentDetails = new ComponentSearchResponseViewModel(new ComponentSearchResponse()
                {
                    ComponentName = "Main Engine",
                    Model = "Model 1",
                    ComponentPosition = "Postion 1",
                    ComponentClassCode = "A1235",
                    MakerName = "Maker 1"
                }, NavigationContext);
                ComponentNameLookup = new ComponentLookupControlViewModel(NavigationContext, "", null, null);
                ComponentNameLookup.SelectedItem = new BaseScrollItem<ComponentDetail>(new ComponentDetail()
                {
                    ComponentName = "Main Engine"
                });
                ServiceDetails = new VesselServiceRequestViewModel(new VesselServiceRequest()
                {
                    ServiceName = "Pipe cleaning",
                    ServiceDescription = "Clean the pipe throughly and rinse it with the anti- rusting powder."
                }, NavigationContext);
                SystemAreaPath = "Main Propulsion and Man overs > Main Engine > Main unit cylinders > Cylinders";
            }

            // Registered outside the design-mode branch. The token joins this instance's ID with
            // the Components selection's description, and the same ID and selection kind go into
            // the hierarchy explorer parameter.
            Messenger.Default.Register<object>(this, this.ID + EvraTo.Framework.Common.Model.HierarchySelection.Components.GetDescription(), RecieveObject);
        }
        #endregion


        #region Methods

        /// <summary>
        /// Callback handed to the component lookup in Refresh. A selection with a non-blank
        /// ComponentId is copied to the service request and starts loading details. A cleared or
        /// blank selection clears the id and the loaded details. Nothing happens before Refresh has
        /// created ServiceDetails.
        /// </summary>
        private void SeletedComponentChanged(BaseScrollItem<ComponentDetail> selectedComponent)
        {
            if (ServiceDetails != null)
            {
                if (selectedComponent != null && selectedComponent.Entity != null && !string.IsNullOrWhiteSpace(selectedComponent.Entity.ComponentId))
                {
                    ServiceDetails.ComponentId = selectedComponent.Entity.ComponentId;
                    if (!string.IsNullOrWhiteSpace(ServiceDetails.ComponentId))
                    {
                        // Started without awaiting, so the callback returns at once and
                        // ComponentDetails and SystemAreaPath are filled in later.
                        Task getComponentDetailsTask = GetComponentDetails(ServiceDetails.ComponentId);
                    }
                }
                else
                {
                    ServiceDetails.ComponentId = null;
                    ComponentDetails = null;
                }
            }
        }



        /// <summary>
        /// Loads the component header for the id and wraps it in a view model. A cancelled call or
        /// a null result leaves ComponentDetails as it was.
        /// </summary>
        private async Task GetComponentDetails(string componentId)
        {
            ComponentSearchResponse componentDetail = null;
            CancellationToken token = GetCurrentCancellationToken();

            // The busy count is raised for the call and lowered in finally, so it drops even when
            // the call throws. CanClose refuses while busy.
            AddIsBusy();

            try
            {
                componentDetail = await VMService.DataService.VesselServiceCoreAPI.GetComponentHeaderDetails(componentId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // If the call was cancelled, componentDetail is still null at this point and nothing
            // more is loaded.
            if (componentDetail == null)
                return;
            // Stores the requested id on the response before wrapping it, so the view model
            // carries the id that was asked for.
            componentDetail.ComponentId = componentId;
            ComponentDetails = new ComponentSearchResponseViewModel(componentDetail, NavigationContext);

            // The same token is passed on, so cancelling it also stops the path lookup. This task
            // is not awaited either.
            Task systemAreaTask = GetSystemAreaPath(token, componentDetail);


        }
        /// <summary>
        /// Builds SystemAreaPath from the component's system-area hierarchy. A null component or a
        /// blank SystemAreaId skips the call and sets the path to an empty string.
        /// </summary>
        private async Task GetSystemAreaPath(CancellationToken cancelToken, ComponentSearchResponse component)
        {
            AddIsBusy();

            List<EvraTo.Contracts.Custom.PlannedMaintenance.SystemAreaHierarchyResponse> areaPathList = new List<EvraTo.Contracts.Custom.PlannedMaintenance.SystemAreaHierarchyResponse>();

            try
            {
                if (component != null && !string.IsNullOrWhiteSpace(component.SystemAreaId))
                {
                    // On cancellation the empty list stays in place, which also yields an empty
                    // path.
                    areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(component.SystemAreaId, cancelToken);
                }


            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            var _systemAreaPathAppending = "";
            if (areaPathList != null && areaPathList.Any())
            {
                var counter = 1;
                var hirerachialCount = areaPathList.Count();

                // Higher Index values come first, and " > " follows every entry but the last. For
                // example, Index 3 "Propulsion", 2 "Main Engine" and 1 "Cylinders" give
                // "Propulsion > Main Engine > Cylinders".
                foreach (var item in areaPathList.OrderByDescending(x=>x.Index).ToList())
                {
                    if (counter < hirerachialCount)
                    {
                        _systemAreaPathAppending += item.SystemArea + " > ";
                    }
                    else
                    { _systemAreaPathAppending += item.SystemArea; }

                    counter++;
                }
            }
            SystemAreaPath = _systemAreaPathAppending;
        }
        private void Cancel()
        {
            // Clears the dirty state on this view model and, when present, on its navigation
            // context before closing.
            ClearIsDirty();
            if (NavigationContext != null)
                NavigationContext.ClearIsDirty();

            Close();
        }
        private bool CanSaveService()
        {
            return true;
        }
        private void SaveService()
        {
            AddIsBusy();
            // Validate gates the save. When it passes, the vessel id from Refresh and the constant
            // service type id are set before the save starts. The save is not awaited, so the busy
            // count drops right after it starts.
            if (ServiceDetails.Validate())
            {
                ServiceDetails.VesselId = _vesselId;
                ServiceDetails.ServiceUnit = Constant.ServiceTypeId;
                Task serviceSaveTask = ServiceDetails.Save();
            }

            RemoveIsBusy();
        }
        private void ServiceDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }
        private void ServiceDetails_SaveExecuted(object sender, EvraTo.Framework.Common.Events.EventArgs<bool> eventArgs)
        {
            // Only a save reporting true closes the dialog. False or null event args leave it
            // open.
            if (eventArgs != null && eventArgs.Data == true)
            {
                Close();
            }
        }
        
        private void InitialiseHierarchyExplorer()
        {
            // Built with the vessel, this instance's ID and the Components selection, with
            // Purchasing recorded as the popup's origin module.
            _hierarchyParameter = new HierarchyExplorerParameter(_vesselId, _vesselName, this.ID, EvraTo.Framework.Common.Model.HierarchySelection.Components)
            {
                PopupOriginModule = VesselModules.Purchasing.GetKeyValue()
            };
        }
        private void HierarchyExplorer()
        {
            // The explorer opens on the component currently in the lookup, or with no component
            // when nothing is selected.
            if (ComponentNameLookup != null && ComponentNameLookup.SelectedItem != null && ComponentNameLookup.SelectedItem.Entity != null)
            {
                _hierarchyParameter.ComponentId = ComponentNameLookup.SelectedItem.Entity.ComponentId;
            }
            else
            {
                _hierarchyParameter.ComponentId = null;
            }
            VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(NavigationContext, _hierarchyParameter);
        }
        private void RecieveObject(object recievedObject)
        {
            if (recievedObject != null)
            {
                // Only HierarchyExplorerMappingDetailViewModel objects are handled, and anything
                // else is ignored. The item's PtrId becomes the component id of the new lookup
                // selection.
                if (recievedObject is HierarchyExplorerMappingDetailViewModel)
                {
                    var fromHierarchyExplorerItem = recievedObject as HierarchyExplorerMappingDetailViewModel;

                    ComponentNameLookup.SelectedItem = new BaseScrollItem<ComponentDetail>(
                        new ComponentDetail()
                        {
                            ComponentId = fromHierarchyExplorerItem.PtrId,
                            ComponentName = fromHierarchyExplorerItem.ComponentName,                           
                            IsCriticalComponent = fromHierarchyExplorerItem.IsCritical,
                            Maker = fromHierarchyExplorerItem.Maker,
                            Position = fromHierarchyExplorerItem.Position
                        }, NavigationContext);

                }
            }
        }
        protected override void Refresh(object parameter)
        {
            // Expects a string-keyed dictionary with "VesselName" and "SelectedVessel". A missing
            // key gives null, and any other parameter type leaves the view model unchanged.
            var parameterValue = parameter as System.Collections.Generic.Dictionary<string, object>;

            if (parameterValue != null)
            {
                _vesselName = parameterValue.ContainsKey("VesselName") ? Convert.ToString(parameterValue["VesselName"]) : null;
                _vesselId = parameterValue.ContainsKey("SelectedVessel") ? Convert.ToString(parameterValue["SelectedVessel"]) : null;
                // A new lookup is built on every refresh, filtered by the vessel id and wired to
                // SeletedComponentChanged.
                ComponentNameLookup = new ComponentLookupControlViewModel(NavigationContext, _vesselId, new ComponentDetail(), SeletedComponentChanged);


                // The service request and its handlers are created once, so a later refresh keeps
                // entered values and does not subscribe twice.
                if (ServiceDetails == null)
                {
                    ServiceDetails = new VesselServiceRequestViewModel(NavigationContext, false);

                    ServiceDetails.PropertyChanged += ServiceDetails_PropertyChanged;
                    ServiceDetails.SaveExecuted += ServiceDetails_SaveExecuted;
                }

                InitialiseHierarchyExplorer();
            }
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            { SaveCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // The dialog cannot close while any load or save step still holds the busy count.
            return !IsBusy;
        }
        public override void Cleanup()
        {
            // Unregisters with the constructor's token so replies stop arriving, then cleans up
            // and releases each child view model.
            Messenger.Default.Unregister<object>(this, this.ID + EvraTo.Framework.Common.Model.HierarchySelection.Components.GetDescription(), RecieveObject);
            if (ComponentDetails != null)
            {
                ComponentDetails.Cleanup();
                ComponentDetails = null;
            }
            if (ComponentNameLookup != null)
            {
                ComponentNameLookup.Cleanup();
                ComponentNameLookup = null;
            }

            if (ServiceDetails != null)
            {
                ServiceDetails.Cleanup();
                ServiceDetails = null;
            }

            if (_hierarchyParameter != null)
            {
                _hierarchyParameter.Cleanup();
                _hierarchyParameter = null;
            }
           
           
            _saveCommand = null;
            _saveCommand = null;
            _hierarchyExplorerCommand = null;

            base.Cleanup();

        }
        #endregion
    }
}
