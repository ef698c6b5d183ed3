/*
 * Detail pane for one selected material-planning search row. Refresh loads the spare part's detail
 * and the jobs that use it side by side, filling SparePartDetails, LocationDetails and
 * MappedComponents. The owner must set VesselId and ToDate before a refresh, or the job lookup is
 * skipped. Reset releases the loaded item view models but keeps the two collections, while Cleanup
 * tears down the collections and commands too. Three commands open the component editor, the job
 * editor and the spare usage view from the loaded data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MaterialPlanning
{
    public class MaterialPlanningSparesDetailsViewModel : BaseDetailsViewModel<MaterialPlanningSearchResponseViewModel>
    {
        #region BackingFields

        private bool _hasPlannedMaintennceAccess;
        /// <summary>
        /// Vessel scope for the job search and both editor navigations; while it is blank,
        /// component navigation does nothing and no jobs are loaded.
        /// </summary>
        private string _vesselId;
        private SparePartDetailViewModel _sparePartDetails;
        private SpecialisedObservableCollection<MaterialPlanningJobDetailViewModel> _mappedComponents;
        private SpecialisedObservableCollection<VesselInventoryLocationViewModel> _locationDetails;
        /// <summary>
        /// Upper date bound sent with the job search; while it is null, GetJobDetails sends no
        /// request and MappedComponents stays empty.
        /// </summary>
        private DateTime? _toDate;
        private RelayCommand _spareUsageHistoryCommand;
        private RelayCommand<string> _navigateComponentCommand;
        private RelayCommand<MaterialPlanningJobDetailViewModel> _navigateWorkOrderCommand;

        #endregion BackingFields

        #region Properties

        public bool HasPlannedMaintennceAccess
        {
            get { return _hasPlannedMaintennceAccess; }
            set { Set(() => HasPlannedMaintennceAccess, ref _hasPlannedMaintennceAccess, value); }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public SparePartDetailViewModel SparePartDetails
        {
            get { return _sparePartDetails; }
            set { Set(() => SparePartDetails, ref _sparePartDetails, value); }
        }

        public SpecialisedObservableCollection<MaterialPlanningJobDetailViewModel> MappedComponents
        {
            get { return _mappedComponents; }
            set { Set(() => MappedComponents, ref _mappedComponents, value); }
        }

        public SpecialisedObservableCollection<VesselInventoryLocationViewModel> LocationDetails
        {
            get { return _locationDetails; }
            set { Set(() => LocationDetails, ref _locationDetails, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public RelayCommand SpareUsageHistoryCommand
        {
            // Built on first access. Its can-execute test only checks that Entity has a
            // VesselInventoryId, and Refresh re-raises CanExecuteChanged once the command exists.
            get { return _spareUsageHistoryCommand ?? (_spareUsageHistoryCommand = new RelayCommand(NavigateUsageHistory, CanNavigateUsageHistory)); }
        }

        public RelayCommand<string> NavigateComponentCommand
        {
            get { return _navigateComponentCommand ?? (_navigateComponentCommand = new RelayCommand<string>(NavigateComponent)); }
        }

        public RelayCommand<MaterialPlanningJobDetailViewModel> NavigateWorkOrderCommand
        {
            get { return _navigateWorkOrderCommand ?? (_navigateWorkOrderCommand = new RelayCommand<MaterialPlanningJobDetailViewModel>(NavigateWorkOrder)); }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// One flag drives both IsEnabled and IsVisible, so a hidden detail pane is also disabled.
        /// </summary>
        public MaterialPlanningSparesDetailsViewModel(INavigationContext context, bool isDetailVisible)
            : base(context)
        {
            IsEnabled = IsVisible = isDetailVisible;
        }

        /// <summary>
        /// Parameterless form for the designer. Outside design mode it only sets IsVisible, and the
        /// collections stay null until the first refresh creates them.
        /// </summary>
        public MaterialPlanningSparesDetailsViewModel()
            : base(NavigationContext.DesignContext())
        {
            // Sample prices for EstimatedCost, LastPurchaseCost and AverageCost in the design-time
            // spare part.
            int val1 = 45, val2 = 35, val3 = 40;

            IsVisible = true;
            if (IsInDesignMode)
            {
                SparePartDetails = new SparePartDetailViewModel(new SparePartDetail
                {
                    VesselInventoryName = "O ring",
                    MakerReferenceNumber = "036963",
                    DrawingPosition = "E43",
                    IsCritical = true,
                    IsOperationalCritical = true,
                    IsTechnicalCritical = true,
                    MeasurementUnit = "pc",

                    EstimatedCost = val1,
                    LastPurchaseCost = val2,
                    LastPurchaseDate = new DateTime(2017, 3, 23),
                    AverageCost = val3,

                    ReconciledQuantity = 12,
                    WorkOrderQuantity = 10,
                    ReceivedOrderQuantity = 20,

                    MappedComponents = new List<MappedComponentDetail>
                    {
                        new MappedComponentDetail
                        {
                            ComponentId = "1",
                            ComponentName = "ME Alpha Lubricator Booster Pump No.1 & El.Motor"
                        },
                        new MappedComponentDetail
                        {
                            ComponentId = "2",
                            ComponentName = "Main Engine"
                        }
                    },

                    Locations = new List<VesselInventoryLocation>
                    {
                        new VesselInventoryLocation
                        {
                            LocationCondition = "New",
                            Quantity = 1,
                            LocationName = "Location A",
                            VivId = "1"
                        },
                        new VesselInventoryLocation
                        {
                            LocationCondition = "Reconditioned",
                            Quantity = 2,
                            LocationName = "Location B",
                            VivId = "2"
                        },
                        new VesselInventoryLocation
                        {
                            LocationCondition = "Reconditioned",
                            Quantity = 2,
                            LocationName = "Location A",
                            VivId = "3"
                        },
                        new VesselInventoryLocation
                        {
                            LocationCondition = "New",
                            Quantity = 4,
                            LocationName = "Location C",
                            VivId = "4"
                        },
                    },

                    VesselInventoryValues = new List<VesselInventoryValueDetail>
                    {
                        new VesselInventoryValueDetail
                            {
                                Stock = 0,
                                AdjustedQuantity = -2,
                                Source = "Report Work Done"
                            },
                        new VesselInventoryValueDetail()
                            {
                                Stock = 4,
                                AdjustedQuantity = 4,
                                Source = "Report Work Done"
                            }
                    }
                }, NavigationContext.DesignContext());

                // Location rows are built from the sample entity's Locations the same way
                // GetSpareDetails builds them at run time.
                LocationDetails = new SpecialisedObservableCollection<VesselInventoryLocationViewModel>(NavigationContext.DesignContext());

                if (SparePartDetails.Entity.Locations != null && SparePartDetails.Entity.Locations.Any())
                {
                    LocationDetails.AddRange(SparePartDetails.Entity.Locations.Select(x => new VesselInventoryLocationViewModel(x, NavigationContext)).ToList());
                }

                MappedComponents = new SpecialisedObservableCollection<MaterialPlanningJobDetailViewModel>(NavigationContext.DesignContext());
                MappedComponents.Add(new MaterialPlanningJobDetailViewModel(new MaterialPlanningJobDetail()
                {
                    ComponentName = "Main Engine",
                    JobInterval = 12,
                    JobIntervalShortCode = "M",
                    DueDate = DateTime.Now.Date
                }, NavigationContext.DesignContext()));
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Each item is cleaned before the collection is cleared, and the collection objects are
        /// kept so existing bindings still hold them. GetSpareDetails and GetJobDetails only append
        /// to these collections, so without this reset a second refresh would add its rows after
        /// the previous entity's rows.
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
                MappedComponents.CleanupItems();
                MappedComponents.Clear();
            }
            if (LocationDetails != null)
            {
                LocationDetails.CleanupItems();
                LocationDetails.Clear();
            }
        }

        /// <summary>
        /// Both loads read the Entity property rather than the argument. A null argument skips
        /// loading but still refreshes the usage-history command's can-execute state.
        /// </summary>
        protected override async System.Threading.Tasks.Task Refresh(MaterialPlanningSearchResponseViewModel entity, System.Threading.CancellationToken token)
        {
            if (entity != null)
            {
                // Each load swallows its own OperationCanceledException, so cancellation finishes
                // WhenAll normally. Any other exception from either load faults this await.
                await System.Threading.Tasks.Task.WhenAll(GetSpareDetails(token), GetJobDetails(token));
            }
            if (_spareUsageHistoryCommand != null)
            {
                _spareUsageHistoryCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Needs both a component id and VesselId; with either one blank the call silently does
        /// nothing. The vessel is passed as a Vessel-type menu item whose Identifier is VesselId.
        /// </summary>
        private void NavigateComponent(string componentId)
        {
            if (!string.IsNullOrWhiteSpace(componentId) && !string.IsNullOrWhiteSpace(VesselId))
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(ID, null, componentId, null, new UserMenuItem() { Identifier = VesselId, UserMenuItemType = UserMenuItemType.Vessel });
            }
        }

        private void NavigateWorkOrder(MaterialPlanningJobDetailViewModel jobDetail)
        {
            // Only PjbId is checked; PgrId and VesselId are passed through as they are.
            if (jobDetail != null && !string.IsNullOrWhiteSpace(jobDetail.PjbId))
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddEditJob(null, VesselId, jobDetail.PjbId, jobDetail.PgrId, ID, false, true, NavigationContext);
            }
        }

        /// <summary>
        /// Always leaves SparePartDetails non-null. When there is no VesselInventoryId, or the call
        /// is cancelled, detail stays null and an empty SparePartDetailViewModel is bound instead.
        /// </summary>
        private async System.Threading.Tasks.Task GetSpareDetails(System.Threading.CancellationToken token)
        {
            SparePartDetail detail = null;
            if (Entity != null && !string.IsNullOrWhiteSpace(Entity.VesselInventoryId))
            {
                // Paired with RemoveIsBusy in the finally block, so the busy state is released
                // even when the call throws or is cancelled.
                AddIsBusy();
                try
                {
                    // A cancelled request leaves detail null. Other exceptions propagate to
                    // Refresh after the busy state is removed.
                    detail = await VMService.DataService.VesselServiceCoreAPI.GetSparePartDetail(Entity.VesselInventoryId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Update UI
            if (detail != null)
            {
                SparePartDetails = new SparePartDetailViewModel(detail, NavigationContext);
            }
            else
            {
                SparePartDetails = new SparePartDetailViewModel(NavigationContext);
            }

            // Created here on the first load only; later loads reuse it and append to it.
            if (LocationDetails == null)
            {
                LocationDetails = new SpecialisedObservableCollection<VesselInventoryLocationViewModel>(NavigationContext);
            }

            // Entity with no locations, or a failed load, adds nothing and leaves the collection
            // empty.
            if (detail != null && detail.Locations != null && detail.Locations.Any() && LocationDetails != null)
            {
                LocationDetails.AddRange(detail.Locations.Select(x => new VesselInventoryLocationViewModel(x, NavigationContext)).ToList());
            }
        }

        /// <summary>
        /// Creates MappedComponents before any checks, so the view has a collection even when the
        /// search is skipped. For example, VesselId "V1" with ToDate null gives an empty list and
        /// no request.
        /// </summary>
        private async System.Threading.Tasks.Task GetJobDetails(System.Threading.CancellationToken token)
        {
            if (MappedComponents == null)
            {
                MappedComponents = new SpecialisedObservableCollection<MaterialPlanningJobDetailViewModel>(NavigationContext);
            }

            // All four inputs are required: Entity, its VesselInventoryId, VesselId and ToDate.
            if (Entity != null && !string.IsNullOrWhiteSpace(Entity.VesselInventoryId) && !string.IsNullOrWhiteSpace(VesselId) && ToDate.HasValue)
            {
                List<MaterialPlanningJobDetail> result = null;
                AddIsBusy();
                try
                {
                    // MakerId comes from the entity unchecked and is sent even when empty,
                    // narrowing the search to that vessel inventory item and maker up to ToDate.
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetMaterialPlanningJobsByVivIdAndMaker(new MaterialPlanningSearchRequest()
                    {
                        VesselId = VesselId,
                        VesselInventoryId = Entity.VesselInventoryId,
                        MakerId = Entity.MakerId,
                        ToDate = ToDate
                    }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call leaves result null, so nothing is appended.
                if (result != null && result.Any() && MappedComponents != null)
                {
                    MappedComponents.AddRange(result.Select(x => new MaterialPlanningJobDetailViewModel(x, NavigationContext)).ToList());
                }
            }
        }

        /// <summary>
        /// Sends the spare's identifying fields to the usage view only by these string keys, so the
        /// key names must stay as the receiving side reads them.
        /// </summary>
        private void NavigateUsageHistory()
        {
            // SparePartDetails is null after Reset until GetSpareDetails finishes, and during that
            // window this command does nothing.
            if (SparePartDetails != null)
            {
                Dictionary<string, object> dict = new Dictionary<string, object>()
                        {
                            { "VesselInventoryId", SparePartDetails.VivId },
                            { "PartName", SparePartDetails.VesselInventoryName },
                            { "MakerReferenceNumber", SparePartDetails.MakerReferenceNumber },
                            { "PlateSheetNumber", SparePartDetails.PlateSheetNumber },
                            { "DrawingPosition", SparePartDetails.DrawingPosition }
                        };
                VMService.ModuleNavigationService.Purchasing.NavigateMaterialPlanningSpareUsageView(NavigationContext, dict);
            }
        }

        /// <summary>
        /// Checks only the entity, not whether details have loaded, so the command can be enabled
        /// while NavigateUsageHistory has nothing to send.
        /// </summary>
        private bool CanNavigateUsageHistory()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(Entity.VesselInventoryId);
        }

        /// <summary>
        /// Unlike Reset, this cleans up the collections themselves and drops them. It writes the
        /// backing fields directly, so no property-change notifications are raised. Nulling the
        /// commands means their getters would build fresh ones if read again. base.Cleanup runs
        /// last, after this class's own state is released.
        /// </summary>
        public override void Cleanup()
        {
            if (_sparePartDetails != null)
            {
                _sparePartDetails.Cleanup();
                _sparePartDetails = null;
            }
            if (_mappedComponents != null)
            {
                _mappedComponents.Cleanup();
                _mappedComponents = null;
            }
            if (_locationDetails != null)
            {
                _locationDetails.Cleanup();
                _locationDetails = null;
            }

            _spareUsageHistoryCommand = null;
            _navigateComponentCommand = null;
            _navigateWorkOrderCommand = null;

            base.Cleanup();
        }

        #endregion Methods
    }
}
