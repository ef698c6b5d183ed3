/*
 * Backs the detail pane for a generic spare. Refresh gets the spare's side details in one of two
 * ways: from the PMS library service when the search result carries a spare id, or by copying
 * fields from the result itself when it does not. It then wraps those details in a side-details
 * view model and fills the mapped-components list. For a spare without an id and without mappings,
 * the component held in the shared object is listed as its single mapping. Reset and Cleanup
 * release the child view models, and the navigate command opens the component editor for a chosen
 * mapping.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer 
{
    public class GenericSparesDetailsViewModel : BaseDetailsViewModel<GenericSpareSearchResponseViewModel> 
    {
        #region Variable

        /// <summary>
        /// Supplies the component name and PtrId used as the fallback mapping for a spare without
        /// an id. It stays null when the parameterless constructor is used, and then no fallback is
        /// added.
        /// </summary>
        private ComponentMainViewModel _sharedObject;
        private GenericSpareSideDetailsViewModel _sparePartDetails;
        private SpecialisedObservableCollection<GenericSpareMappedComponentDetails> _mappedComponents;
        private RelayCommand<GenericSpareMappedComponentDetails> _navigateComponentDetailsCommand;

        #endregion

        #region Constructor

        public GenericSparesDetailsViewModel(INavigationContext context, bool isDetailVisible, ComponentMainViewModel sharedObject) : base(context) 
        {
            _sharedObject = sharedObject;
            IsVisible = isDetailVisible;
        }

        /// <summary>
        /// Uses the design navigation context and is always visible. The design-mode branch is
        /// empty, so no sample data is loaded.
        /// </summary>
        public GenericSparesDetailsViewModel() : base(NavigationContext.DesignContext()) 
        {
            IsVisible = true;
            if (IsInDesignMode) 
            {

            }
        }

        #endregion

        #region Properties

        public GenericSpareSideDetailsViewModel SparePartDetails 
        {
            get { return _sparePartDetails; }
            set { Set(() => SparePartDetails, ref _sparePartDetails, value); }
        }

        public SpecialisedObservableCollection<GenericSpareMappedComponentDetails> MappedComponents 
        {
            get { return _mappedComponents; }
            set { Set(() => MappedComponents, ref _mappedComponents, value); }
        }

        public RelayCommand<GenericSpareMappedComponentDetails> NavigateComponentDetailsCommand
        {
            get
            {
                // Built lazily on first access and cached. Cleanup nulls the field, so a later get
                // creates a fresh command.
                return _navigateComponentDetailsCommand ?? (_navigateComponentDetailsCommand = new RelayCommand<GenericSpareMappedComponentDetails>(NavigateComponentDetails, CanNavigateComponentDetails));
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Side details are cleaned up and dropped. The mapped-components collection is only
        /// cleaned and keeps its instance, so the next Refresh reuses it instead of creating a new
        /// one.
        /// </summary>
        protected override void Reset() 
        {
            if (SparePartDetails != null) 
            {
                SparePartDetails.Cleanup();
                SparePartDetails = null;
            }

            if (MappedComponents != null) 
            {
                MappedComponents.Cleanup();
            }
        }

        /// <summary>
        /// If the service call is cancelled, the exception is swallowed and sparePartDetail stays
        /// null. The pane then shows an empty side-details view model rather than failing.
        /// </summary>
        protected override async Task Refresh(GenericSpareSearchResponseViewModel entity, CancellationToken token) 
        {
            GenericSpareSideDetails sparePartDetail = null;
            if (entity != null)
            {
                if (!string.IsNullOrWhiteSpace(entity.SpareId))
                {
                    // RemoveIsBusy sits in finally so the busy count drops even when the call
                    // throws. Only cancellation is caught; any other exception propagates after
                    // the count is restored.
                    AddIsBusy();
                    try
                    {
                        sparePartDetail = await VMService.DataService.PMSLibraryService.GetGenericSpareSideDetails(entity.SpareId, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else
                {
                    // A result with no spare id has no stored details to fetch, so its details are
                    // assembled locally from the result's own fields.
                    sparePartDetail = CreateSparePartEntity(entity);
                }
            }

            if (sparePartDetail != null)
            {
                // A side-details view model is always assigned here, so SparePartDetails is never
                // null after Refresh. Null details fall through to the empty constructor.
                SparePartDetails = new GenericSpareSideDetailsViewModel(sparePartDetail, NavigationContext);
            }
            else
            {
                SparePartDetails = new GenericSpareSideDetailsViewModel(NavigationContext);
            }

            // Created only on the first refresh, or after Cleanup has nulled the field. Otherwise
            // the existing instance receives the new items.
            if (MappedComponents == null)
            { 
                MappedComponents = new SpecialisedObservableCollection<GenericSpareMappedComponentDetails>(NavigationContext);
            }

            if (sparePartDetail != null)
            {
                if (sparePartDetail.MappedComponents != null && sparePartDetail.MappedComponents.Any())
                {
                    MappedComponents.AddRange(sparePartDetail.MappedComponents);
                }
                else if(string.IsNullOrWhiteSpace(entity.SpareId) && _sharedObject != null)
                {
                    // Reached only for a spare with no id, no mapped components and a known shared
                    // component. A fetched spare that has no mappings gets no fallback entry.
                    MappedComponents.Add(new GenericSpareMappedComponentDetails()
                    {
                        ComponentName = _sharedObject.ComponentName,
                        PtrId = _sharedObject.PtrId
                    });
                }
            }
        }

        /// <summary>
        /// Copies just these display and criticality fields. No spare id or mapped components are
        /// set here.
        /// </summary>
        private GenericSpareSideDetails CreateSparePartEntity(GenericSpareSearchResponseViewModel entity)
        {
            return new GenericSpareSideDetails()
            {
                VesselInventoryName = entity.VesselInventoryName,
                MakerReferenceNumber = entity.MakerReferenceNumber,
                DrawingPosition = entity.DrawingPosition,
                MeasurementUnit = entity.MeasurementUnit,
                IsCritical = entity.IsCritical,
                IsOperationalCritical = entity.IsOperationalCritical,
                IsTechnicalCritical = entity.IsTechnicalCritical
            };

        }

        /// <summary>
        /// Always returns true, so the command is enabled for every argument.
        /// </summary>
        private bool CanNavigateComponentDetails(GenericSpareMappedComponentDetails selectedComponent)
        {
            return true;
        }

        private void NavigateComponentDetails(GenericSpareMappedComponentDetails selectedComponent)
        {
            // Only the PtrId of the chosen mapping is passed to the component editor.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditComponent(new Framework.Common.ModuleNavigation.MarineMaintenance.PMSLibraryNavigationParameter()
            {
                PtrId = selectedComponent.PtrId
            });
        }

        /// <summary>
        /// Unlike Reset, this also nulls the collection field and the cached command, and calls the
        /// base cleanup last.
        /// </summary>
        public override void Cleanup() 
        {
            if (_mappedComponents != null)
            {
                _mappedComponents.Cleanup();
                _mappedComponents = null;
            }

            if (SparePartDetails != null)
            {
                SparePartDetails.Cleanup();
                SparePartDetails = null;
            }

            _navigateComponentDetailsCommand = null;
            
            base.Cleanup();
        }

        #endregion
    }
}
