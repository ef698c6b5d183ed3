/*
 * Drives the summary step of a goods receipt wizard. It reads the order lines gathered in the
 * shared GoodReceiptViewModelWrapper and splits them into part lines and service lines, using
 * whether Unit equals Constant.ServiceTypeId. Each time the step is selected, OnSelected copies
 * the shared lines into a private snapshot and rebuilds two sets of three status counters. It then
 * fills the part and service lists from that snapshot. The six filter flags later refill those
 * lists from the same snapshot, and Cleanup releases every collection when the wizard ends.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    /// <summary>
    /// Passes "Summary" to the base step as its title, and reads all order data through the
    /// inherited SharedData object.
    /// </summary>
    public class PurchAddGoodsReceiptSummaryWizardStepViewModel : WizardStepViewModel<GoodReceiptViewModelWrapper>

    {
        /// <summary>
        /// Holds a copy of SharedData.PartList, with selected lines first, taken in OnSelected.
        /// Each filter flag clears PartList or ServiceList and refills it from here, so no line is
        /// lost when a filter hides it.
        /// </summary>
        SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper> _Localparts;

        /// <summary>
        /// Holds the part-line counters (partially received, received, not received) that
        /// OnSelected rebuilds. It stays empty when the snapshot has no lines.
        /// </summary>
        private SpecialisedObservableCollection<OrderLineStatsEntity> _orderLineStatus;
        public SpecialisedObservableCollection<OrderLineStatsEntity> OrderLineStatus
        {
            get { return _orderLineStatus; }
            set { Set(() => OrderLineStatus, ref _orderLineStatus, value); }
        }

        /// <summary>
        /// Holds the same three counters as OrderLineStatus, counted only over lines whose Unit
        /// equals Constant.ServiceTypeId.
        /// </summary>
        private SpecialisedObservableCollection<OrderLineStatsEntity> _serviceLineStatus;
        public SpecialisedObservableCollection<OrderLineStatsEntity> ServiceLineStatus
        {
            get { return _serviceLineStatus; }
            set { Set(() => ServiceLineStatus, ref _serviceLineStatus, value); }
        }
        private DateTime _goodsReceiptDate;
        public DateTime GoodsReceiptDate
        {
            get { return _goodsReceiptDate; }
            set { Set(() => GoodsReceiptDate, ref _goodsReceiptDate, value); }
        }

        private SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper> _partList;
        public SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper> PartList
        {
            get { return _partList; }
            set { Set(() => PartList, ref _partList, value); }
        }

        private SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper> _serviceList;
        public SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper> ServiceList
        {
            get { return _serviceList; }
            set { Set(() => ServiceList, ref _serviceList, value); }
        }

        /// <summary>
        /// True only when SharedData, its RatingList, and at least one rating entry with IsRating
        /// false are all present. OnSelected raises its change, because nothing here sets a backing
        /// field for it.
        /// </summary>
        public bool IsCommentVisible
        {
            get
            {
                return SharedData != null && SharedData.RatingList != null && SharedData.RatingList.Any(x => !x.IsRating);
            }
        }
        private bool _isPartReceived;
        public bool IsPartReceived
        {
            get { return _isPartReceived; }
            set {
                // Set returns true only when the value really changes. The list is refilled only
                // when the flag turns to true; turning it false leaves PartList as it was. Setting
                // it true again while it is already true refills nothing.
                if (Set(() => IsPartReceived, ref _isPartReceived, value))
                {
                    if (IsPartReceived && PartList != null && _Localparts != null && _Localparts.Any())
                    {
                        PartList.Clear();
                        // Keeps selected non-service lines. For example, a snapshot of a selected
                        // part, an unselected part and a selected service line gives PartList just
                        // the first line.
                        PartList.AddRange(_Localparts.Where(x => x.IsSelect && x.Unit != Constant.ServiceTypeId));
                    }
                } }
        }

        private bool _isPartNotReceived;
        public bool IsPartNotReceived
        {
            get { return _isPartNotReceived; }
            set
            {
                if (Set(() => IsPartNotReceived, ref _isPartNotReceived, value))
                {
                    if (IsPartNotReceived && PartList != null && _Localparts  != null && _Localparts.Any())
                    {
                        PartList.Clear();
                        // Here "not received" means the line is unselected (IsSelect false), not
                        // that it has a given status.
                        PartList.AddRange(_Localparts.Where(x => !x.IsSelect && x.Unit != Constant.ServiceTypeId));
                    }
                }
            }
        }
        private bool _isAllPart;
        public bool IsAllPart
        {
            get { return _isAllPart; }
            set
            {
                if (Set(() => IsAllPart, ref _isAllPart, value))
                {
                    if (IsAllPart && PartList != null && _Localparts != null && _Localparts.Any())
                    {
                        PartList.Clear();
                        // Shows every non-service line in the snapshot, whether it is selected or
                        // not.
                        PartList.AddRange(_Localparts.Where(x => x.Unit != Constant.ServiceTypeId));
                    }
                }
            }
        }
        private bool _isServiceReceived;
        public bool IsServiceReceived
        {
            get { return _isServiceReceived; }
            set
            {
                if (Set(() => IsServiceReceived, ref _isServiceReceived, value))
                {
                    if (IsServiceReceived && ServiceList != null && _Localparts != null && _Localparts.Any())
                    {
                        ServiceList.Clear();
                        // Keeps selected lines whose Unit equals Constant.ServiceTypeId, mirroring
                        // IsPartReceived for services.
                        ServiceList.AddRange(_Localparts.Where(x => x.IsSelect && x.Unit == Constant.ServiceTypeId));
                    }
                }
            }
        }

        private bool _isServiceNotReceived;
        /// <summary>
        /// Its refill rule is the same as the other flags: it fills ServiceList from unselected
        /// service lines only when it changes to true.
        /// </summary>
        public bool IsServicNotReceived
        {
            get { return _isServiceNotReceived; }
            set
            {
                if (Set(() => IsServicNotReceived, ref _isServiceNotReceived, value))
                {
                    if (IsServicNotReceived && ServiceList != null && _Localparts != null && _Localparts.Any())
                    {
                        ServiceList.Clear();
                        ServiceList.AddRange(_Localparts.Where(x => !x.IsSelect && x.Unit == Constant.ServiceTypeId));
                    }
                }
            }
        }
        private bool _isAllService;
        public bool IsAllService
        {
            get { return _isAllService; }
            set
            {
                if (Set(() => IsAllService, ref _isAllService, value))
                {
                    if (IsAllService && ServiceList != null && _Localparts != null && _Localparts.Any())
                    {
                        ServiceList.Clear();
                        // Shows every service line, selected or not. OnSelected depends on this
                        // flag being true to show the full service list.
                        ServiceList.AddRange(_Localparts.Where(x => x.Unit == Constant.ServiceTypeId));
                    }
                }
            }
        }

        /// <summary>
        /// Runtime constructor. All five collections are created empty here, so OnSelected and the
        /// filters can call Clear and AddRange on them right away.
        /// </summary>
        public PurchAddGoodsReceiptSummaryWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, GoodReceiptViewModelWrapper sharedObject, int index)
            : base(context, "Summary", raiseCommandChangesAction, sharedObject, index)
        {
            PartList = new SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper>();
            ServiceList = new SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper>();
            _Localparts = new SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper>();
            OrderLineStatus = new SpecialisedObservableCollection<OrderLineStatsEntity>();
            ServiceLineStatus = new SpecialisedObservableCollection<OrderLineStatsEntity>();
        }
        /// <summary>
        /// True when at least one non-service line is selected and has IsGoodsReceiptEnable set. It
        /// reads the snapshot, not PartList, so the active filter does not change it. OnSelected
        /// raises its change last, after the snapshot is refilled.
        /// </summary>
        public bool IsPartListAvailble
        {
            get
            {
                return _Localparts != null && _Localparts.Any(x => x.Unit != Constant.ServiceTypeId && x.IsSelect && x.IsGoodsReceiptEnable);
            }
        }
        /// <summary>
        /// Parameterless constructor with a design navigation context, no shared object and step
        /// index 4. Sample data is loaded only when IsInDesignMode is true.
        /// </summary>
        public PurchAddGoodsReceiptSummaryWizardStepViewModel()
            : base(NavigationContext.DesignContext(), "Summary", null, null, 4)
        {
            if (IsInDesignMode)
            {
                LoadDummyData();
            }
        }
        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // The command is created on first access and then reused. Cleanup clears the
                // field, so a later access builds a new command.
                return _navigateVesselCommand ?? (_navigateVesselCommand =
                    new RelayCommand(NavigateVessel));
            }
        }
        void NavigateVessel()
        {
            // The RelayCommand is built without a can-execute check, so the command is always
            // enabled. This guard skips navigation when SharedData is null or VesselId is blank.
            if (CanNavigateVessel())
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(SharedData.VesselId);
            }
        }
        private bool CanNavigateVessel()
        {
            return (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.VesselId));
        }
        /// <summary>
        /// Fills SharedData and the lists with fixed sample lines for the designer only. It
        /// replaces any shared object passed in and never touches _Localparts.
        /// </summary>
        private void LoadDummyData()
        {
            SharedData = new GoodReceiptViewModelWrapper();
            SharedData.AttachmentsList = new ReceiptOfOrdSupportingDocumentsListViewModel();
            SharedData.DelieveryNotes = "Test";
            SharedData.PackingQualityRatings = 3;
            SharedData.DocumentationRatings = 4;
            SharedData.OrderType = PurchaseOrderType.Spare;
            PartList = new SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper>
            {
                 new GoodReceiptDetailResponseViewModelWrapper( new GoodReceiptDetailResponse
                        {
                            OrderLineNumber=1,
                            ComponentName = "Main Engine",
                            ComponentClassCode = "ABCD",
                            ComponentModel  = "Model1",
                            ComponentMaker = "Ford",
                            Status = PurchaseOrderStatus.Received,
                            PartName = "Piston with Piston Rings",
                            MakerRefNo  = "23556",
                            DrawingPosition = "DF 888",
                            PlateSheetNo = "P90103-0008",
                            VivId = "PHOA00000390",
                            ReceivedQty = 6,
                            QuantityOrdered = 6,
                            PoorQuality = true,
                            IncorrectItem = false,
                            CertificateRequired = true,
                            ReceivedPort  = "Mumbai",
                            ReceivedDate = DateTime.Now,
                            PackingQuality = 2,
                            DamagedQuantity = 0,
                            Unit="PCS",
                            WarrantyDate = DateTime.Now.AddYears(1)
                        }, 
                        new SpareLocationEditableCollection(),NavigationContext.DesignContext(),true){OrderStatusColor= KPI.Orange, IsSelect =true},
                 new GoodReceiptDetailResponseViewModelWrapper( new GoodReceiptDetailResponse
                        {
                            OrderLineNumber=2,
                            ComponentName = "Main Engine",
                            ComponentClassCode = "GVGH121",
                            ComponentModel  = "Model2",
                            ComponentMaker = "TATA",
                            Status = PurchaseOrderStatus.PartiallyReceived,
                            PartName = "Piston with Piston Rings",
                            MakerRefNo  = "23556",
                            DrawingPosition = "UT 866",
                            PlateSheetNo = "P90103-0008",
                            VivId = "PHOA00000391",
                            ReceivedQty = 0,
                            QuantityOrdered = 6,
                            PoorQuality = false,
                            IncorrectItem = false,
                            CertificateRequired = true,
                            ReceivedPort  = "Mumbai",
                            ReceivedDate = DateTime.Now,
                            PackingQuality = 3,
                            DamagedQuantity = 0,
                            Unit="PCS",
                            WarrantyDate = DateTime.Now.AddYears(1)
                        }, 
                        new SpareLocationEditableCollection(),
                        NavigationContext.DesignContext(),true){OrderStatusColor= KPI.Red, IsSelect =true},
                 new GoodReceiptDetailResponseViewModelWrapper( new GoodReceiptDetailResponse
                        {
                            OrderLineNumber=1,
                            ComponentName = "Main Engine",
                            ComponentClassCode = "GIUYH121",
                            ComponentModel  = "Model3",
                            ComponentMaker = "ALFA",
                            Status = PurchaseOrderStatus.ReceivedPartially,
                            PartName = "Piston with Piston Rings",
                            MakerRefNo  = "23556",
                            DrawingPosition = "DF 888",
                            PlateSheetNo = "P90103-0008",
                            VivId = "PHOA00000390",
                            ReceivedQty = 6,
                            QuantityOrdered = 6,
                            PoorQuality = false,
                            IncorrectItem = false,
                            CertificateRequired = false,
                            ReceivedPort  = "Mumbai",
                            ReceivedDate = DateTime.Now,
                            PackingQuality = 3,
                            DamagedQuantity = 0,
                            Unit="PCS",
                            WarrantyDate = DateTime.Now.AddYears(1)
                        }, 
                        new SpareLocationEditableCollection(),
                        NavigationContext.DesignContext(),true){IsSelect =true,OrderStatusColor= KPI.Green},
                 new GoodReceiptDetailResponseViewModelWrapper( new GoodReceiptDetailResponse
                        {
                            OrderLineNumber=1,
                            ComponentName = "Main Engine",
                            ComponentClassCode = "POYH121",
                            ComponentModel  = "Model4",
                            ComponentMaker = "ALFA",
                            Status = PurchaseOrderStatus.Rejected,
                            PartName = "Piston with Piston Rings",
                            MakerRefNo  = "23556",
                            DrawingPosition = "DF 888",
                            PlateSheetNo = "P90103-0008",
                            VivId = "PHOA00000390",
                            ReceivedQty = 6,
                            QuantityOrdered = 6,
                            PoorQuality = true,
                            IncorrectItem = true,
                            CertificateRequired = true,
                            ReceivedPort  = "Mumbai",
                            ReceivedDate = DateTime.Now,
                            PackingQuality = 3,
                            DamagedQuantity = 6,
                            Unit="PCS",
                            WarrantyDate = DateTime.Now.AddYears(1)
                        }, 
                        new SpareLocationEditableCollection(),
                        NavigationContext.DesignContext(),true){IsSelect =true,OrderStatusColor= KPI.Maroon},
            };
            // In design mode ServiceList and PartList point to the same collection instance, so
            // both show the same four sample lines.
            ServiceList = PartList;
            OrderLineStatus = new SpecialisedObservableCollection<OrderLineStatsEntity>();
            OrderLineStatus.Add(
                    new OrderLineStatsEntity
                    {
                        ForegroundColor = KPI.Orange,
                        OrdersCount = PartList.Count(x => x.Status == PurchaseOrderStatus.ReceivedPartially),
                        Statistics = OrderLinesStatisticType.PartiallyReceived
                    }
                    );

            OrderLineStatus.Add(
                   new OrderLineStatsEntity
                   {
                       ForegroundColor = KPI.Green,
                       OrdersCount = PartList.Count(x => x.Status == PurchaseOrderStatus.Received),
                       Statistics = OrderLinesStatisticType.Received
                   }
                   );

            OrderLineStatus.Add(
                   new OrderLineStatsEntity
                   {
                       ForegroundColor = KPI.Maroon,
                       OrdersCount = PartList.Count(x => x.Status != PurchaseOrderStatus.Received && x.Status != PurchaseOrderStatus.ReceivedPartially),
                       Statistics = OrderLinesStatisticType.NotReceived,
                       IsLastItem = true
                   }
                   );
            // ServiceLineStatus becomes the same instance as OrderLineStatus, so the designer
            // shows identical counters in both places.
            ServiceLineStatus = OrderLineStatus;
        }
        /// <summary>
        /// Runs each time the step becomes current. It needs SharedData and its PartList to be set,
        /// since OrderBy throws on a null source. After Cleanup has nulled the collections, this
        /// method cannot run again.
        /// </summary>
        protected override void OnSelected()
        {
            _Localparts.Clear();
            // OrderBy on !IsSelect sorts false before true, so selected lines come first and
            // otherwise keep their order. For example, lines [A unselected, B selected] become [B,
            // A].
            _Localparts.AddRange(SharedData.PartList.OrderBy(part => !part.IsSelect).ToList());
            // The counters are cleared before being rebuilt so that selecting the step again does
            // not append a second set of entries.
            OrderLineStatus.Clear();
            ServiceLineStatus.Clear();
            // With an empty snapshot no counters are added, and both counter lists stay empty.
            if(_Localparts !=null && _Localparts.Any())
            {
                OrderLineStatus.Add(
            new OrderLineStatsEntity
            {
                ForegroundColor = KPI.Orange,
                OrdersCount = _Localparts.Count(x => x.Unit != Constant.ServiceTypeId && x.Status == PurchaseOrderStatus.ReceivedPartially),
                Statistics = OrderLinesStatisticType.PartiallyReceived
            }
            );

                OrderLineStatus.Add(
                       new OrderLineStatsEntity
                       {
                           ForegroundColor = KPI.Green,
                           OrdersCount = _Localparts.Count(x => x.Unit != Constant.ServiceTypeId && x.Status == PurchaseOrderStatus.Received),
                           Statistics = OrderLinesStatisticType.Received
                       }
                       );

                OrderLineStatus.Add(
                       new OrderLineStatsEntity
                       {
                           ForegroundColor = KPI.Red,
                           OrdersCount = _Localparts.Count(x =>x.Unit != Constant.ServiceTypeId && !x.IsSelect),
                           Statistics = OrderLinesStatisticType.NotReceived,
                           IsLastItem = true
                       }
                       );

                // The service counters repeat the part counters, but only for lines whose Unit
                // equals Constant.ServiceTypeId. Only the last entry in each list is marked
                // IsLastItem.
                ServiceLineStatus.Add(
            new OrderLineStatsEntity
            {
                ForegroundColor = KPI.Orange,
                OrdersCount = _Localparts.Count(x => x.Status == PurchaseOrderStatus.ReceivedPartially && x.Unit == Constant.ServiceTypeId),
                Statistics = OrderLinesStatisticType.PartiallyReceived
            }
            );

                ServiceLineStatus.Add(
                       new OrderLineStatsEntity
                       {
                           ForegroundColor = KPI.Green,
                           OrdersCount = _Localparts.Count(x => x.Status == PurchaseOrderStatus.Received && x.Unit == Constant.ServiceTypeId),
                           Statistics =OrderLinesStatisticType.Received
                       }
                       );

                ServiceLineStatus.Add(
                       new OrderLineStatsEntity
                       {
                           ForegroundColor = KPI.Red,
                           OrdersCount = _Localparts.Count(x => !x.IsSelect && x.Unit == Constant.ServiceTypeId),
                           Statistics = OrderLinesStatisticType.NotReceived,
                           IsLastItem = true
                       }
                       );
            }
            // RatingList can change in earlier steps, so visibility is re-announced each time the
            // step is shown.
            RaisePropertyChanged(() => IsCommentVisible);
            // When both "all" flags are already true, setting them again would not fire their
            // setters, because Set finds no change. So both lists are refilled from the new
            // snapshot directly here.
            if (IsAllPart && IsAllService)
            {
                PartList.Clear();
                ServiceList.Clear();
                PartList.AddRange(_Localparts.Where(x =>  x.Unit != Constant.ServiceTypeId));
                ServiceList.AddRange(_Localparts.Where(x => x.Unit == Constant.ServiceTypeId));
            }
            else {
                // When the flags are not both true, setting them goes through their setters, which
                // clear and refill PartList and ServiceList from the snapshot.
                IsAllPart = true;
                IsAllService = true;
            }
            // Raised last, because IsPartListAvailble reads the snapshot that was only just
            // refilled.
            RaisePropertyChanged(() => IsPartListAvailble);
        }
        /// <summary>
        /// Cleans up each owned collection and sets its field to null, writing the fields directly
        /// so no property-change events fire. Every null check lets Cleanup run more than once
        /// without error. base.Cleanup is called last, after this class has released its own state.
        /// </summary>
        public override void Cleanup()
        {
            if(_partList != null)
            {
                _partList.Cleanup();
                _partList = null;
            }
            if (_Localparts != null)
            {
                _Localparts.Cleanup();
                _Localparts = null;
            }
            if (_orderLineStatus != null)
            {
                _orderLineStatus.Cleanup();
                _orderLineStatus = null;
            }
            if (_serviceList != null)
            {
                _serviceList.Cleanup();
                _serviceList = null;
            }
            if (_serviceLineStatus != null)
            {
                _serviceLineStatus.Cleanup();
                _serviceLineStatus = null;
            }
            // The command is only dropped here. A later access to NavigateVesselCommand creates a
            // new one.
            _navigateVesselCommand = null;
            base.Cleanup();
        }
    }
}
