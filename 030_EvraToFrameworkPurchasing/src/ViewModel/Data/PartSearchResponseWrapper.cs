/*
 * Wraps a part search result for the purchasing screens, adding order-line state: required
 * quantity, supplier costs, estimated cost, pending orders, vessel part detail and attachments.
 * Setting QuantityRequired recalculates the estimated cost, then notifies the parent through two
 * callbacks and marks the item dirty. Pending orders and part detail are fetched asynchronously,
 * each under a fresh cancellation token that cancels the previous request and with a busy flag
 * held while it runs. OnInitialised must run after UnitCost and CidId are filled, because it
 * parses the one and keys the attachments on the other. Cleanup releases child view models,
 * commands and parent callbacks.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.PMSOrders;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using System.Linq;
using System;
using System.Globalization;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using System.Threading.Tasks;
using System.Threading;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class PartSearchResponseWrapper : PartSearchResponseViewModel, IDragData
    {
        /// <summary>
        /// Callback the owning view model sets so that a changed required quantity can refresh its
        /// navigation command state; it is invoked after the estimated cost has been recalculated.
        /// </summary>
        public delegate void ParentRaiseNavigationChanged();
        public ParentRaiseNavigationChanged ParentRaiseNavigationChangedCommand;

        /// <summary>
        /// Called only when the new required quantity is positive; a null or zero quantity never
        /// triggers it.
        /// </summary>
        public Action ReqQtyChange;

        /// <summary>
        /// Stores the component detail and registers the QuantityRequired validation rule, so
        /// validation is in place from construction on.
        /// </summary>
        public PartSearchResponseWrapper(PartSearchResponse entity, ComponentDetailViewModelWrapper component, INavigationContext context) : base(entity, context)
        {
            _componentDetails = component;
            AddValidationRules();
        }       

        /// <summary>
        /// A null list means pending orders have not been loaded; GetPendingOrder only queries the
        /// service while it is null.
        /// </summary>
        private List<PendingOrderDetailResponseViewModel> _pendingOrderlist;
        public List<PendingOrderDetailResponseViewModel> PendingOrderlist
        {
            get { return _pendingOrderlist; }
            set { Set(() => PendingOrderlist, ref _pendingOrderlist, value); }
        }

        private string _plateSheetNumber;
        public string PlateSheetNumber
        {
            get
            {
                return _plateSheetNumber;
            }
            set
            {
                Set(() => PlateSheetNumber, ref _plateSheetNumber, value);

            }
        }

        private ComponentDetailViewModelWrapper _componentDetails;
        public ComponentDetailViewModelWrapper ComponentDetails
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

        /// <summary>
        /// String used by a drag adorner
        /// </summary>
        public string DragTitle { get { return Entity.PartName; } }

        /// <summary>
        /// Recomputed by OnQuantityRequiredChanged whenever the required quantity changes.
        /// </summary>
        private decimal? _estimatedCostValue;
        public decimal? EstimatedCostValue
        {
            get
            {
                return _estimatedCostValue;
            }
            set
            {
                Set(() => EstimatedCostValue, ref _estimatedCostValue, value);
            }
        }

        private int? _quantityRequired;
        public int? QuantityRequired
        {
            get
            {
                return _quantityRequired;
            }
            set
            {
                // Set returns true only when the value actually differs, so assigning the same
                // quantity again neither recalculates the cost nor raises the callbacks nor marks
                // the item dirty.
                if (Set(() => QuantityRequired, ref _quantityRequired, value))
                {
                    OnQuantityRequiredChanged();

                    if (ParentRaiseNavigationChangedCommand != null)
                    {
                        ParentRaiseNavigationChangedCommand();
                    }

                    AddIsDirty();
                }
            }
        }

        private PartDetailViewModel _partDetail;
        public PartDetailViewModel PartDetail
        {
            get
            {
                return _partDetail;
            }
            set
            {
                Set(() => PartDetail, ref _partDetail, value);
            }
        }

        public bool IsPendingOrderVisible
        {
            get
            {
                return Entity.PendingOrderCount > 0;
            }
        }

        /// <summary>
        /// Set by OnInitialised to the lowest of the comma-separated costs in UnitCost, and used as
        /// the unit price for catalogue parts.
        /// </summary>
        private decimal? _baseSupplierUnitCost;
        public decimal? BaseSupplierUnitCost
        {
            get
            {
                return _baseSupplierUnitCost;
            }
            set
            {
                Set(() => BaseSupplierUnitCost, ref _baseSupplierUnitCost, value);
            }
        }

        /// <summary>
        /// Filled only by OnInitialised, which writes the field directly; the property has no
        /// setter.
        /// </summary>
        private List<decimal> _supplierUnitCosts;
        public List<decimal> SupplierUnitCosts
        {
            get
            {
                return _supplierUnitCosts;
            }
        }

        /// <summary>
        /// True only when UnitCost held at least two entries, for example "10.5,8,12" gives three
        /// costs.
        /// </summary>
        public bool IsMultipleSupplierUnitCosts
        {
            get
            {
                return SupplierUnitCosts != null && SupplierUnitCosts.Count > 1;
            }
        }

        private DocumentDetailCollectionViewModel _attachments;
        public DocumentDetailCollectionViewModel Attachments
        {
            get
            {
                return _attachments;
            }
            set
            {
                Set(() => Attachments, ref _attachments, value);

            }
        }

        private bool _isCatalogueAvailble;
        public bool IsCatalogueAvailble
        {
            get
            {
                return _isCatalogueAvailble;
            }
            set
            {
                Set(() => IsCatalogueAvailble, ref _isCatalogueAvailble, value);
            }
        }

        /// <summary>
        /// Comma-separated list of supplier unit costs in invariant-culture format, read by
        /// OnInitialised.
        /// </summary>
        private string _unitCost;
        public string UnitCost
        {
            get
            {
                return _unitCost;
            }
            set
            {
                Set(() => UnitCost, ref _unitCost, value);
            }
        }

        private string _CatId;
        public string CatId
        {
            get
            {
                return _CatId;
            }
            set
            {
                Set(() => CatId, ref _CatId, value);
            }
        }


        private string _ettId;
        public string EttId
        {
            get
            {
                return _ettId;
            }
            set
            {
                Set(() => EttId, ref _ettId, value);
            }
        }

        /// <summary>
        /// Used by OnInitialised as the SourceId of the attachment collection, so attachments
        /// follow this value.
        /// </summary>
        private string _cidId;
        public string CidId
        {
            get
            {
                return _cidId;
            }
            set
            {
                Set(() => CidId, ref _cidId, value);
            }
        }

        private bool _isDiscontinued;
        public bool IsDiscontinued
        {
            get
            {
                return _isDiscontinued;
            }
            set
            {
                Set(() => IsDiscontinued, ref _isDiscontinued, value);
            }
        }

        private int _orderLineNumber;
        public int OrderLineNumber
        {
            get
            {
                return _orderLineNumber;
            }
            set
            {
                Set(() => OrderLineNumber, ref _orderLineNumber, value);
            }
        }

        private decimal _supplierBaseCost;

        public decimal SupplierBaseCost
        {
            get { return _supplierBaseCost; }
            set { Set(() => SupplierBaseCost, ref _supplierBaseCost, value); }
        }


        private SpecialisedObservableCollection<SupplierGenericColumn> _columns;
        public SpecialisedObservableCollection<SupplierGenericColumn> Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                Set(() => Columns, ref _columns, value);
            }
        }



        private RelayCommand<string> _getVesselPartDetailCommand;
        public RelayCommand<string> GetVesselPartDetailCommand
        {
            // Each command is created on first read and reused after that; Cleanup nulls the
            // field, so a later read builds a new one.
            get { return _getVesselPartDetailCommand ?? (_getVesselPartDetailCommand = new RelayCommand<string>(GetVesselPartDetail)); }
        }

        private RelayCommand _getPendingOrderDetailCommand;
        public RelayCommand GetPendingOrderDetailCommand
        {
            get { return _getPendingOrderDetailCommand ?? (_getPendingOrderDetailCommand = new RelayCommand(GetPendingOrderDetail)); }
        }



        private RelayCommand _viewAttachmentCommand;
        public RelayCommand ViewAttachmentCommand
        {
            get { return _viewAttachmentCommand ?? (_viewAttachmentCommand = new RelayCommand(ViewAttachment)); }
        }


        /// <summary>
        /// Convert.ToDecimal turns a null quantity into 0. The unit price is BaseSupplierUnitCost
        /// for catalogue parts and EstimatedPrice otherwise, and a null price makes the whole
        /// product null. For example, quantity 3 with a base cost of 8 gives an estimate of 24.
        /// </summary>
        private void OnQuantityRequiredChanged()
        {
            decimal reqQty = Convert.ToDecimal(QuantityRequired);
            EstimatedCostValue = reqQty * (IsCatalogueAvailble ? BaseSupplierUnitCost : EstimatedPrice);
            if (this.QuantityRequired != null && this.QuantityRequired > 0 && ReqQtyChange != null)
            {
                this.ReqQtyChange();
            }
        }

        /// <summary>
        /// If the collection holds nothing yet it is refreshed, and AttachmentLoaded opens the
        /// first file once the refresh finishes; otherwise the first existing file opens at once.
        /// The busy flag added here is removed in AttachmentLoaded.
        /// </summary>
        private void ViewAttachment()
        {
            if (Attachments != null)
            {
                if (!Attachments.Any())
                {
                    AddIsBusy();
                    Attachments.Refresh();
                    Attachments.OnRefreshComplete = AttachmentLoaded;
                }
                else
                {
                    Attachments.FirstOrDefault().ViewFile();
                }
            }
        }

        /// <summary>
        /// Removes the busy flag even when the refresh returned no documents, so the screen is
        /// never left busy.
        /// </summary>
        private void AttachmentLoaded()
        {
            if (Attachments != null && Attachments.FirstOrDefault() != null)
            {
                Attachments.FirstOrDefault().ViewFile();
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Clearing and nulling a non-empty list makes GetPendingOrder query the service again, so
        /// every run of the command reloads fresh data. The returned task is not awaited.
        /// </summary>
        private void GetPendingOrderDetail()
        {
            if (PendingOrderlist != null && PendingOrderlist.Any())
            {
                PendingOrderlist.Clear();
                PendingOrderlist = null;
            }
            var task = GetPendingOrder();
        }

        /// <summary>
        /// Releasing the current token cancels any request still running from this object,
        /// including a part detail request, because both methods share the same token slot.
        /// </summary>
        private async Task GetPendingOrder()
        {
            List<PendingOrderDetailResponse> data = null;

            // Release any existing cancellation tokens so we don't let any existing operations complete 
            ReleaseCurrentCancelationToken();

            // Create a cancellation token for this operation
            CancellationToken token = CreateCurrentCancelationToken();

            PendingOrderDetailRequest pendingOrderRequest = new PendingOrderDetailRequest
            {
                VivId = VesselInventoryId                
            };

            // A cancelled request leaves data null, so the list is left untouched.
            if (PendingOrderlist == null)
            {
                AddIsBusy();

                try
                {
                    data = await VMService.DataService.PurchasingDataserviceAPI.GetPendingOrdersByInventoryId(pendingOrderRequest, token);
                }
                catch (OperationCanceledException)
                {
                    // ignore - expected when we cancel
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // A null or empty result leaves PendingOrderlist null, which means the next call will
            // query again.
            if (data != null && data.Any())
            {
                PendingOrderlist = new List<PendingOrderDetailResponseViewModel>(data.Select(x => new PendingOrderDetailResponseViewModel(x, NavigationContext)));
            }

        }

        /// <summary>
        /// Starts the load without awaiting it; exceptions other than cancellation stay on the
        /// discarded task.
        /// </summary>
        private void GetVesselPartDetail(string vesselPartId)
        {
            var task = GetVesselPartDetailAsync(vesselPartId);
        }

        /// <summary>
        /// The busy flag is added before the token is swapped and removed in finally, so it is
        /// balanced whether the call succeeds, is cancelled or throws.
        /// </summary>
        private async Task GetVesselPartDetailAsync(string vesselPartId)
        {
            AddIsBusy();

            // Release any existing cancellation tokens so we don't let any existing operations complete 
            ReleaseCurrentCancelationToken();

            // Create a cancellation token for this operation
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            PartDetail partdetails = null;

            try
            {
                partdetails = await VMService.DataService.PurchasingDataserviceAPI.GetVesselPartDetail(
                                                                                                new GetVesselPartDetailRequest
                                                                                                {
                                                                                                    VesselPartId = vesselPartId
                                                                                                },
                                                                                                cancelToken
                                                                                            );

            }
            catch (OperationCanceledException)
            {
                // ignore - expected when we cancel
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs even after a cancellation, so PartDetail is then built around a null detail.
            // The barcode text is the fixed prefix followed by the entity's VesselInventoryId, or
            // just the prefix when Entity is null.
            PartDetail = new PartDetailViewModel(partdetails, NavigationContext) { BarcodeText = "SPK" + (Entity != null ? Entity.VesselInventoryId : string.Empty) };
        }

        /// <summary>
        /// Can be called more than once: each call reparses UnitCost and replaces Attachments with
        /// a new collection.
        /// </summary>
        public void OnInitialised()
        {
            if (!string.IsNullOrWhiteSpace(UnitCost))
            {
                // decimal.Parse uses the invariant culture and throws on any entry that is not a
                // number, such as a blank between commas. For "10.5,8,12" the list is 10.5, 8 and
                // 12 and the base cost is 8.
                _supplierUnitCosts = UnitCost.Split(',').Select(s => decimal.Parse(s, CultureInfo.InvariantCulture)).ToList();
                // The list is never empty because Split on a non-blank string returns at least one
                // element; a single entry such as "7" gives a base cost of 7.
                BaseSupplierUnitCost = UnitCost.Split(',').Select(s => decimal.Parse(s, CultureInfo.InvariantCulture)).ToList().Min();
            }

            // Attachments are looked up by CidId in the planned maintenance job reference
            // documents, allow one uploaded file and skip thumbnail data.
            Attachments = new DocumentDetailCollectionViewModel(
                                   NavigationContext,
                                   new AttachmentParameters
                                   {
                                       SourceId = this.CidId,
                                       DocumentSubModule = SubModule.PlannedMaintenance_JobReferenceDocuments,
                                       Category = DocumentCategory.Purchasing_Ordering_CombinedInvoicePrintout_TechnicalDrawings,
                                       MaxUploadFileCount = 1,
                                       GetThumbnailData = false
                                   });
        }



        /// <summary>
        /// The rule returns an empty string when the value is valid and a message otherwise. With
        /// MaxReorderLevelQuantity 10, a quantity of 12 fails the second check. A maximum of 0 or
        /// less turns the upper limit off.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add(ObservableObject.GetPropertyName(() => QuantityRequired), () =>
            {
                if(QuantityRequired == null || QuantityRequired ==0) return "Required quantity should be greater than 0.";
                if (MaxReorderLevelQuantity > 0 && QuantityRequired > MaxReorderLevelQuantity) return "Quantity requested should be less than or equal to maximum reorder level value.";
                return string.Empty;
            });
        }

        /// <summary>
        /// Child view models are cleaned before their references are dropped. The parent callbacks
        /// are nulled so that this item no longer invokes them. base.Cleanup runs last, after all
        /// the state defined here is released.
        /// </summary>
        public override void Cleanup()
        {
            if (PartDetail != null)
            {
                PartDetail.Cleanup();
                PartDetail = null;
            }

            if (_getVesselPartDetailCommand != null)
            {
                _getVesselPartDetailCommand = null;
            }

            if (ComponentDetails != null)
            {
                ComponentDetails.Cleanup();
                ComponentDetails = null;
            }

            if (ParentRaiseNavigationChangedCommand != null)
            {
                ParentRaiseNavigationChangedCommand = null;
            }

            if (PendingOrderlist != null)
            {
                PendingOrderlist.Clear();
                PendingOrderlist = null;
            }
            if(ReqQtyChange != null)
            {
                ReqQtyChange = null;
            }
            if (_columns != null)
            {
                _columns.Cleanup();
                _columns = null;
            }
            _viewAttachmentCommand = null;
            base.Cleanup();
        }


        /// <summary>
        /// What the owning step runs when the part is chosen.
        /// </summary>
        public Action OnJobSelected { get; set; }

        /// <summary>
        /// The catalogue section of the part; blank when the part has no section ("Unassigned").
        /// </summary>
        public string SectionId { get; set; }

        /// <summary>
        /// The marketplace (Belvito) item the part is mapped to.
        /// </summary>
        public string CatalogItemSourceId { get; set; }

        /// <summary>
        /// The marketplace product id the part was validated against.
        /// </summary>
        public string InternalRefNo { get; set; }

        /// <summary>
        /// True when the part comes from the marketplace.
        /// </summary>
        public bool IsMarketPlacePart { get; set; }
    }
}
