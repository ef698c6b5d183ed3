/*
 * Backs an add/edit screen for one purchase order line (`OrderLineInfoDetails`) and exposes its
 * fields, mostly from the linked `VesInventory`, as bindable properties. Read-only getters return
 * empty strings or default values when the inventory is absent. The editable `ENQ`, `AccCode`,
 * certificate and dangerous-goods values mark the line dirty and invoke `OnEntityPropertyChanged`
 * after a real change. A change to `ENQ` also recomputes the warehouse error triangle and requests
 * available cost and quantity from the vessel PMS service to derive `SearchWHUnitPrice`, which
 * needs the `SearchWH*` values set first. The constructor registers the account-code rule, starts
 * loading the account lookup in the background and sets the flag-editing permissions; `Cleanup`
 * releases the child view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Spare;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines
{
	/// <summary>
	/// Edits a single order line; the entity passed to the constructor is the object whose fields
	/// the setters write into.
	/// </summary>
	public class OrderLineAddEditViewModel : BaseAddEditViewModel<OrderLineInfoDetails>
	{
		/// <summary>
		/// Callback invoked after `ENQ`, `AccCode`, `IsCertificateRequired` or `IsDangeroudGoods`
		/// actually changes, so a listener can react to edits on this line. `Cleanup` sets it to
		/// null.
		/// </summary>
		public Action OnEntityPropertyChanged;

		/// <summary>
		/// Description returned by the server for the order's account code;
		/// `SetupLookupControlAsync` uses it for the initially selected lookup item.
		/// </summary>
		private string _accountCodeDescription;

		/// <summary>
		/// Set to true by the editing setters and never reset in this class; read through
		/// `CustomIsDirty`.
		/// </summary>
		private bool _customIsDirty;

		private AccountCodeLookupControlViewModel _accountLookupControl;

		private VesparticularDetailsViewModel _vesselPart;

		private PartDetailViewModel _partDetail;

		private bool _isMergedOrderLine;

		private bool _isMergedRequestedQuantity;

		private bool _isCertificateRequiredEnabled;

		private bool _isDangerousGoodsEnabled;

		/// <summary>
		/// Becomes true only when `IsCertificateRequired` changes through its setter; the
		/// constructor writes the backing field directly, so the initial value never sets it.
		/// </summary>
		private bool _isCertificateRequiredModified;

		/// <summary>
		/// Same rule as the certificate flag, for `IsDangeroudGoods`.
		/// </summary>
		private bool _isDangeroudGoodsModified;

		private bool _isCertificateRequired;

		private bool _isDangeroudGoods;

		private SpecialisedObservableCollection<PendingOrderDetailResponseViewModel> _pendingOrderlist;

		private bool _isMarketPlace;

		private int _maxReorderLevelQuantity;

		/// <summary>
		/// Warehouse receipt values are held only in these fields; no setter here copies them to
		/// the entity.
		/// </summary>
		private int? _whQuantityReceived;

		private int? _whDamagedQuantity;

		private string _whDamagedQuantityRemark;

		private bool? _whIncorrectItem;

		private bool? _whPoorQuality;

		private DateTime? _whDateReceived;

		/// <summary>
		/// Warehouse search values are assigned from outside; `SearchWHVivId` and
		/// `SearchWHVesselId` form the price request, and `SearchWHROB` is the quantity `ENQ` is
		/// compared against.
		/// </summary>
		private string _searchWHVesselId;

		private string _searchWHVivId;

		private string _searchWHPartName;

		private string _searchWHMakersRefNo;

		private string _searchWHDrawingPos;

		private string _searchWHUom;

		private decimal? _searchWHUnitPrice;

		private int? _searchWHPendingQty;

		private int? _searchWHTotalPendingQty;

		private int? _searchWHROB;

		private bool _isErrorTriangleVisible;

		private bool _isEnqModified;

		private RelayCommand _getPendingOrderDetailCommand;

		private RelayCommand<string> _getVesselPartDetailCommand;

		public bool CustomIsDirty => _customIsDirty;

		public AccountCodeLookupControlViewModel AccountLookupControl
		{
			get
			{
				return _accountLookupControl;
			}
			set
			{
				Set(() => AccountLookupControl, ref _accountLookupControl, value);
			}
		}

		/// <summary>
		/// These inventory-backed getters read `base.Entity` without a null check and return an
		/// empty string only when `VesInventory` is null.
		/// </summary>
		public string PartNumber
		{
			get
			{
				if (base.Entity.VesInventory != null)
				{
					return base.Entity.VesInventory.VivMakersRef;
				}
				return "";
			}
		}

		public string PlateSheetNumber
		{
			get
			{
				if (base.Entity.VesInventory != null)
				{
					return base.Entity.VesInventory.VivPlateSheetNumber;
				}
				return "";
			}
		}

		public VesparticularDetailsViewModel VesselPart => _vesselPart;

		public string OrderItemId
		{
			get
			{
				if (base.Entity.VesInventory != null)
				{
					return base.Entity.VesInventory.VivId;
				}
				return "";
			}
		}

		public int LineNumber => base.Entity.RodLineNo;

		public string OrderLine
		{
			get
			{
				if (base.Entity.VesInventory != null)
				{
					return base.Entity.VesInventory.VivName;
				}
				return "";
			}
		}

		public string OrderNotes
		{
			get
			{
				if (base.Entity.VesInventory != null)
				{
					return base.Entity.VesInventory.VivComment;
				}
				return "";
			}
		}

		public string DrawingPosition
		{
			get
			{
				if (base.Entity.VesInventory != null)
				{
					return base.Entity.VesInventory.VivDrawingPos;
				}
				return "";
			}
		}

		public string UnitOfMeasurement
		{
			get
			{
				if (base.Entity.VesInventory != null)
				{
					return base.Entity.VesInventory.MunId;
				}
				return "";
			}
		}

		/// <summary>
		/// Returns 0 when the entity or inventory is missing, but passes a null `VivMinStock`
		/// through unchanged.
		/// </summary>
		public int? RecommendedStockLevel
		{
			get
			{
				if (base.Entity != null && base.Entity.VesInventory != null)
				{
					return base.Entity.VesInventory.VivMinStock;
				}
				return 0;
			}
		}

		/// <summary>
		/// Same defaulting as `RecommendedStockLevel`: 0 for no inventory, the raw nullable value
		/// otherwise.
		/// </summary>
		public int? ROB
		{
			get
			{
				if (base.Entity != null && base.Entity.VesInventory != null)
				{
					return base.Entity.VesInventory.VivRob;
				}
				return 0;
			}
		}

		public int? REQ
		{
			get
			{
				return base.Entity.RodQuantityRequested;
			}
			// Writes without a change check or dirty flag, then raises `AreQuantitiesEqual`
			// because that property is computed from `REQ`.
			set
			{
				base.Entity.RodQuantityRequested = value;
				RaisePropertyChanged(() => REQ);
				RaisePropertyChanged(() => AreQuantitiesEqual);
			}
		}

		public int? ENQ
		{
			get
			{
				return base.Entity.RodQuantityEnquired;
			}
			// Acts only when an entity exists and the value differs. It marks the line dirty,
			// writes, notifies, calls back, and then starts the warehouse update without awaiting
			// it, so the setter returns before any price arrives.
			set
			{
				if (base.Entity != null && base.Entity.RodQuantityEnquired != value)
				{
					_customIsDirty = true;
					base.Entity.RodQuantityEnquired = value;
					RaisePropertyChanged(() => ENQ);
					RaisePropertyChanged(() => AreQuantitiesEqual);
					if (OnEntityPropertyChanged != null)
					{
						OnEntityPropertyChanged();
					}
					_ = UpdateWarehouseDetails();
				}
			}
		}

		public string AccCode
		{
			get
			{
				return base.Entity.AccId;
			}
			set
			{
				if (base.Entity != null && base.Entity.AccId != value)
				{
					_customIsDirty = true;
					base.Entity.AccId = value;
					RaisePropertyChanged(() => AccCode);
					if (OnEntityPropertyChanged != null)
					{
						OnEntityPropertyChanged();
					}
				}
			}
		}

		/// <summary>
		/// A null `ENQ` counts as 0 but `REQ` does not: `ENQ` null with `REQ` 0 gives true, while
		/// `ENQ` null with `REQ` null compares 0 with null and gives false.
		/// </summary>
		public bool AreQuantitiesEqual => Equals(ENQ.HasValue ? ENQ : new int?(0), REQ);

		public int? QuantityOrdered => base.Entity.RodQuantityOrdered;

		public byte PoorQuality => base.Entity.RodPoorQuality;

		public int? QuantityReceived => base.Entity.RodQuantityReceived;

		/// <summary>
		/// Uses lifted equality: both null gives true, and exactly one null gives false.
		/// </summary>
		public bool IsAllQuantityReceived => QuantityOrdered == QuantityReceived;

		public DateTime? DateReceived => base.Entity.RodDateReceived;

		public decimal UnitPrice => base.Entity.UnitPrice;

		public decimal Discount => base.Entity.Discount;

		public decimal SubTotal => base.Entity.SubTotal;

		/// <summary>
		/// True only when a packing-quality value exists and is greater than zero.
		/// </summary>
		public bool IsPackingQualityGood
		{
			get
			{
				if (base.Entity.RodPackingQuality.HasValue)
				{
					return base.Entity.RodPackingQuality > 0;
				}
				return false;
			}
		}

		public int DamagedQuantity => base.Entity.RodDamagedQuantity ?? 0;

		public string RemarkForDamagedQuantity
		{
			get
			{
				if (base.Entity == null)
				{
					return null;
				}
				return base.Entity.RodDamagedQuantityRemarks;
			}
		}

		public byte IncorrectItem => base.Entity.RodIncorrectItem;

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

		public bool? CertificateRequired
		{
			get
			{
				if (base.Entity.VesInventory != null)
				{
					return base.Entity.VesInventory.VivCertificateRequired;
				}
				return false;
			}
		}

		/// <summary>
		/// Null unless `CertificateRequired` is exactly true. In that case a missing received value
		/// reads as false rather than null.
		/// </summary>
		public bool? CertificateReceived
		{
			get
			{
				bool? certificateRequired = CertificateRequired;
				bool result = true;
				if (!(certificateRequired.GetValueOrDefault() == result & certificateRequired.HasValue))
				{
					return null;
				}
				if (!base.Entity.RodCertificateReceived.HasValue)
				{
					return false;
				}
				return base.Entity.RodCertificateReceived;
			}
		}

		/// <summary>
		/// `RodStatus` holds a key; `EnumsHelper` maps it to an enum item name, which `Enum.Parse`
		/// turns into `PurchaseOrderStatus`. `Enum.Parse` throws if that name is not a member.
		/// </summary>
		public PurchaseOrderStatus? OrderLineStatus
		{
			get
			{
				if (!(base.Entity.RodStatus == null))
				{
					return (PurchaseOrderStatus)Enum.Parse(typeof(PurchaseOrderStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(PurchaseOrderStatus), base.Entity.RodStatus));
				}
				return null;
			}
		}

		public bool? DangerousGoods
		{
			get
			{
				if (base.Entity == null || base.Entity.VesInventory == null)
				{
					return null;
				}
				return base.Entity.VesInventory.VivDangerousGoods;
			}
		}

		public bool IsMergedOrderLine
		{
			get
			{
				return _isMergedOrderLine;
			}
			set
			{
				Set(() => IsMergedOrderLine, ref _isMergedOrderLine, value);
			}
		}

		public bool IsMergedRequestedQuantity
		{
			get
			{
				return _isMergedRequestedQuantity;
			}
			set
			{
				Set(() => IsMergedRequestedQuantity, ref _isMergedRequestedQuantity, value);
			}
		}

		public bool IsCertificateRequiredEnabled => _isCertificateRequiredEnabled;

		public bool IsDangerousGoodsEnabled => _isDangerousGoodsEnabled;

		public bool IsCertificateRequiredModified => _isCertificateRequiredModified;

		public bool IsDangeroudGoodsModified => _isDangeroudGoodsModified;

		public bool IsCertificateRequired
		{
			get
			{
				return _isCertificateRequired;
			}
			set
			{
				// `Set` returns true only when the value changed, so the dirty flag, modified flag
				// and callback fire only on a real edit.
				if (Set(() => IsCertificateRequired, ref _isCertificateRequired, value))
				{
					_customIsDirty = true;
					_isCertificateRequiredModified = true;
					if (OnEntityPropertyChanged != null)
					{
						OnEntityPropertyChanged();
					}
				}
			}
		}

		public bool IsDangeroudGoods
		{
			get
			{
				return _isDangeroudGoods;
			}
			set
			{
				// Mirrors `IsCertificateRequired`: the dirty and modified flags and the callback
				// fire only when `Set` reports a change.
				if (Set(() => IsDangeroudGoods, ref _isDangeroudGoods, value))
				{
					_customIsDirty = true;
					_isDangeroudGoodsModified = true;
					if (OnEntityPropertyChanged != null)
					{
						OnEntityPropertyChanged();
					}
				}
			}
		}

		/// <summary>
		/// `AttachmentCount` is a decimal, hence the comparison with `0m`.
		/// </summary>
		public bool IsDocumentsAttached
		{
			get
			{
				if (base.Entity != null)
				{
					return base.Entity.AttachmentCount > 0m;
				}
				return false;
			}
		}

		public SpecialisedObservableCollection<PendingOrderDetailResponseViewModel> PendingOrderlist
		{
			get
			{
				return _pendingOrderlist;
			}
			set
			{
				Set(() => PendingOrderlist, ref _pendingOrderlist, value);
			}
		}

		public bool IsPendingOrderVisible => base.Entity.PendingOrderCount > 0;

		public string Reason => base.Entity.MlaName;

		/// <summary>
		/// The incorrect-item landing remark takes priority over the damaged-goods remark; blank or
		/// whitespace remarks are treated as absent.
		/// </summary>
		public string Comment
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(base.Entity.RodIncorrectItemRejectLandingRemark))
				{
					return base.Entity.RodIncorrectItemRejectLandingRemark;
				}
				if (!string.IsNullOrWhiteSpace(base.Entity.RodDamagedGoodRejectLandingRemark))
				{
					return base.Entity.RodDamagedGoodRejectLandingRemark;
				}
				return null;
			}
		}

		public bool IsMarketPlace
		{
			get
			{
				return _isMarketPlace;
			}
			set
			{
				Set(() => IsMarketPlace, ref _isMarketPlace, value);
			}
		}

		public int MaxReorderLevelQuantity
		{
			get
			{
				return _maxReorderLevelQuantity;
			}
			set
			{
				Set(() => MaxReorderLevelQuantity, ref _maxReorderLevelQuantity, value);
			}
		}

		public int? WhQuantityReceived
		{
			get
			{
				return _whQuantityReceived;
			}
			set
			{
				Set(() => WhQuantityReceived, ref _whQuantityReceived, value);
			}
		}

		public int? WhDamagedQuantity
		{
			get
			{
				return _whDamagedQuantity;
			}
			set
			{
				Set(() => WhDamagedQuantity, ref _whDamagedQuantity, value);
			}
		}

		public string WhDamagedQuantityRemark
		{
			get
			{
				return _whDamagedQuantityRemark;
			}
			set
			{
				Set(() => WhDamagedQuantityRemark, ref _whDamagedQuantityRemark, value);
			}
		}

		public bool? WhIncorrectItem
		{
			get
			{
				return _whIncorrectItem;
			}
			set
			{
				Set(() => WhIncorrectItem, ref _whIncorrectItem, value);
			}
		}

		public bool? WhPoorQuality
		{
			get
			{
				return _whPoorQuality;
			}
			set
			{
				Set(() => WhPoorQuality, ref _whPoorQuality, value);
			}
		}

		public DateTime? WhDateReceived
		{
			get
			{
				return _whDateReceived;
			}
			set
			{
				Set(() => WhDateReceived, ref _whDateReceived, value);
			}
		}

		public string SearchWHVesselId
		{
			get
			{
				return _searchWHVesselId;
			}
			set
			{
				Set(() => SearchWHVesselId, ref _searchWHVesselId, value);
			}
		}

		public string SearchWHVivId
		{
			get
			{
				return _searchWHVivId;
			}
			set
			{
				Set(() => SearchWHVivId, ref _searchWHVivId, value);
			}
		}

		public string SearchWHPartName
		{
			get
			{
				return _searchWHPartName;
			}
			set
			{
				Set(() => SearchWHPartName, ref _searchWHPartName, value);
			}
		}

		public string SearchWHMakersRefNo
		{
			get
			{
				return _searchWHMakersRefNo;
			}
			set
			{
				Set(() => SearchWHMakersRefNo, ref _searchWHMakersRefNo, value);
			}
		}

		public string SearchWHDrawingPos
		{
			get
			{
				return _searchWHDrawingPos;
			}
			set
			{
				Set(() => SearchWHDrawingPos, ref _searchWHDrawingPos, value);
			}
		}

		public string SearchWHUom
		{
			get
			{
				return _searchWHUom;
			}
			set
			{
				Set(() => SearchWHUom, ref _searchWHUom, value);
			}
		}

		public decimal? SearchWHUnitPrice
		{
			get
			{
				return _searchWHUnitPrice;
			}
			set
			{
				Set(() => SearchWHUnitPrice, ref _searchWHUnitPrice, value);
			}
		}

		public int? SearchWHPendingQty
		{
			get
			{
				return _searchWHPendingQty;
			}
			set
			{
				// The error triangle shows when `ENQ` has a value larger than `SearchWHROB` (a
				// missing ROB counts as 0) and both part name and maker's reference are non-blank.
				// Example: `ENQ` 5 with no ROB gives 5 > 0, so it shows if both names are set.
				Set(() => SearchWHPendingQty, ref _searchWHPendingQty, value);
				int enquiredQuantity = ENQ.GetValueOrDefault();
				int robQuantity = (SearchWHROB.HasValue ? SearchWHROB : 0).GetValueOrDefault();
				IsErrorTriangleVisible = enquiredQuantity > robQuantity && ENQ.HasValue && !string.IsNullOrWhiteSpace(SearchWHPartName) && !string.IsNullOrWhiteSpace(SearchWHMakersRefNo);
				RaisePropertyChanged(() => IsErrorTriangleVisible);
			}
		}

		public int? SearchWHTotalPendingQty
		{
			get
			{
				return _searchWHTotalPendingQty;
			}
			set
			{
				Set(() => SearchWHTotalPendingQty, ref _searchWHTotalPendingQty, value);
			}
		}

		public int? SearchWHROB
		{
			get
			{
				return _searchWHROB;
			}
			set
			{
				Set(() => SearchWHROB, ref _searchWHROB, value);
			}
		}

		public bool IsErrorTriangleVisible
		{
			get
			{
				return _isErrorTriangleVisible;
			}
			set
			{
				Set(() => IsErrorTriangleVisible, ref _isErrorTriangleVisible, value);
			}
		}

		public bool IsEnqModified
		{
			get
			{
				return _isEnqModified;
			}
			set
			{
				Set(() => IsEnqModified, ref _isEnqModified, value);
			}
		}

		/// <summary>
		/// Validation is registered before the lookup setup. The setup runs in the background, so
		/// `AccountLookupControl` is still null when the constructor returns.
		/// </summary>
		public OrderLineAddEditViewModel(OrderLineInfoDetails entity, INavigationContext navigationContext, VesparticularDetailsViewModel component)
			: base(navigationContext, entity, false)
		{
			_vesselPart = component;
			AddValidations();
			SetupLookupControl(entity);
			if (entity != null && entity.VesInventory != null)
			{
				// With an inventory, each flag is editable only if the inventory has no value for
				// it yet and the security key grants permission. An existing value locks the
				// checkbox.
				if (!entity.VesInventory.VivCertificateRequired.HasValue)
				{
					_isCertificateRequiredEnabled = base.VMService.ModuleService.GetSecurityKey("Purchasing", "65EFF993-3CDB-424F-812A-0C70D6526E89").Permission;
				}
				if (!entity.VesInventory.VivDangerousGoods.HasValue)
				{
					_isDangerousGoodsEnabled = base.VMService.ModuleService.GetSecurityKey("Purchasing", "65EFF993-3CDB-424F-812A-0C70D6526E89").Permission;
				}
				// Stored straight into the backing fields so the setters' dirty and modified side
				// effects do not run during construction.
				if (entity.VesInventory.VivCertificateRequired.HasValue)
				{
					_isCertificateRequired = entity.VesInventory.VivCertificateRequired.Value;
				}
				if (entity.VesInventory.VivDangerousGoods.HasValue)
				{
					_isDangeroudGoods = entity.VesInventory.VivDangerousGoods.Value;
				}
				// Notifications are raised by hand because the values bypassed the setters.
				RaisePropertyChanged(() => IsCertificateRequired);
				RaisePropertyChanged(() => IsDangeroudGoods);
			}
			else
			{
				// Without an inventory, both flags follow the permission alone.
				_isCertificateRequiredEnabled = base.VMService.ModuleService.GetSecurityKey("Purchasing", "65EFF993-3CDB-424F-812A-0C70D6526E89").Permission;
				_isDangerousGoodsEnabled = base.VMService.ModuleService.GetSecurityKey("Purchasing", "65EFF993-3CDB-424F-812A-0C70D6526E89").Permission;
			}
			RaisePropertyChanged(() => IsCertificateRequiredEnabled);
			RaisePropertyChanged(() => IsDangerousGoodsEnabled);
			RaisePropertyChanged(() => IsDocumentsAttached);
			RaisePropertyChanged(() => IsPendingOrderVisible);
			// Marketplace status depends only on the inventory having a catalog source id.
			IsMarketPlace = CheckIsMarketPlace(entity);
		}

		/// <summary>
		/// Parameterless constructor that skips all setup: no entity, validation, lookup or
		/// permissions are prepared.
		/// </summary>
		public OrderLineAddEditViewModel()
		{
		}

		/// <summary>
		/// Commands are created on first access and cached; `Cleanup` clears the fields, so a later
		/// access builds new ones.
		/// </summary>
		public RelayCommand GetPendingOrderDetailCommand => _getPendingOrderDetailCommand ?? (_getPendingOrderDetailCommand = new RelayCommand(GetPendingOrderDetail));

		public RelayCommand<string> GetVesselPartDetailCommand => _getVesselPartDetailCommand ?? (_getVesselPartDetailCommand = new RelayCommand<string>(GetVesselPartDetail));

		/// <summary>
		/// Recomputes the triangle with the same rule as the `SearchWHPendingQty` setter, then
		/// fetches batch costs and prices them. It runs only when a warehouse inventory id is
		/// present; otherwise it just hides the triangle.
		/// </summary>
		private async Task UpdateWarehouseDetails()
		{
			if (!string.IsNullOrWhiteSpace(SearchWHVivId))
			{
				int enquiredQuantity = ENQ.GetValueOrDefault();
				int robQuantity = (SearchWHROB.HasValue ? SearchWHROB : 0).GetValueOrDefault();
				IsErrorTriangleVisible = enquiredQuantity > robQuantity && ENQ.HasValue && !string.IsNullOrWhiteSpace(SearchWHPartName) && !string.IsNullOrWhiteSpace(SearchWHMakersRefNo);
				RaisePropertyChanged(() => IsErrorTriangleVisible);
				List<InventoryAvailableCostAndQuantityResponse> inventoryAvailableCostAndQuantityResponses = await GetUnitPrice();
				CalculatePrice(inventoryAvailableCostAndQuantityResponses);
			}
			else
			{
				IsErrorTriangleVisible = false;
				RaisePropertyChanged(() => IsErrorTriangleVisible);
			}
		}

		/// <summary>
		/// Sends one request detail, the searched inventory id with the enquired quantity, and
		/// keeps the busy counter raised for the duration. Any exception leaves the result null,
		/// which `CalculatePrice` turns into a price of 0.
		/// </summary>
		private async Task<List<InventoryAvailableCostAndQuantityResponse>> GetUnitPrice()
		{
			List<InventoryAvailableCostAndQuantityResponse> list = null;
			List<InventoryOrderRequestDetail> spareDetails = new List<InventoryOrderRequestDetail>
			{
				new InventoryOrderRequestDetail
				{
					VivId = SearchWHVivId,
					RequestedQuantity = ENQ.Value
				}
			};
			AddIsBusy();
			try
			{
				list = await base.VMService.DataService.VesselPMSService.GetInventoryAvailableCostAndQuantity(new InventoryAvailableCostAndQuantityRequest
				{
					VesselId = SearchWHVesselId,
					InventoryRequestDetail = spareDetails
				}, CreateCurrentCancelationToken());
			}
			catch
			{
			}
			finally
			{
				RemoveIsBusy();
			}
			return list;
		}

		/// <summary>
		/// Prices the enquired quantity across the returned batches in list order and stores the
		/// average unit cost. A null or empty list, a missing `ENQ`, or `ENQ` above `SearchWHROB`
		/// (including a null ROB, where the lifted comparison is false) gives 0.
		/// </summary>
		private void CalculatePrice(List<InventoryAvailableCostAndQuantityResponse> inventoryAvailableCostAndQuantityResponses)
		{
			// Example: `ENQ` 5 with batches of 3 at 10 and 4 at 20. The first batch adds 30 and
			// leaves 2, the second adds 2 × 20 = 40, so the price is 70 / 5 = 14.
			if (inventoryAvailableCostAndQuantityResponses != null && inventoryAvailableCostAndQuantityResponses.Any() && ENQ.HasValue && ENQ <= SearchWHROB)
			{
				decimal totalPrice = default(decimal);
				int enquiredQuantity = ((!ENQ.HasValue) ? 0 : ENQ.Value);
				int remainingQuantity = ((!ENQ.HasValue) ? 0 : ENQ.Value);
				foreach (InventoryAvailableCostAndQuantityResponse inventoryAvailableCostAndQuantityResponse in inventoryAvailableCostAndQuantityResponses)
				{
					if (remainingQuantity <= inventoryAvailableCostAndQuantityResponse.AvailableQuantity)
					{
						totalPrice += (decimal)remainingQuantity * inventoryAvailableCostAndQuantityResponse.UnitPrice;
						remainingQuantity = 0;
					}
					else
					{
						// A batch whose AvailableQuantity is zero or negative adds nothing to the
						// total. With a quantity of zero the subtraction below leaves
						// remainingQuantity unchanged.
						totalPrice += (decimal)((inventoryAvailableCostAndQuantityResponse.AvailableQuantity > 0) ? inventoryAvailableCostAndQuantityResponse.AvailableQuantity : 0) * inventoryAvailableCostAndQuantityResponse.UnitPrice;
						remainingQuantity -= inventoryAvailableCostAndQuantityResponse.AvailableQuantity;
					}
					if (remainingQuantity <= 0)
					{
						break;
					}
				}
				// The total is always divided by the full enquired quantity, even when the batches
				// ran out before `remainingQuantity` reached zero.
				SearchWHUnitPrice = totalPrice / (decimal)enquiredQuantity;
			}
			else
			{
				SearchWHUnitPrice = 0m;
			}
		}

		/// <summary>
		/// Reads the identifier from the control's current `SelectedItem`, not the parameter, and
		/// assigns it through `AccCode` so the dirty flag and callback apply. Revalidating then
		/// refreshes the mandatory-account message; a cleared selection sets `AccCode` to null and
		/// fails the rule.
		/// </summary>
		private void AccountLookupControl_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCode)
		{
			if (base.Entity != null)
			{
				AccCode = ((AccountLookupControl.SelectedItem == null || AccountLookupControl.SelectedItem.Entity == null) ? null : AccountLookupControl.SelectedItem.Entity.Identifier);
				Validate();
			}
		}

		private void AddValidations()
		{
			// The key check keeps a second registration from adding a duplicate rule for
			// `AccCode`.
			if (!base.ValidationRules.ContainsKey("AccCode"))
			{
				AddPropertyValidation(() => AccCode, () => string.IsNullOrWhiteSpace(AccCode) ? "Account code is mandatory." : null);
			}
		}

		/// <summary>
		/// Starts the async setup without awaiting it, so callers cannot observe when the lookup
		/// becomes available.
		/// </summary>
		private void SetupLookupControl(OrderLineInfoDetails entity)
		{
			_ = SetupLookupControlAsync(entity);
		}

		/// <summary>
		/// Replaces the current cancellation token before loading. If the description request is
		/// cancelled, the description stays null but the lookup is still built. The control exists
		/// only after the await, and its selected item is seeded with the current `AccCode` and the
		/// fetched description.
		/// </summary>
		private async Task SetupLookupControlAsync(OrderLineInfoDetails entity)
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			CancellationToken cancelToken = CreateCurrentCancelationToken();
			try
			{
				_accountCodeDescription = await base.VMService.DataService.PurchasingDataserviceAPI.GetOrderAccountCodeDescription(new GetOrderAccountCodeDescriptionRequest
				{
					AcocuntingCompanyId = entity.CoyId,
					OrderNumber = entity.OrdOrderNo
				}, cancelToken);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
			AccountLookupControl = new AccountCodeLookupControlViewModel(base.NavigationContext, AccountLookupControl_SelectedItemChanged, new AccountCodeLookupParameter
			{
				VesselId = entity.Vesparticular.VesId,
				AccountingCompanyId = entity.CoyId,
				IsVesselsInPurchasingManagement = true
			});
			AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>
			{
				Entity = new AccountLookupWrapper(new Lookup
				{
					Identifier = AccCode,
					Description = _accountCodeDescription
				})
			};
		}

		private void GetPendingOrderDetail()
		{
			_ = GetPendingOrder();
		}

		/// <summary>
		/// Loads at most once: it returns if the list already exists, the entity is missing or
		/// `VivId` is blank. An empty or cancelled result leaves the list null, so the next command
		/// call tries again.
		/// </summary>
		private async Task GetPendingOrder()
		{
			if (PendingOrderlist != null || base.Entity == null || string.IsNullOrWhiteSpace(base.Entity.VivId))
			{
				return;
			}
			List<PendingOrderDetailResponse> data = null;
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();
			PendingOrderDetailRequest pendingOrderRequest = new PendingOrderDetailRequest
			{
				VivId = base.Entity.VivId,
				CoyId = base.Entity.CoyId,
				OrderNo = base.Entity.OrdOrderNo
			};
			AddIsBusy();
			try
			{
				data = await base.VMService.DataService.PurchasingDataserviceAPI.GetPendingOrdersByInventoryId(pendingOrderRequest, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
			if (data != null && data.Any())
			{
				// Each response item is wrapped in its own view model sharing this screen's
				// navigation context.
				PendingOrderlist = new SpecialisedObservableCollection<PendingOrderDetailResponseViewModel>(data.Select((PendingOrderDetailResponse x) => new PendingOrderDetailResponseViewModel(x, base.NavigationContext)));
			}
		}

		private void GetVesselPartDetail(string vesselPartId)
		{
			_ = GetVesselPartDetailAsync(vesselPartId);
		}

		/// <summary>
		/// Replaces the current cancellation token and raises the busy counter before requesting
		/// the part details.
		/// </summary>
		private async Task GetVesselPartDetailAsync(string vesselPartId)
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			CancellationToken cancelToken = CreateCurrentCancelationToken();
			PartDetail partdetails = null;
			try
			{
				partdetails = await base.VMService.DataService.PurchasingDataserviceAPI.GetVesselPartDetail(new GetVesselPartDetailRequest
				{
					VesselPartId = vesselPartId
				}, cancelToken);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
			// PartDetail is built even when the request was cancelled, with null details. Other
			// exceptions skip this.
			PartDetail = new PartDetailViewModel(partdetails, base.NavigationContext)
			{
				BarcodeText = "SPK" + (base.Entity != null ? base.Entity.VivId : string.Empty)
			};
		}

		/// <summary>
		/// Registers an `ENQ` rule under the enum-derived key, guarded against duplicates. It fails
		/// only when `ENQ` equals 0; a null `ENQ` passes, and a passing result is `string.Empty`
		/// rather than null.
		/// </summary>
		private void AddValidationRules()
		{
			string keyValue = EnumsHelper.GetKeyValue(OrderLineWrapperFields.ENQ);
			if (!base.ValidationRules.ContainsKey(keyValue))
			{
				base.ValidationRules.Add(keyValue, () => (ENQ == 0) ? "Enquired quantity should be greater than 0." : string.Empty);
			}
		}

		/// <summary>
		/// Removes the `ENQ` rule under the same key, if it is registered.
		/// </summary>
		private void RemoveValidationRule()
		{
			string keyValue = EnumsHelper.GetKeyValue(OrderLineWrapperFields.ENQ);
			if (base.ValidationRules.ContainsKey(keyValue))
			{
				base.ValidationRules.Remove(keyValue);
			}
		}

		/// <summary>
		/// True when the inventory carries a non-empty `CatalogItemSourceId`; false for a missing
		/// entity or inventory.
		/// </summary>
		private bool CheckIsMarketPlace(OrderLineInfoDetails entity)
		{
			if (entity != null && entity.VesInventory != null && !string.IsNullOrEmpty(entity.VesInventory.CatalogItemSourceId))
			{
				return true;
			}
			return false;
		}

		public override bool Validate()
		{
			return base.Validate();
		}

		/// <summary>
		/// Cleans child view models before dropping them, then clears the commands, callback and
		/// references, and calls the base cleanup last. `PartDetail` is cleared through its
		/// property, which raises change notification, while the pending list and lookup are
		/// cleared through their fields without notification.
		/// </summary>
		public override void Cleanup()
		{
			if (PartDetail != null)
			{
				PartDetail.Cleanup();
				PartDetail = null;
			}
			if (_pendingOrderlist != null)
			{
				_pendingOrderlist.Cleanup();
				_pendingOrderlist = null;
			}
			if (_getVesselPartDetailCommand != null)
			{
				_getVesselPartDetailCommand = null;
			}
			if (OnEntityPropertyChanged != null)
			{
				OnEntityPropertyChanged = null;
			}
			if (_vesselPart != null)
			{
				_vesselPart = null;
			}
			_getPendingOrderDetailCommand = null;
			if (_accountLookupControl != null)
			{
				_accountLookupControl = null;
			}
			base.Cleanup();
		}
	}
}
