/*
 * A wizard step that lets the user build the list of components mapped to a service requisition,
 * kept in MappedComponentList. When the step is shown, OnSelected compares the vessel and
 * component in the shared requisition data with those seen on earlier visits, clears the list when
 * they differ, and loads the service's own component through the data service as a fixed,
 * non-selectable entry. The add command opens a component search whose callback merges the chosen
 * components, skipping ones already present; the remove command drops or flags selected entries.
 * GoNext copies the non-deleted entries into the shared component detail list, and every list
 * change refreshes command state through RaiseCommandChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;

using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    /// <summary>
    /// Represents the CreateServiceRequisitionAddComponentViewModel class.
    /// </summary>
    public class CreateServiceRequisitionAddComponentViewModel : WizardStepViewModel<CreateServiceRequisitionRequestWrapper>
    {
        #region Private Fields

        /// <summary>
        /// Component id loaded by OnSelected; later visits compare it with the service's current
        /// component to decide whether to clear and reload.
        /// </summary>
        private string _componentId;
        /// <summary>
        /// Inventory id of the service, refreshed on every OnSelected and passed to the component
        /// search.
        /// </summary>
        private string _vesselInventoryId;
        /// <summary>
        /// Vessel id recorded on the first visit; a later visit with a different vessel clears the
        /// mapped list.
        /// </summary>
        private string _vesselId;

        #endregion Private Fields

        #region Private Properties
        /// <summary>
        /// Stays null until the first add or component lookup creates it, so readers check for
        /// null.
        /// </summary>
        private SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel> _mappedComponentList;
        #endregion Private Properties

        #region Public Properties/Fields

        #region Component
        /// <summary>
        /// Removed entries that carry an order id stay in this list flagged IsDeleted, so anything
        /// counting mapped components must filter on IsDeleted.
        /// </summary>
        public SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel> MappedComponentList 
        {
            get
            {
                return this._mappedComponentList;
            }
            set
            {
                this.Set(() => MappedComponentList, ref this._mappedComponentList, value);
            }
        }

        private string _marketPlaceActivatedText;
        public string MarketPlaceActivatedText
        {
            get
            {
                return this._marketPlaceActivatedText;
            }
            set
            {
                this.Set(() => MarketPlaceActivatedText, ref this._marketPlaceActivatedText, value);
            }
        }

        #endregion Component       
        #endregion Public Properties/Fields
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateServiceRequisitionAddComponentViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="requisition">The requisition.</param>
        /// <param name="raiseCommandChangesAction">The raise command changes action.</param>
        /// <param name="stepNumber">The step number.</param>
        public CreateServiceRequisitionAddComponentViewModel(INavigationContext navigationContext, CreateServiceRequisitionRequestWrapper requisition, Action raiseCommandChangesAction, int stepNumber) :
                                                            base(navigationContext, "Map Component", raiseCommandChangesAction, requisition, stepNumber)
        {

        }

        /// <summary>
        /// Constructor only for use in design mode.
        /// </summary>
        public CreateServiceRequisitionAddComponentViewModel() :
            base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Map Component", null, null, 1)
        {
        }

        #endregion Constructor

        #region Commands

        private RelayCommand _addComponentCommand;
        /// <summary>
        /// Gets the add component command.
        /// </summary>
        public RelayCommand AddComponentCommand 
        { 
            get
            {
                // Built once on first access and cached; Cleanup resets it to null so a later
                // access builds a new command.
                return this._addComponentCommand ?? (this._addComponentCommand = new RelayCommand(AddComponent));
            }
        }

        private RelayCommand _removeComponentCommand;
        public RelayCommand RemoveComponentCommand
        {
            get
            {
                // The can-execute check is only re-evaluated when RaiseCanExecuteChanged is
                // called, which RaiseCommandChanged does after each list change.
                return this._removeComponentCommand ?? (this._removeComponentCommand = new RelayCommand(RemoveComponent, CanRemoveComponent));
            }
        }

        #endregion Commands

        #region Private methods      

        private void MappedComponentList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgs)
        {
            this.RaiseCommandChanged();
        }


        /// <summary>
        /// Adds the selected components to the mapped component list.
        /// </summary>
        private void AddComponentForService(List<SearchJobMapComponentResponse> selectedComponent)
        {
            // Callback given to the component search; a null selection or missing shared data
            // leaves the list untouched.
            if (selectedComponent != null && this.SharedData != null)
            {
                if (this.MappedComponentList == null)
                {
                    MappedComponentList = new SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel>();
                }

                // A component is added only if no non-deleted entry has the same ComponentId, so
                // one flagged deleted can be mapped again as a new entry; for example, with A
                // active and B deleted, choosing A, B and C adds B and C. Entries for the
                // service's own equipment are made non-selectable so remove cannot target them.
                MappedComponentList.AddRange(selectedComponent.Where(x => !MappedComponentList.Any(y => y.ComponentId == x.ComponentId && !y.IsDeleted)).Select(
                  z => new SearchJobMapComponentResponseViewModel(z, NavigationContext, true)
                  {
                      ServiceName = this.SharedData.ServiceDetails != null ? this.SharedData.ServiceDetails.PartName : null,
                      SelectionChanged = new Action(this.RaiseCommandChanged),
                      IsComponentSelectable = z.ComponentId != this.SharedData.EquipmentId
                  }
                ));

                this.RaiseCommandChanged();
            }
        }

        private bool CanRemoveComponent()
        {
            // Enabled only when at least one selected entry is selectable, so selecting just the
            // fixed service component never enables remove.
            return MappedComponentList != null && this.MappedComponentList.Any(x => x.IsSelected && x.IsComponentSelectable);
        }
        private void RemoveComponent()
        {
            // Selected entries with no order id are removed outright, but only if they are
            // selectable.
            if (this.MappedComponentList.Any(x => x.IsSelected && string.IsNullOrWhiteSpace(x.OrderId)))
            {
                MappedComponentList.RemoveRange(this.MappedComponentList.Where(x => x.IsSelected && string.IsNullOrWhiteSpace(x.OrderId) && x.IsComponentSelectable));
            }

            // Selected entries that already have an order id are kept and flagged deleted instead
            // of removed; this pass does not look at IsComponentSelectable.
            if (this.MappedComponentList.Any(x => x.IsSelected && !string.IsNullOrWhiteSpace(x.OrderId)))
            {
                foreach (var item in this.MappedComponentList.Where(x => x.IsSelected && !string.IsNullOrWhiteSpace(x.OrderId)))
                {
                    item.IsDeleted = true;
                }
            }

            this.RaiseCommandChanged();
        }

        private void AddComponent()
        {
            // Without a vessel id on the shared data the command does nothing, because the search
            // is scoped to that vessel.
            if (this.SharedData != null && !string.IsNullOrWhiteSpace(this.SharedData.VesselId))
            {
                // Passes the vessel as a lookup, the service's inventory id,
                // AddComponentForService as the result callback, the key of VesselModules.none and
                // the market-place flag.
                this.VMService.ModuleNavigationService.Purchasing.NavigateAddComponentCreateRequisitionService(NavigationContext, new Lookup(){ Identifier = this.SharedData.VesselId, Description = this.SharedData.VesselName}, _vesselInventoryId, new Action<List<SearchJobMapComponentResponse>>(this.AddComponentForService), EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(VesselModules.none), this.SharedData.IsMarketPlace);
            }
        }

        /// <summary>
        /// Central refresh used after every list or selection change: re-evaluates the remove
        /// command, then calls the step's RaiseCommandChanges.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (this.RemoveComponentCommand != null)
            {
                this.RemoveComponentCommand.RaiseCanExecuteChanged();
            }

            this.RaiseCommandChanges();
        }


        #endregion Private methods

        private void ServicesList_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
             this.RaiseCommandChanged();
        }

        private async Task GetCompomponentDetails(string componentId)
        {
            ComponentSearchResponse _componentDetails = null;
            // A fresh cancellation token is created for each lookup after the previous one is
            // released.
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();

            // An empty component id makes no call and adds nothing.
            if (!string.IsNullOrWhiteSpace(componentId))
            {
                // The busy indicator is paired with RemoveIsBusy in the finally block, so it is
                // cleared on success, cancellation or any other exception.
                this.AddIsBusy();
                // A cancelled lookup is swallowed and leaves the details null, so no entry is
                // added.
                try
                {
                    _componentDetails = await this.VMService.DataService.SSVesselPurchasingAPI.GetComponentHeaderDetails(componentId, this.SharedData.IsMarketPlace, cancelToken);
                }
                catch (OperationCanceledException _) { }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (_componentDetails != null)
                {
                    // The returned details take the requested id, so the new entry matches
                    // ServiceDetails.ComponentId.
                    _componentDetails.ComponentId = componentId;
                    if (this.MappedComponentList == null)
                    {
                        MappedComponentList = new SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel>();
                    }

                    // Header fields are copied into the search-response shape used by the list;
                    // unlike AddComponentForService there is no duplicate check here, and the
                    // entry is non-selectable so remove never applies to it.
                    this.MappedComponentList.Add(new SearchJobMapComponentResponseViewModel(new SearchJobMapComponentResponse()
                    {
                        ComponentId = _componentDetails.ComponentId,
                        ComponentName = _componentDetails.ComponentName,
                        Designer = _componentDetails.Designer,
                        Maker = _componentDetails.MakerName,
                        Position = _componentDetails.ComponentPosition,
                        SerialNumber = _componentDetails.SerialNo,
                        SystemAreaId = _componentDetails.SystemAreaId,
                        SystemAreaName = _componentDetails.SystemAreaName,
                        ClassId = _componentDetails.ComponentClassCode,
                        IsMarketPlace = _componentDetails.IsMarketPlaceActive
                    }, NavigationContext,true)
                    {
                        ServiceName = this.SharedData.ServiceDetails != null ? this.SharedData.ServiceDetails.PartName : null,
                        SelectionChanged = new Action(this.RaiseCommandChanged),
                        IsComponentSelectable=false
                    });
                }
            }
        }

        #region Protected Method

        /// <summary>
        /// Called when [selected].
        /// </summary>
        protected override void OnSelected()
        {
            // Runs each time the step is shown; the inventory id is taken from the current service
            // details on every visit.
            _vesselInventoryId = this.SharedData.ServiceDetails.VesselInventoryId;
            // First visit records the vessel; a later visit with a different vessel clears the
            // list and its dirty state.
            if(string.IsNullOrEmpty(_vesselId))
            {
                _vesselId = this.SharedData.VesselId;
            }
            else if(_vesselId!= this.SharedData.VesselId)
            {
                if(MappedComponentList != null && MappedComponentList.Any())
                {
                    MappedComponentList.Clear();
                    MappedComponentList.ClearIsDirty();
                }
            }
            if (this.SharedData != null)
            {
                this.MarketPlaceActivatedText = this.SharedData.MarketPlaceActivatedText;
            }

            // On the first visit the service component is recorded and its lookup started without
            // awaiting; the entry is appended when the call completes.
            if (string.IsNullOrEmpty(_componentId))
            {
                _componentId = this.SharedData.ServiceDetails.ComponentId;
                _ = this.GetCompomponentDetails(this.SharedData.ServiceDetails.ComponentId);
            }
            else
            {
                // A changed service component clears the list and reloads; an unchanged one keeps
                // the list, so the user's additions and removals survive going back and forth.
                if(_componentId != this.SharedData.ServiceDetails.ComponentId)
                {
                    if (MappedComponentList != null && MappedComponentList.Any())
                    {
                        MappedComponentList.Clear();
                        MappedComponentList.ClearIsDirty();
                    }
                    _componentId = this.SharedData.ServiceDetails.ComponentId;
                    _ = this.GetCompomponentDetails(this.SharedData.ServiceDetails.ComponentId);
                }
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Determines whether this instance can go next.
        /// </summary>
        public override bool CanGoNext()
        {
            // Moving on is always allowed, even with an empty list.
            return true;
        }


        /// <summary>
        /// Goes to next step.
        /// </summary>
        public override void GoNext()
        {
            // The shared component list is only synchronised when a requisition entity exists.
            if (this.SharedData.Entity != null)
            {
                if (MappedComponentList != null && MappedComponentList.Any())
                {
                    // Rebuilds when a shared id is missing from the non-deleted mapped ids or the
                    // counts differ. Example: shared [A, B], active [A, C] rebuilds because B is
                    // missing; shared [A], active [A, C] rebuilds because 1 differs from 2; shared
                    // [A, C], active [C, A] is left as is.
                    if (this.SharedData.ComponentDetailList.Where(m => !MappedComponentList.Where(n => !n.IsDeleted).Select(n => n.ComponentId).Contains(m.Identifier)).ToList().Any() || this.SharedData.ComponentDetailList.Count != this.MappedComponentList.Count(x => !x.IsDeleted))
                    {
                        this.SharedData.ComponentDetailList.Clear();
                        this.SharedData.ComponentDetailList.AddRange(this.MappedComponentList.Where(x => x.IsDeleted == false).Select(z => new Lookup()
                        {
                            Identifier = z.ComponentId,
                            Description = z.ComponentName
                        }).ToList());
                        this.SharedData.ComponentDetailList.OrderBy(x => x.Description);
                    }

                }
                else
                {
                    // A null or empty mapped list empties the shared component list.
                    this.SharedData.ComponentDetailList.Clear();
                }
                // The whole mapped list, deleted entries included, is handed to the shared data.
                this.SharedData.MappedComponentList = this.MappedComponentList;
            }
            // Cleared on every GoNext, whether or not an entity exists.
            this.SharedData.IsUserComeBackOrderlineStep = false;
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, 
        /// releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            // The list is cleaned up and dropped, and both commands are reset so they are rebuilt
            // lazily if the step is used again.
            if (this.MappedComponentList != null)
            {
                this.MappedComponentList.Cleanup();
                this.MappedComponentList = null;
            }
            _addComponentCommand = null;            
            _removeComponentCommand= null;
            base.Cleanup();
        }
        #endregion Public Methods
    }
}
