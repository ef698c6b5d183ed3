/*
 * Backs the spares tab of a component add/edit screen, holding the component's mapped spare parts
 * in a scrolling collection and tracking edits to them. The constructor subscribes to messenger
 * messages through which spare dialogs return their picks, and Refresh either loads the
 * component's spares or, when copying spares, only prepares an empty collection. Every addition or
 * item edit goes through the same dirty path, which marks the tab dirty and fires ValuesChanged.
 * SetSave then copies only new or changed spares onto the shared component entity, and Cleanup
 * unregisters the same messages and releases both the collection and the shared object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
    public class ComponentSparesTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Callback raised after the tab is marked dirty, both by internal changes and by
        /// RaiseValuesChanged; a null value is allowed and simply skipped.
        /// </summary>
        public Action ValuesChanged;
        private string _componentId;
        private string _vesselId;
        /// <summary>
        /// Chooses the Refresh path: true prepares the collection without loading spares, false
        /// loads the component's spares through GetSpareParts.
        /// </summary>
        private bool _isCopySpares;

        #region Properties

        private ComponentSpareDetailsScrollCollection _spareDetailsList;
        public ComponentSpareDetailsScrollCollection SpareDetailsList
        { get { return _spareDetailsList; } set { Set(() => SpareDetailsList, ref _spareDetailsList, value); } }

        private bool _isControlEnabled;
        public bool IsControlEnabled
        {
            get { return _isControlEnabled; }
            set { Set(() => IsControlEnabled, ref _isControlEnabled, value); }
        }

        private GenericComponentDetailViewModel _sharedObject;
        public GenericComponentDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }
        private bool _isInViewMode;
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }
        #endregion


        #region Commands


        private RelayCommand _mapSpareCommand;
        public RelayCommand MapSpareCommand
        {
            get
            {
                // Created on first access and then reused, so RaiseCanExecuteChanged reaches the
                // same instance the view is bound to.
                return _mapSpareCommand ?? (_mapSpareCommand = new RelayCommand(MapSpare, CanMapSpare));
            }
        }

        private RelayCommand _addSparesCommand;
        public RelayCommand AddSparesCommand
        {
            get
            {
                return _addSparesCommand ?? (_addSparesCommand = new RelayCommand(NavigateAddSpares, CanNavigateAddSpare));
            }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// The list and single-spare handlers are registered under this tab's ID as token, while
        /// the mapping message uses a fixed token; Cleanup must unregister with the same tokens.
        /// Parameter is set to the component id for the base tab.
        /// </summary>
        public ComponentSparesTabViewModel(
           INavigationContext context,string componentId, GenericComponentDetailViewModel sharedObject,bool isCopySpares)
            : base(context, "SPARES", true)
        {
            Messenger.Default.Register<List<GenericSpareSearchResponseViewModel>>(this, ID, AddAddtionalParts);
            Messenger.Default.Register<GenericSpareSearchResponseViewModel>(this, ID, AddNewSpare);

            Messenger.Default.Register<EntityChangedMessage<List<GenericSpareSearchResponseViewModel>>>(this, "MapSpareFromComponent", MapSparesFromComponent);

            SharedObject = sharedObject;
            _componentId = componentId;
            _isCopySpares = isCopySpares;
            Parameter = _componentId;
        }
        public ComponentSparesTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SPARES", false)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates the collection only once, pushes the current view mode to it and reloads it,
        /// then hooks CollectionChanged so that after each change every current item reports edits
        /// through SpareSubTabViewModel_PropertyChanged and the spares count is updated. An empty
        /// collection after a change skips both steps.
        /// </summary>
        private void GetSpareParts()
        {
            if (SpareDetailsList == null)
            {
                SpareDetailsList = new ComponentSpareDetailsScrollCollection(NavigationContext, _componentId);
            }
            SpareDetailsList.IsInViewMode = IsInViewMode;
            SpareDetailsList.Refresh();
            SpareDetailsList.CollectionChanged += (sender, eventArgs) =>
            {
                if (SpareDetailsList != null && SpareDetailsList.Any())
                {
                    SpareDetailsList.ToList().ForEach(x => x.PropertyChanged += SpareSubTabViewModel_PropertyChanged);
                    SpareDetailsList.UpdateSparesCount();
                }
            };
        }

        /// <summary>
        /// Any property change on any spare row counts as an edit of the tab.
        /// </summary>
        private void SpareSubTabViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            MakeTabDirty();
        }

        /// <summary>
        /// Writes only entries flagged IsDirty or IsNew; for example 5 rows with 2 new and 1 dirty
        /// give a list of 3 entities. When no row qualifies, or either object is null,
        /// MappedSpareParts keeps whatever it held before.
        /// </summary>
        public void SetSave()
        {
            if (SharedObject != null && SpareDetailsList != null && SpareDetailsList.Any(x => x.IsDirty || x.IsNew))
            {
                SharedObject.Entity.MappedSpareParts = SpareDetailsList.Where(x => x.IsDirty || x.IsNew).Select(x => x.Entity).ToList();
            }
        }

        /// <summary>
        /// Handles a single spare returned on this tab's token by wrapping its entity in a fresh
        /// row view model flagged IsFirstTimeAdded. If the collection has not been created yet the
        /// spare is dropped and the tab is not marked dirty.
        /// </summary>
        private void AddNewSpare(GenericSpareSearchResponseViewModel newSpareDetails)
        {
            if (newSpareDetails != null)
            {
                var spareDetail = new GenericSpareSearchResponseViewModel(NavigationContext)
                {
                    Entity = newSpareDetails.Entity
                };
                spareDetail.PropertyChanged += SpareSubTabViewModel_PropertyChanged;
                spareDetail.IsFirstTimeAdded = true;

                if (SpareDetailsList != null)
                {
                    SpareDetailsList.Add(spareDetail);
                    MakeTabDirty();
                }
            }
        }

        private void RefreshSpares(bool success)
        {
            if (success)
            {
                GetSpareParts();
            }
        }

        /// <summary>
        /// Re-evaluates both commands so buttons bound to them pick up a change of IsInViewMode or
        /// permission.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (AddSparesCommand != null)
                AddSparesCommand.RaiseCanExecuteChanged();
            if (MapSpareCommand != null)
                MapSpareCommand.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// Handles a list of spares sent on this tab's ID token; each incoming item is deselected
        /// and copied field by field into a new row rather than added itself.
        /// </summary>
        private void AddAddtionalParts(List<GenericSpareSearchResponseViewModel> selectedSpares)
        {
            if (selectedSpares != null && selectedSpares.Any())
            {
                foreach (GenericSpareSearchResponseViewModel selectedSpare in selectedSpares)
                {
                    selectedSpare.IsSelected = false;

                    // HasMultipleMappedComponents is derived from the count: MappedComponentsCount
                    // 2 gives true, 1 or 0 gives false.
                    GenericSpareSearchResponseViewModel newComponent = new GenericSpareSearchResponseViewModel(NavigationContext)
                    {
                        Entity = new GenericSpareSearchResponse
                        {
                            SpareId = selectedSpare.SpareId,
                            VesselInventoryName = selectedSpare.VesselInventoryName,
                            MakerReferenceNumber = selectedSpare.MakerReferenceNumber,
                            DrawingPosition = selectedSpare.DrawingPosition,
                            PlateSheetNumber = selectedSpare.PlateSheetNumber,
                            IsCertificateRequired = selectedSpare.IsCertificateRequired,
                            IsDangerousGoods = selectedSpare.IsDangerousGoods,
                            IsCritical = selectedSpare.IsCritical,
                            IsOperationalCritical = selectedSpare.IsOperationalCritical,
                            IsTechnicalCritical = selectedSpare.IsTechnicalCritical,
                            OperationalMinimumStock = selectedSpare.OperationalMinimumStock,
                            MappedComponentsCount = selectedSpare.MappedComponentsCount
                        },
                        HasMultipleMappedComponents = selectedSpare.MappedComponentsCount > 1
                    };
                    newComponent.PropertyChanged += SpareSubTabViewModel_PropertyChanged;

                    SpareDetailsList.Add(newComponent);
                }
            }

            // Runs even when the list was null or empty, so an empty reply still marks the tab
            // dirty.
            MakeTabDirty();
        }

        /// <summary>
        /// Same copying pattern as AddAddtionalParts, but for spares arriving on the fixed
        /// "MapSpareFromComponent" token inside an EntityChangedMessage. It also copies
        /// MeasurementUnit, MinimumStock and RecommendedROB, does not copy MappedComponentsCount,
        /// and takes HasMultipleMappedComponents as given instead of deriving it.
        /// </summary>
        private void MapSparesFromComponent(EntityChangedMessage<List <GenericSpareSearchResponseViewModel>> selectedSpares)
        {
            if (selectedSpares != null && selectedSpares.Entity!=null && selectedSpares.Entity.Any())
            {
                foreach (GenericSpareSearchResponseViewModel selectedSpare in selectedSpares.Entity)
                {
                    selectedSpare.IsSelected = false;

                    GenericSpareSearchResponseViewModel newComponent = new GenericSpareSearchResponseViewModel(NavigationContext)
                    {
                        Entity = new GenericSpareSearchResponse
                        {
                            SpareId = selectedSpare.SpareId,
                            VesselInventoryName = selectedSpare.VesselInventoryName,
                            MakerReferenceNumber = selectedSpare.MakerReferenceNumber,
                            DrawingPosition = selectedSpare.DrawingPosition,
                            PlateSheetNumber = selectedSpare.PlateSheetNumber,
                            IsCertificateRequired = selectedSpare.IsCertificateRequired,
                            IsDangerousGoods = selectedSpare.IsDangerousGoods,
                            IsCritical = selectedSpare.IsCritical,
                            IsOperationalCritical = selectedSpare.IsOperationalCritical,
                            IsTechnicalCritical = selectedSpare.IsTechnicalCritical,
                            MeasurementUnit = selectedSpare.MeasurementUnit,
                            MinimumStock = selectedSpare.MinimumStock,
                            RecommendedROB = selectedSpare.RecommendedROB,
                            OperationalMinimumStock = selectedSpare.OperationalMinimumStock
                            
                        },
                        HasMultipleMappedComponents = selectedSpare.HasMultipleMappedComponents
                    };
                    newComponent.PropertyChanged += SpareSubTabViewModel_PropertyChanged;

                    SpareDetailsList.Add(newComponent);
                }
            }

            // Like AddAddtionalParts, marks the tab dirty even when the message carried no spares.
            MakeTabDirty();
        }

        /// <summary>
        /// Flags the tab dirty in the base tab first, then notifies the ValuesChanged listener.
        /// </summary>
        private void MakeTabDirty()
        {
            AddIsDirty();
            if (ValuesChanged != null)
                ValuesChanged();
        }
        /// <summary>
        /// Sends the SpareIds of all rows not marked deleted as PartList, with ParentId set to this
        /// tab's ID, the same token its message handlers listen on; with no rows the PartList is
        /// empty. Duplicate ids in the collection are passed on unchanged.
        /// </summary>
        private void MapSpare()
        {
            var selectedPartList = new List<string>();
            if (SpareDetailsList != null && SpareDetailsList.Any(x=>!x.IsDeleted))
            {
                selectedPartList.AddRange(SpareDetailsList.Where(x=>!x.IsDeleted).Select(x => x.SpareId).ToList());
            }
            var parameter = new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "PartList", selectedPartList }
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateMapSpareDialog(
                NavigationContext, parameter);
        }
        /// <summary>
        /// Mapping depends only on the tab not being in view mode.
        /// </summary>
        private bool CanMapSpare()
        {
            return !IsInViewMode;
        }
        /// <summary>
        /// Adding a spare additionally requires the MarineMaintenance security key to grant
        /// permission; both conditions must hold.
        /// </summary>
        private bool CanNavigateAddSpare()
        {
            return !IsInViewMode &&
                   VMService.ModuleService.GetSecurityKey("MarineMaintenance",
                       "533087BC-FA5B-441B-960C-9AEA888DBF5B").Permission;
        }

        /// <summary>
        /// Builds the same ParentId and PartList parameters as MapSpare but opens the add-new-spare
        /// dialog instead.
        /// </summary>
        private void NavigateAddSpares()
        {
            var selectedPartList = new List<string>();
            if (SpareDetailsList != null && SpareDetailsList.Any(x => !x.IsDeleted))
            {
                selectedPartList.AddRange(SpareDetailsList.Where(x => !x.IsDeleted).Select(x => x.SpareId).ToList());
            }
            var parameter = new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "PartList", selectedPartList }
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddNewSpareDialog(
                NavigationContext, parameter);
        }
        /// <summary>
        /// Leaves view mode, passes the new mode down to the collection and refreshes both
        /// commands; IsControlEnabled is not recalculated here.
        /// </summary>
        public void DisableViewMode()
        {
            IsInViewMode = false;

            if (SpareDetailsList != null)
            {
                SpareDetailsList.IsInViewMode = IsInViewMode;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Keeps IsControlEnabled and the collection's view mode in step with IsInViewMode.
        /// </summary>
        private void OnIsInViewModeChanged()
        {
            CheckIsControlEnabled();
            if (SpareDetailsList != null)
            {
                SpareDetailsList.IsInViewMode = IsInViewMode;
            }
        }

        public void CheckIsControlEnabled()
        {
            // Reads the backing field directly, giving the same value as the property.
            IsControlEnabled = !_isInViewMode;
        }

        /// <summary>
        /// Returns the SpareIds of rows not marked deleted, or an empty list when the collection is
        /// null or every row is deleted; never returns null.
        /// </summary>
        public List<string> GetAddedSpares()
        {
            var addedList = new List<string>();

            if (SpareDetailsList != null && SpareDetailsList.Any(spare => !spare.IsDeleted))
            {
                addedList= SpareDetailsList.Where(spare => !spare.IsDeleted).Select(spare => spare.SpareId).ToList();
            }
            return addedList;
        }

        /// <summary>
        /// Public entry to the same dirty-and-notify steps as MakeTabDirty, for callers outside
        /// this tab.
        /// </summary>
        public void RaiseValuesChanged()
        {
            AddIsDirty();
            if (ValuesChanged != null)
                ValuesChanged();
        }

        /// <summary>
        /// Performs the same steps as DisableViewMode.
        /// </summary>
        public void DisableSubTabViewMode()
        {
            IsInViewMode = false;

            if (SpareDetailsList != null)
            {
                SpareDetailsList.IsInViewMode = IsInViewMode;
            }
            RaiseCommandChanges();
        }

        #endregion

     
     
        #region implemented abstract members of TabItemViewModel

        /// <summary>
        /// The parameter is not used; which path runs depends only on _isCopySpares fixed at
        /// construction.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (_isCopySpares)
            {
                // In copy mode nothing happens unless the shared component entity exists, and the
                // collection is never refreshed here, so it starts with no loaded spares and is
                // filled only by the message handlers.
                if (SharedObject!=null && SharedObject.Entity != null)
                {
                    if (SpareDetailsList == null)
                    {
                        SpareDetailsList = new ComponentSpareDetailsScrollCollection(NavigationContext,_componentId);
                    }

                    SpareDetailsList.IsInViewMode = IsInViewMode;
                    // Unlike GetSpareParts, this handler only hooks row edits and does not update
                    // the spares count.
                    SpareDetailsList.CollectionChanged += (sender, eventArgs) =>
                    {
                        if (SpareDetailsList != null && SpareDetailsList.Any())
                        {
                            SpareDetailsList.ToList().ForEach(x => x.PropertyChanged += SpareSubTabViewModel_PropertyChanged);
                        }
                    };

                }
            }
            else
            {
                GetSpareParts();
            }

        }

        /// <summary>
        /// Unregisters with exactly the types, tokens and handlers used in the constructor.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<GenericSpareSearchResponseViewModel>>(this, ID, AddAddtionalParts);
            Messenger.Default.Unregister<GenericSpareSearchResponseViewModel>(this, ID, AddNewSpare);
            Messenger.Default.Unregister<EntityChangedMessage<List<GenericSpareSearchResponseViewModel>>>(this, "MapSpareFromComponent", MapSparesFromComponent);

            // SharedObject is cleaned and then cleared through its property, which raises change
            // notification.
            if (SharedObject != null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }
            // The collection is cleared through its backing field, so no change notification is
            // raised for SpareDetailsList.
            if (_spareDetailsList != null)
            {
                _spareDetailsList.Cleanup();
                _spareDetailsList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
