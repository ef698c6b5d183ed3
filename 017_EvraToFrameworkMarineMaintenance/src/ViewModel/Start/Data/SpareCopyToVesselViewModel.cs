/*
 * Backs a screen that copies a set of spares to chosen vessels and lets the user map components to
 * each vessel before saving. The constructor registers for component lists on the messenger under
 * this instance's ID. It then loads measurement units and part types in parallel before wrapping
 * the spares into item view models. Commands are built lazily, and their enabled state is
 * refreshed through RaiseCommandChanges when the focused vessel changes, components arrive, or a
 * vessel's SelectionChanged callback fires once SubscribeSelectionChanged has hooked it. Owners
 * read GetRequestForSave and GetSpareIds to build the save, and call Cleanup to unregister and
 * release the collections.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class SpareCopyToVesselViewModel : BaseViewModel
    {
        /// <summary>
        /// Called by RaiseOnVesselsRemoved after a confirmed removal. It is a plain delegate field,
        /// so assigning it replaces any earlier handler; Cleanup sets it to null.
        /// </summary>
        public Action OnVesselsRemoved;

        /// <summary>
        /// Raw spares from the constructor, kept until both lookups have loaded so AddSpares can
        /// wrap them with units and part types.
        /// </summary>
        private List<GenericSpareSearchResponse> _selectedSpareList;
        /// <summary>
        /// Filled by GetMeasurementUnits; stays null if that request is cancelled, and is handed
        /// as-is to every spare view model.
        /// </summary>
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _unitList;
        /// <summary>
        /// Filled by GetPartTypeList with the SPART_TYPE attributes only; stays null on
        /// cancellation.
        /// </summary>
        private List<MaintenanceAttributeLookup> _partTypeList;
        private SpecialisedObservableCollection<GenericSpareSearchResponseViewModel> _selectedSpares;
        private GenericJobDetailViewModel _sharedObject;
        private SpecialisedObservableCollection<CopyToVesselRequestViewModel> _selectedVessels;
        private CopyToVesselRequestViewModel _selectedVessel;

        private RelayCommand _mapComponentsCommand;
        private RelayCommand _unmapComponentsCommand;
        private RelayCommand _removeVesselsCommand;
        private RelayCommand _componentExplorerSearchCommand;

        public SpecialisedObservableCollection<GenericSpareSearchResponseViewModel> SelectedSpares
        {
            get
            {
                return _selectedSpares;
            }
            set
            {
                Set(() => SelectedSpares, ref _selectedSpares, value);
            }
        }

        public GenericJobDetailViewModel SharedObject
        {
            get
            {
                return _sharedObject;
            }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }

        public SpecialisedObservableCollection<CopyToVesselRequestViewModel> SelectedVessels
        {
            get
            {
                return _selectedVessels;
            }
            set
            {
                Set(() => SelectedVessels, ref _selectedVessels, value);
            }
        }

        public CopyToVesselRequestViewModel SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                // Set returns true only when the value actually changes, so command states are
                // refreshed only on a real focus change.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                }
            }
        }

        /// <summary>
        /// Built on first access; until then RaiseCommandChanges skips it through its null check.
        /// </summary>
        public RelayCommand MapComponentsCommand
        {
            get
            {
                if (_mapComponentsCommand == null)
                {
                    _mapComponentsCommand = new RelayCommand(MapComponents, CanMapComponents);
                }
                return _mapComponentsCommand;
            }
        }

        public RelayCommand UnmapComponentsCommand
        {
            get
            {
                if (_unmapComponentsCommand == null)
                {
                    _unmapComponentsCommand = new RelayCommand(UnmapComponents, CanUnmapComponents);
                }

                return _unmapComponentsCommand;
            }
        }

        public RelayCommand RemoveVesselsCommand
        {
            get
            {
                if (_removeVesselsCommand == null)
                {
                    _removeVesselsCommand = new RelayCommand(RemoveVessels, CanRemoveVessels);
                }

                return _removeVesselsCommand;
            }
        }

        public RelayCommand ComponentExplorerSearchCommand
        {
            get
            {
                if (_componentExplorerSearchCommand == null)
                {
                    _componentExplorerSearchCommand = new RelayCommand(NavigateToComponentExplorerSearch, CanNavigateToComponentExplorerSearch);
                }
                return _componentExplorerSearchCommand;
            }
        }

        /// <summary>
        /// The instance ID is the messenger token, so AddComponents only receives lists sent with
        /// that token; MapComponents passes the same ID to the map dialog as ParentId.
        /// </summary>
        public SpareCopyToVesselViewModel(INavigationContext context, List<GenericSpareSearchResponse> selectedSpares) : base(context)
        {
            Messenger.Default.Register<List<SearchJobMapComponentResponseViewModel>>(this, ID, AddComponents);
            _selectedSpareList = selectedSpares;
            // Not awaited, so SelectedSpares stays null until both lookups finish.
            _ = AddSparesAsync();
        }

        /// <summary>
        /// Design-time constructor: no messenger registration and no spare loading, so
        /// SelectedSpares stays null.
        /// </summary>
        public SpareCopyToVesselViewModel() : base(
            Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        private async Task AddSparesAsync()
        {
            // Replaces the current cancellation token with a fresh one shared by both lookups.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Both requests run concurrently, and each swallows its own cancellation, so WhenAll
            // still completes and AddSpares runs, possibly with null lookups.
            await Task.WhenAll(
                    GetMeasurementUnits(cancelToken),
                    GetPartTypeList(cancelToken)
                );
            AddSpares(_selectedSpareList);
        }

        private async Task GetPartTypeList(CancellationToken token)
        {
            // The busy mark is removed in finally, so the busy count stays balanced when the
            // request is cancelled or throws.
            AddIsBusy();
            try
            {
                _partTypeList = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes
                    (
                        new List<MaintenanceAttributeLookupCode>() { MaintenanceAttributeLookupCode.SPART_TYPE },
                        token
                    );
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetMeasurementUnits(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                _unitList = await VMService.DataService.SSMarinePMSOrdersAPI.GetMeasurementUnitList(null, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void AddSpares(List<GenericSpareSearchResponse> selectedSpares)
        {
            
            // Null or empty input yields an empty collection rather than null, so bindings always
            // have a collection to show.
            if (selectedSpares != null && selectedSpares.Any())
            {
                SelectedSpares = new SpecialisedObservableCollection<GenericSpareSearchResponseViewModel>(NavigationContext, 
                    selectedSpares.Select(s => new GenericSpareSearchResponseViewModel(s, NavigationContext, _unitList, _partTypeList)));

            }
            else
            {
                SelectedSpares = new SpecialisedObservableCollection<GenericSpareSearchResponseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Builds one request for every vessel in SelectedVessels, whether or not its IsSelected
        /// flag is set. Two vessels give two requests, each with that vessel's own mapped component
        /// ids. Returns null, not an empty list, when there are no vessels.
        /// </summary>
        public List<CopyToVesselRequest> GetRequestForSave()
        {
            if (SelectedVessels != null && SelectedVessels.Any())
            {
                List<CopyToVesselRequest> requests = new List<CopyToVesselRequest>();

                foreach (var vessel in SelectedVessels)
                {
                    requests.Add(new CopyToVesselRequest
                    {
                        VesselId = vessel.VesselId,
                        VesselName = vessel.VesselName,
                        SelectedComponent = vessel.GetMappedComponentIds()
                    });
                }
                return requests;
            }
            return null;
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no spares.
        /// </summary>
        public List<string> GetSpareIds()
        {
            if (SelectedSpares != null && SelectedSpares.Any())
            {
                return SelectedSpares.Select(s => s.SpareId).ToList();
            }

            return null;

        }

        /// <summary>
        /// Each null check skips a command the view has not bound yet.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_mapComponentsCommand != null)
            {
                _mapComponentsCommand.RaiseCanExecuteChanged();
            }

            if (_unmapComponentsCommand != null)
            {
                _unmapComponentsCommand.RaiseCanExecuteChanged();
            }

            if (_removeVesselsCommand != null)
            {
                _removeVesselsCommand.RaiseCanExecuteChanged();
            }

            if (_componentExplorerSearchCommand != null)
            {
                _componentExplorerSearchCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Messenger handler for the ID token. Components go only to the focused vessel and are
        /// dropped if none is focused. Commands are refreshed in both cases, since a new mapping
        /// can enable unmapping.
        /// </summary>
        private void AddComponents(List<SearchJobMapComponentResponseViewModel> newComponents)
        {
            if (_selectedVessel != null)
            {
                _selectedVessel.MapComponents(newComponents);
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Enabled only when exactly one vessel is checked and the focused vessel already has a
        /// mapping. The focused vessel and the checked vessel are tested separately, so two checked
        /// vessels disable it whatever is focused.
        /// </summary>
        private bool CanUnmapComponents()
        {
            return _selectedVessel != null
                && _selectedVessel.MappedComponentsCount > 0
                && _selectedVessels != null
                && _selectedVessels.Count(v => v.IsSelected) == 1;
        }

        private void UnmapComponents()
        {
            if (_selectedVessel != null)
            {
                // Opens the unmap dialog for the focused vessel, passing the flag true as given.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateUnmapComponentFromVesselDialog(NavigationContext, _selectedVessel, true);
            }
        }

        private bool CanRemoveVessels()
        {
            return _selectedVessels != null && _selectedVessels.Any(v => v.IsSelected);
        }

        private void RemoveVessels()
        {
            // Repeats the CanExecute test because Execute can be invoked without it.
            if (_selectedVessels != null && _selectedVessels.Any(v => v.IsSelected))
            {
                VMService.DialogService.Confirm(
                    new Common.Model.DialogParameters
                    {
                        Content = "Are you sure you want to remove selected vessel(s)?",
                        Closed = OnRemoveVesselsConfirmed
                    });
            }
        }

        /// <summary>
        /// The dialog result is nullable; only an explicit true removes, while false or a dismissed
        /// dialog (null) keeps every vessel.
        /// </summary>
        private void OnRemoveVesselsConfirmed(bool? shouldRemove)
        {
            if (shouldRemove == true)
            {
                // Removes every checked vessel, then notifies the owner through OnVesselsRemoved.
                var vessels = _selectedVessels.Where(v => v.IsSelected);
                _selectedVessels.RemoveRange(vessels);

                RaiseOnVesselsRemoved();
            }
        }

        /// <summary>
        /// Overwrites each current vessel's SelectionChanged with RaiseCommandChanges. Vessels
        /// added later, or a replaced SelectedVessels collection, are not hooked until this is
        /// called again.
        /// </summary>
        public void SubscribeSelectionChanged()
        {
            if (_selectedVessels != null && _selectedVessels.Any())
            {
                _selectedVessels.ToList().ForEach(v => v.SelectionChanged = RaiseCommandChanges);
            }
        }

        /// <summary>
        /// Unlike unmapping, this needs no existing mappings: one checked vessel and a focused
        /// vessel are enough.
        /// </summary>
        private bool CanMapComponents()
        {
            return _selectedVessel != null
                && _selectedVessels != null
                && _selectedVessels.Count(v => v.IsSelected) == 1;
        }

        private void MapComponents()
        {
            // MapComponents relies on CanMapComponents for a non-null _selectedVessel. ParentId
            // carries the messenger token, ComponentIdListKey passes the current mappings, and
            // every counter type (calendar, running hours, revolutions, events) is switched on.
            var data = new Dictionary<string, object>
            {
                {"VesselId", _selectedVessel.VesselId },
                {"VesselName", _selectedVessel.VesselName },
                {"ParentId", ID },
                {"ComponentIdListKey", _selectedVessel.GetMappedComponentIds() },
                { "IsCalendarKey", true },
                { "IsRunningHoursKey", true },
                { "IsRevolutionsKey", true },
                { "IsEventsKey", true },
                { "IsStandingWO", true },
                { "VlkIdModule", EnumsHelper.GetKeyValue(VesselModules.PlannedMaintenance) },
                { "IsJobDetailsKey", true }
            };

            VMService.ModuleNavigationService.PlannedMaintenance.NavigateMapComponentDialog(NavigationContext, data);
        }

        private void OnSelectedVesselChanged()
        {
            RaiseCommandChanges();
        }

        private void RaiseOnVesselsRemoved()
        {
            if (OnVesselsRemoved != null)
            {
                OnVesselsRemoved();
            }
        }

        /// <summary>
        /// Enabled when at least one vessel is checked, unlike mapping, which needs exactly one.
        /// </summary>
        private bool CanNavigateToComponentExplorerSearch()
        {
            return SelectedVessels != null && SelectedVessels.Any(x => x.IsSelected);
        }

        private void NavigateToComponentExplorerSearch()
        {
            // Only checked vessels are sent as VesselIds, and the explorer returns its choice
            // through SetSelectedComponentsForVessels.
            var navigationParameter = new PMSLibraryNavigationParameter
            {
                VesselIds = SelectedVessels != null && SelectedVessels.Any(x => x.IsSelected) ?
                            SelectedVessels.Where(x => x.IsSelected).Select(x => x.VesselId).ToList() :
                            null,
                ValidateComponentsWithJobInterval = false,
                OnComponentsSelected = SetSelectedComponentsForVessels,
            };

            // Existing mappings are gathered from every vessel, checked or not, each tagged with
            // its vessel id. A vessel A mapped to components 1 and 2 and a vessel B mapped to 3
            // give three entries: (A,1), (A,2), (B,3).
            if (SelectedVessels != null && SelectedVessels.Any())
            {
                navigationParameter.MappedComponents = new List<ComponentExplorerSearchResponse>();
                foreach (var vessel in SelectedVessels)
                {
                    if (vessel.MappedComponents != null && vessel.MappedComponents.Any())
                    {
                        vessel.MappedComponents.ForEach(x =>
                        {
                            navigationParameter.MappedComponents.Add(
                            new ComponentExplorerSearchResponse
                            {
                                VesselId = vessel.VesselId,
                                PtrId = x.ComponentId
                            });
                        });
                    }
                }
            }
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToComponentExplorerSearchView(NavigationContext, navigationParameter);
        }

        /// <summary>
        /// Merges the returned components into vessels by VesselId and only ever adds, never
        /// removes. Null or empty input, or no vessels, changes nothing.
        /// </summary>
        private void SetSelectedComponentsForVessels(List<ComponentExplorerSearchResponse> selectedComponents)
        {
            if (SelectedVessels != null && SelectedVessels.Any() && selectedComponents != null && selectedComponents.Any())
            {
                foreach (var vessel in SelectedVessels)
                {
                    // Components whose VesselId matches no vessel here are ignored.
                    var vesselComponents = selectedComponents.Where(x => x.VesselId == vessel.VesselId);

                    if (vesselComponents != null && vesselComponents.Any())
                    {
                        // Creates the list on first mapping so the merge below can add to it.
                        if (vessel.MappedComponents == null)
                        {
                            vessel.MappedComponents = new List<SearchJobMapComponentResponseViewModel>();
                        }
                        vesselComponents.ToList().ForEach(x =>
                        {
                            // Because of the VesselId filter above, this test skips only
                            // components whose PtrId already appears as a ComponentId on the
                            // vessel. An explorer return of components 1 and 3 for vessel A, which
                            // already has 1 and 2, adds only 3.
                            if (!vessel.MappedComponents.Any(y => y.ComponentId == x.PtrId && vessel.VesselId == x.VesselId))
                            {
                                vessel.MappedComponents.Add(new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse
                                {
                                    ComponentId = x.PtrId,
                                    ComponentName = x.ComponentName,
                                    Maker = x.MakerName,
                                    Designer = x.Designer,
                                    ComponentType = x.ModelType,
                                    IsActive = x.IsActive,
                                    Position = x.Position,
                                    ClassId = x.ClassCode,
                                    RunningHourCounter = x.HasRunningHoursCounter,
                                    RevolutionCounter = x.HasRevolutionCounter,
                                    EventCounter = x.HasEventsCounter,
                                }, NavigationContext));
                            }
                        });
                        // The count is set by hand because CanUnmapComponents reads
                        // MappedComponentsCount rather than the list.
                        vessel.MappedComponentsCount = vessel.MappedComponents != null ? vessel.MappedComponents.Count : 0;
                    }
                }
            }
        }

        /// <summary>
        /// Unregisters with the same type, token and handler used in the constructor, then cleans
        /// up and drops the focused vessel and both collections. With the command fields nulled,
        /// RaiseCommandChanges has nothing left to refresh.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<SearchJobMapComponentResponseViewModel>>(this, ID, AddComponents);

            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            if (_selectedVessels != null)
            {
                _selectedVessels.Cleanup();
                _selectedVessels = null;
            }

            if (_selectedSpares != null)
            {
                _selectedSpares.Cleanup();
                _selectedSpares = null;
            }

            _unmapComponentsCommand = null;
            _removeVesselsCommand = null;
            _mapComponentsCommand = null;
            _componentExplorerSearchCommand = null;
            OnVesselsRemoved = null;
            base.Cleanup();
        }
    }
}
