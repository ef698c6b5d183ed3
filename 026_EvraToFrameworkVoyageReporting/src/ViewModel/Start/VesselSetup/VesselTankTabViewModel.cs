/*
 * Backs the cargo details tab of voyage setup: from the vessel's cargo specifications it decides
 * which groups are shown (cargo tanks, bulk capacities and dimensions, container holds, car deck
 * load and deck area) and builds an editable child collection for each group. The constructor
 * filters the specifications, sets the visibility flags, then builds the collections from the
 * setup entity. It wires each collection's change event to the parent callback and to tab
 * revalidation. The parent reads edited rows back through the two Get...Entities methods and
 * checks the tab with ValidateItems. A messenger registration refreshes tank rows after a save;
 * Cleanup removes it and releases the collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.VesselSetup
{
    public class VesselTankTabViewModel : TabItemViewModel<VoyageSetupDetailsViewModel>
    {
        /// <summary>
        /// Callback supplied by the owner of this tab. It is invoked when the project cargo flag
        /// changes and is subscribed to every child collection's change event, so the owner can
        /// re-evaluate its commands.
        /// </summary>
        private Action _raiseCommandChanges;

        #region Fields
        /// <summary>
        /// Setup view model whose VesId and Entity feed the child collections and the slop
        /// navigation. Its IsValidated flag gates automatic revalidation.
        /// </summary>
        private VoyageSetupDetailsViewModel _setupDetail;
        private RelayCommand _editSlopDetailsCommand;
        private List<Lookup> _locationList;
        private List<Lookup> _cargoTypeList;
        private List<Lookup> _heatTypeList;
        private bool _canEditVoyageSetup;
        private CargoTankCollectionViewModel _cargoTankCollection;
        private CargoCapacityAndDimensionsCollectionViewModel _capacitiesAndDimensions;
        private ContainerHoldsCollectionViewModel _containerHoldsCollection;
        /// <summary>
        /// Only one of two layouts is built: this car deck collection, or the capacities and
        /// container holds pair. The tank collection is built in both layouts.
        /// </summary>
        private CarDeckLoadAndDeckAreaEditableCollection _carDeckLoadAndDeckAreaCollection;
        private bool _showOnlyTank;
        private bool _showOnlyCapacitiesAndDimensions;
        private bool _showOnlyContainerHolds;
        /// <summary>
        /// Backs ShowTankAndCapacities despite its spelling.
        /// </summary>
        private bool _showTandAndCapacities;
        private bool _showTankAndHold;
        private bool _showHoldAndCapacities;
        private bool _showProjectCargoInVoyageReporting;
        private bool _showCarDeckLoadAndDeckArea;
        #endregion
        #region Commands

        /// <summary>
        /// Created lazily on first read and cached until Cleanup clears the field.
        /// </summary>
        public RelayCommand EditSlopDetailsCommand
        {
            get { return _editSlopDetailsCommand ?? (_editSlopDetailsCommand = new RelayCommand(EditSlopDetails)); }
        }

        #endregion

        #region Properties

        public List<Lookup> LocationList
        {
            get { return _locationList; }
            set { Set(() => LocationList, ref _locationList, value); }
        }

        public List<Lookup> CargoTypeList
        {
            get { return _cargoTypeList; }
            set { Set(() => CargoTypeList, ref _cargoTypeList, value); }
        }

        public List<Lookup> HeatTypeList
        {
            get { return _heatTypeList; }
            set { Set(() => HeatTypeList, ref _heatTypeList, value); }
        }

        public bool CanEditVoyageSetup
        {
            get { return _canEditVoyageSetup; }
            set
            {
                // Set returns true only when the value really changed. CanEditProjectCargoCheckBox
                // is computed from this value, so it is re-announced here; nothing else raises a
                // change for it.
                if (Set(() => CanEditVoyageSetup, ref _canEditVoyageSetup, value))
                {
                    RaisePropertyChanged(() => CanEditProjectCargoCheckBox);
                }
            }
        }

        public CargoTankCollectionViewModel CargoTankCollection
        {
            get { return _cargoTankCollection; }
            set { Set(() => CargoTankCollection, ref _cargoTankCollection, value); }
        }

        public CargoCapacityAndDimensionsCollectionViewModel CapacitiesAndDimensions
        {
            get { return _capacitiesAndDimensions; }
            set { Set(() => CapacitiesAndDimensions, ref _capacitiesAndDimensions, value); }
        }

        public ContainerHoldsCollectionViewModel ContainerHoldsCollection
        {
            get { return _containerHoldsCollection; }
            set { Set(() => ContainerHoldsCollection, ref _containerHoldsCollection, value); }
        }

        public CarDeckLoadAndDeckAreaEditableCollection CarDeckLoadAndDeckAreaCollection
        {
            get { return _carDeckLoadAndDeckAreaCollection; }
            set { Set(() => CarDeckLoadAndDeckAreaCollection, ref _carDeckLoadAndDeckAreaCollection, value); }
        }

        public bool ShowOnlyTank
        {
            get { return _showOnlyTank; }
            set { Set(() => ShowOnlyTank, ref _showOnlyTank, value); }
        }

        public bool ShowOnlyCapacitiesAndDimensions
        {
            get { return _showOnlyCapacitiesAndDimensions; }
            set { Set(() => ShowOnlyCapacitiesAndDimensions, ref _showOnlyCapacitiesAndDimensions, value); }
        }

        public bool ShowOnlyContainerHolds
        {
            get { return _showOnlyContainerHolds; }
            set { Set(() => ShowOnlyContainerHolds, ref _showOnlyContainerHolds, value); }
        }

        public bool ShowTankAndCapacities
        {
            get { return _showTandAndCapacities; }
            set { Set(() => ShowTankAndCapacities, ref _showTandAndCapacities, value); }
        }

        public bool ShowTankAndHold
        {
            get { return _showTankAndHold; }
            set { Set(() => ShowTankAndHold, ref _showTankAndHold, value); }
        }

        public bool ShowHoldAndCapacities
        {
            get { return _showHoldAndCapacities; }
            set { Set(() => ShowHoldAndCapacities, ref _showHoldAndCapacities, value); }
        }

        /// <summary>
        /// Slop details are hidden whenever cargo tanks or the car deck are shown. For example, a
        /// Bulk-only vessel gives true, while Tank plus Bulk gives false through
        /// ShowTankAndCapacities. SetupGroupBoxVisibility raises the change for this property once,
        /// after it has set the flags.
        /// </summary>
        public bool ShowSlopDetails
        {
            get
            {
                return
                    !(ShowOnlyTank || ShowTankAndCapacities || ShowTankAndHold || ShowCarDeckLoadAndDeckArea);
            }
        }

        public bool ShowProjectCargoInVoyageReporting
        {
            get { return _showProjectCargoInVoyageReporting; }
            set
            {
                // On a real change it marks the tab dirty and notifies the owner. The constructor
                // writes the field directly so that loading the stored value does neither.
                if (Set(() => ShowProjectCargoInVoyageReporting, ref _showProjectCargoInVoyageReporting, value))
                {
                    AddIsDirty();
                    if (_raiseCommandChanges != null) _raiseCommandChanges();
                }
            }
        }

        public bool CanEditProjectCargoCheckBox
        {
            // Combines a permission from the VoyageReporting module's security key with
            // CanEditVoyageSetup. The key is looked up again on every read; a change in that
            // permission raises no notification.
            get { return VMService.ModuleService.GetSecurityKey("VoyageReporting", "56EB8469-6C85-4113-B9A7-68DB19BCE670").Permission && CanEditVoyageSetup; }
        }

        public bool ShowCarDeckLoadAndDeckArea
        {
            get { return _showCarDeckLoadAndDeckArea; }
            set { Set(() => ShowCarDeckLoadAndDeckArea, ref _showCarDeckLoadAndDeckArea, value); }
        }

        #endregion

        /// <summary>
        /// The order of calls matters. The visibility flags must be set before
        /// InitialiseTankCapacities, because that method branches on ShowCarDeckLoadAndDeckArea to
        /// choose which collections to build.
        /// </summary>
        public VesselTankTabViewModel(INavigationContext context, VoyageSetupDetailsViewModel setupDetail, List<Lookup> locationList, List<Lookup> cargoTypeList, List<Lookup> heatTypeList,
            List<VesselCargoSpecification> vesselCargoSpecifications, bool canEditVoyageSetup, bool? isProjectCargoRequired, Action raiseCommandChanges)
            : base(context, "CARGO DETAILS")
        {
            // Listens for bool messages sent with the "TankCapacities" token. A true value reloads
            // the tank rows. Cleanup removes this registration.
            Messenger.Default.Register<bool>(this, "TankCapacities", RefreshTankCapacities);
            _setupDetail = setupDetail;
            _raiseCommandChanges = raiseCommandChanges;
            CanEditVoyageSetup = canEditVoyageSetup;
            LocationList = locationList;
            CargoTypeList = cargoTypeList;
            HeatTypeList = heatTypeList;
            // Assigned to the field, not the property, so loading a null or stored value does not
            // mark the tab dirty or call the owner. The change notification is then raised by hand
            // on the next line.
            _showProjectCargoInVoyageReporting = isProjectCargoRequired.GetValueOrDefault();
            RaisePropertyChanged(() => ShowProjectCargoInVoyageReporting);

            var cargoSpecificationsToCompare = new List<VesselCargoSpecification>
            {
                VesselCargoSpecification.Bulk,
                VesselCargoSpecification.Container,
                VesselCargoSpecification.Tank,
                VesselCargoSpecification.Deck
            };
            //To show the Cargo tank tab in Voyage setup if any vessel's specification is of the above
            var vesselSpecification = vesselCargoSpecifications.Where(obj => cargoSpecificationsToCompare.Contains(obj)).Distinct().ToList();
            // Distinct collapses repeated specifications. For example, [Tank, Tank, Deck] becomes
            // [Tank, Deck], a count of 2, so SetupGroupBoxVisibility takes its multi-specification
            // branch. Any specification outside the four listed leaves the tab hidden.
            IsVisible = (vesselSpecification.Count > 0);
            SetupGroupBoxVisibility(vesselSpecification);

            InitialiseTankCapacities();
        }

        /// <summary>
        /// Parameterless constructor for the designer. Outside design mode it builds only the base
        /// tab, leaving the setup detail and all collections null.
        /// </summary>
        public VesselTankTabViewModel()
            : base(NavigationContext.DesignContext(), "CARGO DETAILS")
        {
            if (IsInDesignMode)
            {
                #region Design Model

                var tanks = new List<VesselCargoTankCapacity>();
                var container = new List<VesselCargoContainerHoldsAndCapacityDimension>();
                _setupDetail = new VoyageSetupDetailsViewModel(new VoyageSetupDetails
                {
                    VesselTankCargoDetail = tanks,
                    VesselCargoContainerHoldsAndCapacityDimensionDetail = container,
                    VesId = "MASS00008344"
                }, NavigationContext);

                // Each of the 20 passes adds one tank and two hold rows: one with Breadth and one
                // without. With the Tank specification, the non-deck branch of
                // InitialiseTankCapacities places the Breadth rows in capacities and the other
                // rows in container holds.
                for (int i = 0; i < 20; i++)
                {
                    tanks.Add(new VesselCargoTankCapacity
                    {
                        TankName = "N4 ctr tank",
                        Volume = 4,
                        SpecificGravity = 4,
                        IsSlop = 1,
                        Weight = 15.68f,
                        VloIdTankLocation = "GLAS000001",
                        ThtId = "TH",
                        VctId = "GLAS000001"
                    });
                    container.Add(new VesselCargoContainerHoldsAndCapacityDimension
                    {
                        Bale = 1111,
                        Breadth = 232.12m,
                        Grain = 9988,
                        HoldName = "Hold No. 1",
                        Length = 3349.23m,
                        IsUpperWingTankFeeding = 1
                    });
                    container.Add(new VesselCargoContainerHoldsAndCapacityDimension
                    {
                        HoldName = "Test",
                        Contain20 = 40,
                        Contain40 = 10
                    });
                }
                SetupGroupBoxVisibility(new List<VesselCargoSpecification> { VesselCargoSpecification.Tank });
                InitialiseTankCapacities();

                #endregion
            }
        }

        #region Command Methods

        private void EditSlopDetails()
        {
            // Does nothing without a setup detail that has a non-blank VesId.
            if (_setupDetail != null && !string.IsNullOrWhiteSpace(_setupDetail.VesId))
            {
                // Stays null when there is no non-deleted slop row, and null is passed to the
                // navigation call.
                List<VesselCargoTankCapacity> slopTanks = null;

                if (CargoTankCollection != null && CargoTankCollection.Any(x => x.IsDeleted != true && x.IsSlop == 1))
                {
                    // Builds new VesselCargoTankCapacity objects from the non-deleted rows with
                    // IsSlop equal to 1, copying the listed fields. The slop view therefore
                    // receives separate objects, not the tab's row view models.
                    slopTanks =
                        CargoTankCollection.Where(x => x.IsDeleted != true && x.IsSlop == 1)
                            .Select(
                                x =>
                                    new VesselCargoTankCapacity
                                    {
                                        IsDeleted = x.IsDeleted,
                                        IsSlop = x.IsSlop,
                                        SpecificGravity = x.SpecificGravity,
                                        TankName = x.TankName,
                                        ThtId = x.ThtId,
                                        VctId = x.VctId,
                                        VesId = x.VesId,
                                        VloIdTankLocation = x.VloIdTankLocation,
                                        Volume = x.Volume,
                                        VtaId = x.VtaId,
                                        Weight = x.Weight,
                                        VtaPropulsion = x.VtaPropulsion
                                    }).ToList();
                }

                VMService.ModuleNavigationService.Vessel.NavigateToSlopDetailsView(NavigationContext, _setupDetail.VesId, slopTanks);
            }
        }

        #endregion

        #region Helper Methods

        private void InitialiseTankCapacities()
        {
            // Builds nothing unless the setup detail, a non-blank VesId and its Entity are all
            // present. In that case every collection property stays null and the null checks
            // elsewhere apply.
            if (_setupDetail != null && !string.IsNullOrWhiteSpace(_setupDetail.VesId) && _setupDetail.Entity != null)
            {
                // A null or empty tank list produces an empty collection, so the tank collection
                // exists whenever this block runs.
                CargoTankCollection =
                    _setupDetail.Entity.VesselTankCargoDetail != null && _setupDetail.Entity.VesselTankCargoDetail.Any()
                        ? new CargoTankCollectionViewModel(NavigationContext, _setupDetail.VesId,
                            _setupDetail.Entity.VesselTankCargoDetail)
                        : new CargoTankCollectionViewModel(NavigationContext, _setupDetail.VesId,
                            new List<VesselCargoTankCapacity>());
                // Both handlers run on every change in the tank collection: first the owner's
                // callback, then revalidation.
                CargoTankCollection.RaiseExternalCommandsChanges += _raiseCommandChanges;
                CargoTankCollection.RaiseExternalCommandsChanges += RefreshIsTabValid;

                // A Deck-only vessel gets the car deck collection built from all hold and
                // dimension rows. Every other layout gets the capacities and container holds pair
                // instead.
                if (ShowCarDeckLoadAndDeckArea)
                {
                    CarDeckLoadAndDeckAreaCollection =
                        _setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail != null &&
                        _setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail.Any()
                            ? new CarDeckLoadAndDeckAreaEditableCollection(NavigationContext, _setupDetail.VesId,
                                _setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail)
                            : new CarDeckLoadAndDeckAreaEditableCollection(NavigationContext, _setupDetail.VesId,
                                new List<VesselCargoContainerHoldsAndCapacityDimension>());
                    CarDeckLoadAndDeckAreaCollection.RaiseExternalCommandsChanges += _raiseCommandChanges;
                    CarDeckLoadAndDeckAreaCollection.RaiseExternalCommandsChanges += RefreshIsTabValid;
                }
                else
                {
                    // Rows are split on Breadth. Rows that have a Breadth value go to capacities
                    // and dimensions; the next collection takes the rows without one. Each row
                    // therefore lands in exactly one of the two.
                    CapacitiesAndDimensions =
                        _setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail != null &&
                        _setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail.Any()
                            ? new CargoCapacityAndDimensionsCollectionViewModel(NavigationContext, _setupDetail.VesId,
                                _setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail.Where(
                                    obj => obj.Breadth.HasValue))
                            : new CargoCapacityAndDimensionsCollectionViewModel(NavigationContext, _setupDetail.VesId,
                                new List<VesselCargoContainerHoldsAndCapacityDimension>());
                    // This collection exposes its event as RaiseExternalCommandChanges, without
                    // the s used by the other collections.
                    CapacitiesAndDimensions.RaiseExternalCommandChanges += _raiseCommandChanges;
                    CapacitiesAndDimensions.RaiseExternalCommandChanges += RefreshIsTabValid;
                    ContainerHoldsCollection =
                        _setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail != null &&
                        _setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail.Any()
                            ? new ContainerHoldsCollectionViewModel(NavigationContext, _setupDetail.VesId,
                                _setupDetail.Entity.VesselCargoContainerHoldsAndCapacityDimensionDetail.Where(
                                    obj => !obj.Breadth.HasValue))
                            : new ContainerHoldsCollectionViewModel(NavigationContext, _setupDetail.VesId,
                                new List<VesselCargoContainerHoldsAndCapacityDimension>());
                    ContainerHoldsCollection.RaiseExternalCommandsChanges += _raiseCommandChanges;
                    ContainerHoldsCollection.RaiseExternalCommandsChanges += RefreshIsTabValid;
                }
            }
        }

        /// <summary>
        /// The message is ignored unless it reports a save (true) and the tank collection exists.
        /// </summary>
        private void RefreshTankCapacities(bool isSaved)
        {
            if (isSaved && CargoTankCollection != null)
            {
                CargoTankCollection.Refresh();
            }
        }

        /// <summary>
        /// Null or empty input changes nothing. The flags are only ever assigned true or false
        /// here, never reset first.
        /// </summary>
        private void SetupGroupBoxVisibility(List<VesselCargoSpecification> vesselCargoSpecifications)
        {
            if (vesselCargoSpecifications != null && vesselCargoSpecifications.Any())
            {
                // A single specification sets exactly one of the four "only" flags, or the Deck
                // flag. For example, [Container] gives ShowOnlyContainerHolds true and the other
                // three false.
                if (vesselCargoSpecifications.Count == 1)
                {
                    ShowOnlyTank = vesselCargoSpecifications.First() == VesselCargoSpecification.Tank;
                    ShowOnlyCapacitiesAndDimensions = vesselCargoSpecifications.First() == VesselCargoSpecification.Bulk;
                    ShowOnlyContainerHolds = vesselCargoSpecifications.First() == VesselCargoSpecification.Container;
                    ShowCarDeckLoadAndDeckArea = vesselCargoSpecifications.First() == VesselCargoSpecification.Deck;
                }
                else if (vesselCargoSpecifications.Count > 1)
                {
                    // Each pair flag needs both of its specifications present. [Tank, Bulk,
                    // Container] sets all three pair flags. Deck combined with any other
                    // specification sets no flag for the car deck, so ShowCarDeckLoadAndDeckArea
                    // stays false.
                    ShowTankAndCapacities = vesselCargoSpecifications.Contains(VesselCargoSpecification.Tank) &&
                                            vesselCargoSpecifications.Contains(VesselCargoSpecification.Bulk);
                    ShowTankAndHold = vesselCargoSpecifications.Contains(VesselCargoSpecification.Tank) &&
                                      vesselCargoSpecifications.Contains(VesselCargoSpecification.Container);
                    ShowHoldAndCapacities = vesselCargoSpecifications.Contains(VesselCargoSpecification.Container) &&
                                            vesselCargoSpecifications.Contains(VesselCargoSpecification.Bulk);
                }

                RaisePropertyChanged(() => ShowSlopDetails);
            }
        }

        /// <summary>
        /// Returns null when no collection has rows. The same filter is used for every collection:
        /// a row is kept if it has a VchId, even when flagged deleted, or if it is not flagged
        /// deleted. For example, a new row without a VchId and with IsDeleted true is dropped.
        /// </summary>
        public List<VesselCargoContainerHoldsAndCapacityDimension> GetContainerHoldsAndCapacityDimensionEntities()
        {
            List<VesselCargoContainerHoldsAndCapacityDimension> entity = null;

            if (CapacitiesAndDimensions != null && CapacitiesAndDimensions.Any())
            {
                entity =
                    CapacitiesAndDimensions
                        .Where(obj => !string.IsNullOrWhiteSpace(obj.VchId) || obj.IsDeleted != true)
                        .Select(obj => obj.Entity).ToList();
            }

            // Container hold rows are appended after the capacity rows, or become the result when
            // there were none.
            if (ContainerHoldsCollection != null && ContainerHoldsCollection.Any())
            {
                var entityTemp =
                    this.ContainerHoldsCollection
                        .Where(obj => !string.IsNullOrWhiteSpace(obj.VchId) || obj.IsDeleted != true)
                        .Select(obj => obj.Entity).ToList();
                if (entity != null)
                {
                    entity.AddRange(entityTemp);
                }
                else
                {
                    entity = entityTemp;
                }
            }

            // The car deck rows replace the list built above instead of being appended to it.
            // InitialiseTankCapacities builds either this collection or the other two, so only one
            // path yields rows.
            if (CarDeckLoadAndDeckAreaCollection != null && CarDeckLoadAndDeckAreaCollection.Any())
            {
                entity =
                    CarDeckLoadAndDeckAreaCollection
                        .Where(obj => !string.IsNullOrWhiteSpace(obj.VchId) || obj.IsDeleted != true)
                        .Select(obj => obj.Entity).ToList();
            }

            return entity;
        }

        /// <summary>
        /// Returns null when the tank collection is null or empty. Otherwise it keeps rows that
        /// have a VtaId, even if deleted, or that are not deleted, and returns their Entity
        /// objects.
        /// </summary>
        public List<VesselCargoTankCapacity> GetVesselTankCargoDetailEntities()
        {
            List<VesselCargoTankCapacity> entity = null;

            if (CargoTankCollection != null && CargoTankCollection.Any())
            {
                entity =
                    this.CargoTankCollection
                        .Where(obj => !string.IsNullOrWhiteSpace(obj.VtaId) || obj.IsDeleted != true)
                        .Select(obj => obj.Entity).ToList();
            }
            return entity;
        }

        public bool ValidateItems()
        {
            var tempTabValid = true;
            // The tank check runs only when tanks are shown (only tank, tank with capacities,
            // tank with hold), so a car-deck-only vessel is not asked for cargo tanks.
            if (ShowOnlyTank || ShowTankAndCapacities || ShowTankAndHold)
            {
                tempTabValid = IsCargoTankExist();
            }

            // Each later check ANDs in the earlier result, so one failing group keeps the tab
            // invalid. For example, a Tank plus Container vessel with no usable tank stays invalid
            // even if it has holds.
            if (ShowHoldAndCapacities || ShowTankAndHold || ShowOnlyContainerHolds)
            {
                // Uses the same row filter as GetContainerHoldsAndCapacityDimensionEntities: a row
                // counts if it has a VchId or is not flagged deleted.
                tempTabValid = ContainerHoldsCollection != null && ContainerHoldsCollection.Where(obj => !string.IsNullOrWhiteSpace(obj.VchId) || obj.IsDeleted != true).Any() && tempTabValid;
            }

            if (ShowHoldAndCapacities || ShowTankAndCapacities || ShowOnlyCapacitiesAndDimensions)
            {
                tempTabValid = CapacitiesAndDimensions != null && CapacitiesAndDimensions.Where(obj => !string.IsNullOrWhiteSpace(obj.VchId) || obj.IsDeleted != true).Any() && tempTabValid;
            }

            if (ShowCarDeckLoadAndDeckArea)
            {
                // The car deck check counts only rows not flagged deleted, without looking at
                // VchId.
                tempTabValid = CarDeckLoadAndDeckAreaCollection != null && CarDeckLoadAndDeckAreaCollection.Any(obj => obj.IsDeleted != true) && tempTabValid;
            }

            // A hidden tab is always valid, whatever the group checks returned. The result is also
            // stored in IsTabValid.
            IsTabValid = !IsVisible || tempTabValid;
            return IsTabValid;
        }

        /// <summary>
        /// A tank counts only if it is not deleted, is not a slop tank (IsSlop 0), and has a
        /// nonzero volume or weight, where null is treated as 0. For example, Volume null with
        /// Weight 0 does not count, while Volume 0 with Weight 2.5 does.
        /// </summary>
        private bool IsCargoTankExist()
        {
            return CargoTankCollection != null &&
                   CargoTankCollection.Any(
                       obj => obj.IsDeleted != true && (obj.IsSlop == 0 && (obj.Volume.GetValueOrDefault() != 0 || obj.Weight.GetValueOrDefault() != 0)));
        }

        /// <summary>
        /// Attached to every child collection's change event. It revalidates only after the setup
        /// detail has been validated once, so validation errors do not appear while the user is
        /// still entering data.
        /// </summary>
        private void RefreshIsTabValid()
        {
            if (_setupDetail != null && _setupDetail.IsValidated)
            {
                var tempTabValid = ValidateItems();
            }
        }

        /// <summary>
        /// Removes the messenger registration and the owner callback from each child collection,
        /// cleans each collection and sets it to null. It then empties and releases the lookup
        /// lists and the shared references before calling the base Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "TankCapacities", RefreshTankCapacities);
            if (CargoTankCollection != null)
            {
                CargoTankCollection.RaiseExternalCommandsChanges -= _raiseCommandChanges;
                CargoTankCollection.Cleanup();
                CargoTankCollection = null;
            }
            if (CapacitiesAndDimensions != null)
            {
                CapacitiesAndDimensions.RaiseExternalCommandChanges -= _raiseCommandChanges;
                CapacitiesAndDimensions.Cleanup();
                CapacitiesAndDimensions = null;
            }
            if (ContainerHoldsCollection != null)
            {
                ContainerHoldsCollection.RaiseExternalCommandsChanges -= _raiseCommandChanges;
                ContainerHoldsCollection.Cleanup();
                ContainerHoldsCollection = null;
            }
            if (CarDeckLoadAndDeckAreaCollection != null)
            {
                CarDeckLoadAndDeckAreaCollection.RaiseExternalCommandsChanges -= _raiseCommandChanges;
                CarDeckLoadAndDeckAreaCollection.Cleanup();
                CarDeckLoadAndDeckAreaCollection = null;
            }
            if (HeatTypeList != null)
            {
                // Clear empties the same list instance that was passed into the constructor, so
                // any other holder of that list sees it empty.
                HeatTypeList.Clear();
                HeatTypeList = null;
            }
            if (LocationList != null)
            {
                LocationList.Clear();
                LocationList = null;
            }
            if (CargoTypeList != null)
            {
                CargoTypeList.Clear();
                CargoTypeList = null;
            }

            _setupDetail = null;
            _raiseCommandChanges = null;
            _editSlopDetailsCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
