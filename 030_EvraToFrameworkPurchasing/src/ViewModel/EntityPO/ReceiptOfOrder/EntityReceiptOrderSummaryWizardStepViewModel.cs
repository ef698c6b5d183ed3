/*
 * Backs the summary step of a goods-receipt wizard. When the step is selected, it copies the
 * shared part lines, splits them into part rows and service rows by Unit, counts each kind into
 * three status rows, and rebuilds the attachment list. A line is a part row when its Unit is blank
 * or, lowercased, differs from Constant.ServiceTypeId; otherwise it is a service row, so every
 * line is exactly one kind. Three flags per kind each pick a filter (selected, not selected, all),
 * and their setters refill PartList or ServiceList from the private copy. OnSelected leaves both
 * "all" filters on, while ClearStepIsDirty and Cleanup walk the same collections to reset dirty
 * state or release them.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// SharedData, the EntityGoodsReceiptWrapper handed to the base, is the object this step reads
    /// PartList, RatingList and AttachmentsList from; the only thing it writes back is IsSummary.
    /// </summary>
    public class EntityReceiptOrderSummaryWizardStepViewModel : WizardStepViewModel<EntityGoodsReceiptWrapper>
    {
        #region Variables

        #region Private

        /// <summary>
        /// This step's own copy of SharedData.PartList, rebuilt on each OnSelected with selected
        /// lines first. The six filter setters and IsPartListAvailble read from it, never from
        /// SharedData directly.
        /// </summary>
        private SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper> _localparts;

        /// <summary>
        /// Attachment documents for the receipt. It is not created in the constructor, so it stays
        /// null until the step is first selected.
        /// </summary>
        private EntityServiceReqDocumentCollection _items;

        /// <summary>
        /// Three status rows each for part lines and service lines, refilled in OnSelected; the
        /// last row of each list carries IsLastItem = true.
        /// </summary>
        private SpecialisedObservableCollection<EntityOrderLineStatsViewModel> _orderLineStatus;
        private SpecialisedObservableCollection<EntityOrderLineStatsViewModel> _serviceLineStatus;
        private DateTime _goodsReceiptDate;
        private SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper> _partList;
        private SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper> _serviceList;
        /// <summary>
        /// Filter flags: the Part trio drives PartList and the Service trio drives ServiceList. A
        /// setter rebuilds its list only when Set reports a change and the new value is true, so
        /// setting a flag to false leaves the list as it is.
        /// </summary>
        private bool _isPartReceived;
        private bool _isPartNotReceived;
        private bool _isAllPart;
        private bool _isServiceReceived;
        private bool _isServiceNotReceived;
        private bool _isAllService;

        #endregion

        #region Public

        public EntityServiceReqDocumentCollection Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public SpecialisedObservableCollection<EntityOrderLineStatsViewModel> OrderLineStatus
        {
            get => _orderLineStatus;
            set => Set(() => OrderLineStatus, ref _orderLineStatus, value);
        }

        public SpecialisedObservableCollection<EntityOrderLineStatsViewModel> ServiceLineStatus
        {
            get => _serviceLineStatus;
            set => Set(() => ServiceLineStatus, ref _serviceLineStatus, value);
        }

        public DateTime GoodsReceiptDate
        {
            get => _goodsReceiptDate;
            set => Set(() => GoodsReceiptDate, ref _goodsReceiptDate, value);
        }


        public SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper> PartList
        {
            get => _partList;
            set => Set(() => PartList, ref _partList, value);
        }

        public SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper> ServiceList
        {
            get => _serviceList;
            set => Set(() => ServiceList, ref _serviceList, value);
        }
        /// <summary>
        /// Computed on read with no backing field, so OnSelected raises its change itself. True
        /// when any rating has IsRating false; false when SharedData or RatingList is null or the
        /// list is empty.
        /// </summary>
        public bool IsCommentVisible => SharedData != null && SharedData.RatingList != null
                                        && SharedData.RatingList.Any(x => x.IsRating == false);
        public bool IsPartReceived
        {
            get => _isPartReceived;
            set
            {
                // Keeps selected part rows. Example: with part rows A (selected) and B (not
                // selected) and a service row C (selected), PartList becomes [A].
                if (Set(() => IsPartReceived, ref _isPartReceived, value) && IsPartReceived && PartList != null
                    && _localparts != null && _localparts.Any())
                {
                    PartList.Clear();
                    PartList.AddRange(_localparts.Where(x => x.IsSelect && (string.IsNullOrWhiteSpace(x.Unit) || (!string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() != Constant.ServiceTypeId))));
                }
            }
        }
        public bool IsPartNotReceived
        {
            get => _isPartNotReceived;
            set
            {
                // Same test as IsPartReceived with IsSelect inverted; in the example above,
                // PartList becomes [B].
                if (Set(() => IsPartNotReceived, ref _isPartNotReceived, value) && IsPartNotReceived
                    && PartList != null && _localparts != null && _localparts.Any())
                {
                    PartList.Clear();
                    PartList.AddRange(_localparts.Where(x => x.IsSelect == false && (string.IsNullOrWhiteSpace(x.Unit) || (!string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() != Constant.ServiceTypeId))));
                }
            }
        }

        public bool IsAllPart
        {
            get => _isAllPart;
            set
            {
                // Ignores IsSelect and keeps every part row; in the example above, PartList
                // becomes [A, B].
                if (Set(() => IsAllPart, ref _isAllPart, value) && IsAllPart && PartList != null
                                && _localparts != null && _localparts.Any())
                {
                    PartList.Clear();
                    PartList.AddRange(_localparts.Where(x => string.IsNullOrWhiteSpace(x.Unit) || (!string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() != Constant.ServiceTypeId)));
                }
            }
        }
        public bool IsServiceReceived
        {
            get => _isServiceReceived;
            set
            {
                // Mirror of IsPartReceived for service rows: Unit must be non-blank and equal
                // Constant.ServiceTypeId after ToLower, so in the earlier example ServiceList
                // becomes [C].
                if (Set(() => IsServiceReceived, ref _isServiceReceived, value) && IsServiceReceived
                                 && ServiceList != null && _localparts != null && _localparts.Any())
                {
                    ServiceList.Clear();
                    ServiceList.AddRange(_localparts.Where(x => x.IsSelect && !string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() == Constant.ServiceTypeId));
                }
            }
        }

        public bool IsServicNotReceived
        {
            get => _isServiceNotReceived;
            set
            {
                // Keeps service rows whose IsSelect is false; in the earlier example, ServiceList
                // becomes empty.
                if (Set(() => IsServicNotReceived, ref _isServiceNotReceived, value) && IsServicNotReceived
                    && ServiceList != null && _localparts != null && _localparts.Any())
                {
                    ServiceList.Clear();
                    ServiceList.AddRange(_localparts.Where(x => x.IsSelect == false && !string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() == Constant.ServiceTypeId));
                }
            }
        }

        public bool IsAllService
        {
            get => _isAllService;
            set
            {
                // Keeps every service row regardless of IsSelect.
                if (Set(() => IsAllService, ref _isAllService, value) && IsAllService
                                 && ServiceList != null && _localparts != null && _localparts.Any())
                {
                    ServiceList.Clear();
                    ServiceList.AddRange(_localparts.Where(x => !string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() == Constant.ServiceTypeId));
                }
            }
        }

        /// <summary>
        /// True when at least one part row is both selected and has IsGoodsReceiptEnable set;
        /// service rows never count. It is computed on read, so OnSelected raises its change after
        /// refilling _localparts.
        /// </summary>
        public bool IsPartListAvailble => _localparts != null && _localparts.Any(x => (string.IsNullOrWhiteSpace(x.Unit) || (!string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() != Constant.ServiceTypeId)) && x.IsSelect && x.IsGoodsReceiptEnable);

        #endregion

        #endregion

        #region Constructor

        public EntityReceiptOrderSummaryWizardStepViewModel(INavigationContext context, EntityGoodsReceiptWrapper sharedData, int stepNumber)
            : base(context, "Summary", null, sharedData, stepNumber)
        {
            // Creates every collection that the setters and OnSelected touch, so their Clear and
            // AddRange calls have a target; Items is the exception and is created in OnSelected.
            PartList = new SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper>();
            ServiceList = new SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper>();
            _localparts = new SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper>();
            OrderLineStatus = new SpecialisedObservableCollection<EntityOrderLineStatsViewModel>();
            ServiceLineStatus = new SpecialisedObservableCollection<EntityOrderLineStatsViewModel>();
        }

        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Parameterless form that passes the context from DesignContext(), a new empty
        /// EntityGoodsReceiptWrapper and step number 2 to the same base constructor.
        /// </summary>
        public EntityReceiptOrderSummaryWizardStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Summary", null, new EntityGoodsReceiptWrapper(), 2)
        {
        }
        #endregion

        #region Override
        /// <summary>
        /// Clears IsSummary on SharedData when the step loses selection; OnSelected sets it back to
        /// true.
        /// </summary>
        protected override void OnUnSelected()
        {
            if (SharedData != null)
                SharedData.IsSummary = false;
        }

        protected override void OnSelected()
        {
            if (SharedData != null)
                SharedData.IsSummary = true;

            _localparts.Clear();
            // OrderBy on !IsSelect sorts false before true, so selected lines come first. The sort
            // is stable, so [A unselected, B selected, C unselected] becomes [B, A, C].
            _localparts.AddRange(SharedData.PartList.OrderBy(part => !part.IsSelect).ToList());
            // Both status lists are emptied even when there are no lines, so re-selecting with an
            // empty PartList shows no stale counts.
            OrderLineStatus.Clear();
            ServiceLineStatus.Clear();
            if (_localparts != null && _localparts.Any())
            {
                // Part rows are added in a fixed order (black, blue, green), each counted over
                // part lines only. The green row counts part lines with IsSelect false and is
                // marked as the last item.
                OrderLineStatus.Add(new EntityOrderLineStatsViewModel
                {
                    ForegroundColor = KPI.Black,
                    OrdersCount = _localparts.Count(x => (string.IsNullOrWhiteSpace(x.Unit) || (!string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() != Constant.ServiceTypeId))
                    && x.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Placed)),
                    StatusId = EnumsHelper.GetKeyValue(EntityOrderLinesStatisticType.PartiallyReceived),
                    StatusDescription = EnumsHelper.GetDescription(EntityOrderLinesStatisticType.PartiallyReceived)
                });

                OrderLineStatus.Add(new EntityOrderLineStatsViewModel
                {
                    ForegroundColor = KPI.Blue,
                    OrdersCount = _localparts.Count(x => (string.IsNullOrWhiteSpace(x.Unit) || (!string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() != Constant.ServiceTypeId))
                    && x.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PartiallyReceived)),
                    StatusId = EnumsHelper.GetKeyValue(EntityOrderLinesStatisticType.Received),
                    StatusDescription = EnumsHelper.GetDescription(EntityOrderLinesStatisticType.Received)
                });

                OrderLineStatus.Add(new EntityOrderLineStatsViewModel
                {
                    ForegroundColor = KPI.Green,
                    OrdersCount = _localparts.Count(x => x.IsSelect == false && (string.IsNullOrWhiteSpace(x.Unit) || (!string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() != Constant.ServiceTypeId))),
                    StatusId = EnumsHelper.GetKeyValue(EntityOrderLinesStatisticType.NotReceived),
                    StatusDescription = EnumsHelper.GetDescription(EntityOrderLinesStatisticType.NotReceived),
                    IsLastItem = true
                });


                // The same three rows for service lines, using the service test on Unit in place
                // of the part test.
                ServiceLineStatus.Add(new EntityOrderLineStatsViewModel
                {
                    ForegroundColor = KPI.Black,
                    OrdersCount = _localparts.Count(x => x.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Placed)
                    && !string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() == Constant.ServiceTypeId),
                    StatusId = EnumsHelper.GetKeyValue(EntityOrderLinesStatisticType.PartiallyReceived),
                    StatusDescription = EnumsHelper.GetDescription(EntityOrderLinesStatisticType.PartiallyReceived)
                });

                ServiceLineStatus.Add(new EntityOrderLineStatsViewModel
                {
                    ForegroundColor = KPI.Blue,
                    OrdersCount = _localparts.Count(x => x.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PartiallyReceived)
                    && !string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() == Constant.ServiceTypeId),
                    StatusId = EnumsHelper.GetKeyValue(EntityOrderLinesStatisticType.Received),
                    StatusDescription = EnumsHelper.GetDescription(EntityOrderLinesStatisticType.Received)
                });

                ServiceLineStatus.Add(new EntityOrderLineStatsViewModel
                {
                    ForegroundColor = KPI.Green,
                    OrdersCount = _localparts.Count(x => x.IsSelect == false && !string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() == Constant.ServiceTypeId),
                    StatusId = EnumsHelper.GetKeyValue(EntityOrderLinesStatisticType.NotReceived),
                    StatusDescription = EnumsHelper.GetDescription(EntityOrderLinesStatisticType.NotReceived),
                    IsLastItem = true
                });
            }
            RaisePropertyChanged(() => IsCommentVisible);
            // The filter setters only rebuild their list when the flag actually changes. If both
            // "all" flags are already true, setting them again would do nothing, so the lists are
            // rebuilt by hand here. Otherwise, the lists are also rebuilt by hand before the flags
            // are set.
            if (IsAllPart && IsAllService)
            {
                PartList.Clear();
                ServiceList.Clear();

                PartList.AddRange(_localparts.Where(x => string.IsNullOrWhiteSpace(x.Unit) || (!string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() != Constant.ServiceTypeId)));
                ServiceList.AddRange(_localparts.Where(x => !string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() == Constant.ServiceTypeId));
            }
            else
            {
                // Each setter only acts when its flag changes and _localparts has rows, so both
                // lists are rebuilt here before the flags are set.
                PartList.Clear();
                ServiceList.Clear();

                PartList.AddRange(_localparts.Where(x => string.IsNullOrWhiteSpace(x.Unit) || (!string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() != Constant.ServiceTypeId)));
                ServiceList.AddRange(_localparts.Where(x => !string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() == Constant.ServiceTypeId));
                // If IsAllPart was false, its setter refills PartList a second time with the same
                // rows. No setter resets the sibling flags, so IsPartReceived, IsPartNotReceived
                // and the service pair keep whatever values they had.
                IsAllPart = true;
                IsAllService = true;
            }
            RaisePropertyChanged(() => IsPartListAvailble);
            // Items is created once and reused on later selections of the step.
            if (Items == null)
            {
                Items = new EntityServiceReqDocumentCollection(NavigationContext, ID, null);
            }
            // Existing entries get CleanupItems before Clear, so re-selecting the step does not
            // stack a second copy of the attachments on the first.
            if (Items.Any())
            {
                Items.CleanupItems();
                Items.Clear();
            }

            if (SharedData.AttachmentsList != null && SharedData.AttachmentsList.Any())
            {
                // Each attachment becomes a new EntityTechnicalDocument wrapped with this step's
                // NavigationContext and ID. Only the seven listed fields are copied, and nothing
                // else from the attachment reaches Items.
                Items.AddRange(SharedData.AttachmentsList.Select(x => new EntityServiceTechnicalDocumentWrapper(NavigationContext,
                    new Contracts.Custom.EntityPurchasing.EntityTechnicalDocument()
                    {
                        FileName = x.FileName,
                        Title = x.Title,
                        CategoryId = x.CategoryId,
                        CategoryName = x.CategoryName,
                        Description = x.Description,
                        CreatedOn = x.CreatedOn,
                        CloudStatus = x.CloudStatus
                    }, ID)).ToList());
            }
        }

        /// <summary>
        /// Resets dirty state for each element and then for the collection itself, in this order:
        /// service list, part list, local copy, then the base step. ToList takes a snapshot of each
        /// collection before ForEach walks it.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (_serviceList != null)
            {
                if (_serviceList.Any())
                {
                    _serviceList.ToList().ForEach(x =>
                    {
                        x.ClearIsDirty();

                    });
                }
                _serviceList.ClearIsDirty();
            }

            if (_partList != null)
            {
                if (_partList.Any())
                {
                    _partList.ToList().ForEach(x =>
                    {
                        x.ClearIsDirty();
                    });
                }
                _partList.ClearIsDirty();
            }
            if (_localparts != null)
            {
                if (_localparts.Any())
                {
                    _localparts.ToList().ForEach(x =>
                    {
                        x.ClearIsDirty();
                    });
                }
                _localparts.ClearIsDirty();
            }
            base.ClearStepIsDirty();
        }

        /// <summary>
        /// Clean up the items of the wizard step
        /// </summary>
        public override void Cleanup()
        {
            // Each collection gets Cleanup and then its field is set to null. The fields are
            // written directly, so no property change is raised, and the filter setters afterwards
            // skip their work because their null checks fail.
            if (_partList != null)
            {
                _partList.Cleanup();
                _partList = null;
            }
            if (_localparts != null)
            {
                _localparts.Cleanup();
                _localparts = null;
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
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            // The base step is cleaned up only after this step's own collections are released.
            base.Cleanup();
        }
        #endregion

        #endregion
    }
}
