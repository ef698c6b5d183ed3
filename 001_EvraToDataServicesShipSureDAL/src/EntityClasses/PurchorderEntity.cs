/*
 * Fills in a purchase order entity's fields for the purchasing workflows: splitting a requisition,
 * copying an order, rolling it back to quotation, creating a freight order and authorising a
 * quote. Each Set method only assigns values on this entity and on related entities (supplier
 * orders, order lines, split info, delivery). None of them saves anything. The copy and freight
 * methods resolve the current user through the service locator, so a locator provider must be
 * configured before they are called. Rollback and quote authorisation read the loaded SupOrders
 * and OrderLines collections, so those relations must be fetched first.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Linq;
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.Shared.Enumerations.Purchasing;
	using EvraTo.DataServices.Shared.Enumerations.Common;
	using EvraTo.DataServices.Shared.Enumerations;
	using EvraTo.DataServices.Shared.Contracts.Purchasing;
	using EvraTo.Contracts.Custom.Purchasing;
	using Microsoft.Practices.ServiceLocation;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'Purchorder'.<br /><br />
	/// 
	/// </summary>
	public partial class PurchorderEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private string _customUserId;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private bool _isAccountContracted;
		// __LLBLGENPRO_USER_CODE_REGION_END
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAuditLogEntity> _invoiceAuditLog;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderReceiptFeedbackRatingEntity> _orderReceiptFeedbackRatings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceComparatorEntity> _invoiceComparator;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuditLogEntity> _orderAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuthorisationEntity> _orderAuthorisations;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity> _orderLines;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity> _orderNotes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity> _supOrders;
		/// <summary>
		/// Single related entities reached from this order; _port and _port1 are two separate
		/// references of the same entity type.
		/// </summary>
		private AcccompanyEntity _acccompany;
		private AccountMasterEntity _accountMaster;
		private CatalogHeaderEntity _catalogHeader;
		private CmpcurrEntity _cmpcurr;
		private CompanyEntity _company;
		private DepartmentEntity _department;
		private CompanyRejectionReasonEntity _companyRejectionReason;
		private OrderDeliveryEntity _orderDelivery;
		private OrderFreightHeaderEntity _orderFreightHeader;
		private ProjectEntity _project;
		private PurchAttributeLookupEntity _purchAttributeLookup;
		private PurchOrderPrioritySortEntity _purchOrderPrioritySort;
		private PortEntity _port;
		private PortEntity _port1;
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private InvoiceHeaderEntity _invoiceHeader;
		private PurchaseOrderSplitInfoEntity _purchaseOrderSplitInfo;
		private PurchOrderTrackingEntity _purchOrderTracking;
		/// <summary>
		/// Static, so these property dictionaries are shared by every PurchorderEntity instance
		/// rather than held per order.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateStaticMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode
		/// <summary>
		/// Gets or sets the base currency amount.
		/// </summary>
		/// <value>
		/// The base currency amount.
		/// </value>
		public decimal BaseCurrencyAmount { get; set; }

		/// <summary>
		/// Gets or sets the base currency.
		/// </summary>
		/// <value>
		/// The base currency.
		/// </value>
		public string BaseCurrency { get; set; }

		/// <summary>
		/// Gets or sets the account code description.
		/// </summary>
		/// <value>
		/// The account code description.
		/// </value>
		public string AccountCodeDescription { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		bool _isValid;

		public bool IsAccountContracted
		{
			// Each read recomputes the flag through GetIsAccountContracted and overwrites the
			// backing field.
			get
			{
				_isAccountContracted = GetIsAccountContracted();
				return _isAccountContracted;
			}
			set
			{
				// A value stored here, and announced through OnPropertyChanged, lasts only until
				// the next read of the getter replaces it.
				_isAccountContracted = value;
				OnPropertyChanged("IsAccountContracted");
			}
		}

		/// <summary>
		/// Sets the split requisition properties.
		/// </summary>
		/// <param name="originalPurchaseOrder">The original purchase order.</param>
		/// <param name="projectId">The project identifier.</param>
		/// <param name="userId">The user identifier.</param>
		public void SetSplitRequisitionProperties(PurchorderEntity originalPurchaseOrder, string projectId, string userId)
		{
			// The split copy keeps the original's OrdId and OrdOrderNo, so both rows share the
			// same order identity. PurchaseOrderSplitInfo is what marks this one as the child.
			OrdId = originalPurchaseOrder.OrdId;
			OrdOrderNo = originalPurchaseOrder.OrdOrderNo;
			CoyId = originalPurchaseOrder.CoyId;
			VesId = originalPurchaseOrder.VesId;
			CmpId = originalPurchaseOrder.CmpId;
			OdvId = originalPurchaseOrder.OdvId;
			AccId = originalPurchaseOrder.AccId;
			BghId = originalPurchaseOrder.BghId;
			BgdId = originalPurchaseOrder.BgdId;
			PtrId = originalPurchaseOrder.PtrId;
			VccShortCode = originalPurchaseOrder.VccShortCode;
			CurId = originalPurchaseOrder.CurId;
			OrdRef = originalPurchaseOrder.OrdRef;
			OrdStage = PurchaseOrderStage.Requisition;
			OrdStatus = PurchaseOrderStatus.SplitRequisition;
			OrdOrderStatus = originalPurchaseOrder.OrdOrderStatus;
			OrdOrderDate = originalPurchaseOrder.OrdOrderDate;
			// For example, an original named "Engine spares" becomes "Engine spares - Split
			// Order".
			OrdOrderName = originalPurchaseOrder.OrdOrderName + " - Split Order";
			OrdOriginator = originalPurchaseOrder.OrdOriginator;
			OrdOwnerAuthorise = originalPurchaseOrder.OrdOwnerAuthorise;
			OrdPortReceived = originalPurchaseOrder.OrdPortReceived;
			OrdPrevBalance = originalPurchaseOrder.OrdPrevBalance;
			OrdQualityAcceptable = originalPurchaseOrder.OrdQualityAcceptable;
			OrdRank = originalPurchaseOrder.OrdRank;
			OrdType = originalPurchaseOrder.OrdType;
			PtrId = originalPurchaseOrder.PtrId;
			// DateTime.Now is read separately for each of these three fields, so they may differ
			// by a few ticks.
			OrdDateOriginated = DateTime.Now;
			OrdDateEntered = DateTime.Now;
			OrdUpdatedBy = userId;
			OrdUpdatedOn = DateTime.Now;
			// The split info is filled from this entity's own CoyId, OrdId, OrdOrderNo and VesId,
			// so it must come after those values are copied above. It records this order as a
			// child (OrdIsChild true) and not as the split parent (OrdIsSplit false).
			PurchaseOrderSplitInfo = new PurchaseOrderSplitInfoEntity();
			PurchaseOrderSplitInfo.CoyId = CoyId;
			PurchaseOrderSplitInfo.OrdId = OrdId;
			PurchaseOrderSplitInfo.OrdOrderNo = OrdOrderNo;
			PurchaseOrderSplitInfo.VesId = VesId;
			PurchaseOrderSplitInfo.OrdIsChild = true;
			PurchaseOrderSplitInfo.OrdIsSplit = false;
			OrdProjectNo = projectId;
		}

		/// <summary>
		/// Sets the copy order properties.
		/// </summary>
		/// <param name="originalPurchaseOrder">The original purchase order.</param>
		/// <param name="copyOrderRequest">The copy order request.</param>
		public void SetCopyOrderProperties(PurchorderEntity originalPurchaseOrder, CopyOrderRequest copyOrderRequest)
		{
			// The locator must be able to resolve IContextUserService. If GetCurrentUser returns
			// null, OrdOriginator keeps its existing value, and OrdEnterBy at the end copies that
			// value.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var currentUser = contextUserService.GetCurrentUser();
			if (currentUser != null)
			{
				OrdOriginator = currentUser.UserId;
			}

			OrdOrderName = copyOrderRequest.OrderName;			
			VesId = copyOrderRequest.VesselId;
			CoyId = copyOrderRequest.DestinationAccountingCompanyId;			
			AccId = copyOrderRequest.AccountId;
			OrdNotes = copyOrderRequest.OrderNotes;
			OrdType = copyOrderRequest.OrderType;
			OrdProjectNo = copyOrderRequest.ProjectId;
			SptId = copyOrderRequest.SparePartTypeId;
			OrdApplicableForDryDock = copyOrderRequest.IsApplicableForDryDock;
			// Without Auxiliaries in the request, the auxiliary fields keep whatever values the
			// entity already held.
			if (copyOrderRequest.Auxiliaries != null)
			{
				OrdClaims = copyOrderRequest.Auxiliaries.ClaimsId;
				OrdRank = copyOrderRequest.Auxiliaries.CrewRankId;
				OrdAuxgen1 = copyOrderRequest.Auxiliaries.General1Id;
				OrdAuxgen3 = copyOrderRequest.Auxiliaries.General3Id;
				OrdNationality = copyOrderRequest.Auxiliaries.NationalityId;
				OrdSeasonal = copyOrderRequest.Auxiliaries.SeasonalId;
				OrdAuxvessel = copyOrderRequest.Auxiliaries.VesselManagementId;
			}			
			OrdStatus = PurchaseOrderStatus.SplitRequisition;
			OrdStage = PurchaseOrderStage.Requisition;
			OrdDateOriginated = DateTime.Now;
			OrdDateEntered = DateTime.Now;
			OrdOrderStatus = PurchaseOrderPriority.Normal;
			// The original's expected delivery date is copied here but replaced at the end by the
			// request's date, so the request's value is the one kept.
			OrdDateExpectDelivery = originalPurchaseOrder.OrdDateExpectDelivery;
			OrdHazard = originalPurchaseOrder.OrdHazard;
			PtrId = originalPurchaseOrder.PtrId;
			// A copied order is marked 0 here, while SetCreateFreightOrderProperties sets this
			// flag to 1.
			OrdFreight = 0;
			OrdDateAuthorised = null;
			OrdOrderDate = null;
			// This runs after the current-user lookup so the enterer matches the originator chosen
			// above.
			OrdEnterBy = OrdOriginator;
			OrdDateExpectDelivery = copyOrderRequest.ExpectedDeliveryDate;
		}

		/// <summary>
		/// Sets the rollback order properties.
		/// </summary>
		public void SetRollbackOrderProperties()
		{
			// The loop must run before OrdStage is reset further down, because each authorised
			// supplier order's new status depends on the stage the order was in before the
			// rollback.
			foreach (var supplierOrder in SupOrders)
			{
				// Only supplier orders with RspAuthorised equal to 1 get a new status. Every
				// supplier order, authorised or not, has its authorised, ordered and full flags
				// cleared to 0.
				if(supplierOrder.RspAuthorised == 1)
				{
					if(OrdStage == PurchaseOrderStage.Order)
					{
						supplierOrder.RspStatus = PurchaseOrderStatus.ReceivingRevoked;
					}
					else
					{
						supplierOrder.RspStatus = PurchaseOrderStatus.ReceivingQuotations;
					}
				}
				supplierOrder.RspAuthorised = 0;
				supplierOrder.RspOrdered = 0;
				supplierOrder.RspFull = 0;
				supplierOrder.RspDateOrdered = null;
				supplierOrder.RspOrderedBy = null;
				supplierOrder.RspAuthorisedBy = null;
			}

			// The order returns to the quotation stage. The supplier choice, authorisation,
			// budget, currency and amount fields are cleared to null or empty, while the balance
			// fields are reset to 0 instead.
			OrdStage = PurchaseOrderStage.Quotation;			
			OrdStatus = PurchaseOrderStatus.ReceivingQuotations;
			CmpId = null;			
			OrdJustification = string.Empty;
			OrdBudgetReason = null;
			OrdDateAuthorised = null;
			OrdDateStatus = DateTime.Now;			
			OrdAmountCurr = null;
			OrdFreightCurr = null;
			OrdPackagingCurr = null;
			OrdPrevBalance = null;			
			OrdEstimate = null;
			OrdAmountOrigin = string.Empty;
			OdvId = null;
			OfhId = null;
			BghId = null;
			BgdId = null;
			CurId = null;
			OrdDateSupplierDelivered = null;
			OrdDateConfirmed = null;
			OrdAmountBalanceProposed = null;
			OrdFreightBalanceProposed = null;
			OrdPackagingBalanceProposed = null;
			OrdAmountBase = null;
			AuthLevel = null;
			OrdBalanceCurr = 0;
			OrdAmountBalance = 0;
			OrdFreightBalance = 0;
			OrdPackagingBalance = 0;
			OrdOwnerAuthorise = 0;
			OrdDateExpectDelivery = null;
			OrdDelivery = null;
			OrdExpectLocation = null;
			OrdOrderDate = null;
			// Ordered quantities on every loaded order line are zeroed so no line still counts as
			// ordered.
			foreach (var orderLine in OrderLines)
			{
				orderLine.RodQuantityOrdered = 0;
			}
			PaymentTerm = null;
			OrdExcludeBudget = null;
			OrdIsProformaRequested = null;
		}

		/// <summary>
		/// Sets the create freight order properties.
		/// </summary>
		/// <param name="createFreightOrderInput">The freight order input.</param>
		/// <param name="generatedFreightOrderNumber">The generated freight order number.</param>
		/// <param name="WelnerenAuxCode">The vessel management auxiliary code.</param>
		/// <param name="responsePurchaseOrders">The response purchase orders.</param>
		public void SetCreateFreightOrderProperties(CreateFreightOrderInput createFreightOrderInput, string generatedFreightOrderNumber, string WelnerenAuxCode, HelperClasses.EntityCollection<PurchorderEntity> responsePurchaseOrders)
		{
			// When a current user is found, it becomes both originator and enterer. Otherwise both
			// fields keep their existing values.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var currentUser = contextUserService.GetCurrentUser();
			if (currentUser != null)
			{
				OrdOriginator = currentUser.UserId;
				OrdEnterBy = currentUser.UserId;
			}
			// One timestamp is captured so the originated, entered, status and (when set) order
			// dates are all identical.
			var updatedDateTime = DateTime.Now;
			OrdOrderName = createFreightOrderInput.OrderTitle;
			OrdDateOriginated = updatedDateTime;
			OrdDateEntered = updatedDateTime;
			OrdDateStatus = updatedDateTime;
			OrdOrderStatus = PurchaseOrderPriority.Routine;
			OrdStage = PurchaseOrderStage.Delivery;
			OrdStatus = PurchaseOrderStatus.RaisePurchaseOrder;
			OrdType = PurchaseOrderType.Stock;
			OrdFreight = 1;
			VesId = createFreightOrderInput.VesselId;
			AccId = createFreightOrderInput.FreightAccountId;
			CurId = createFreightOrderInput.FreightCarrierCurrencyId;
			CmpId = createFreightOrderInput.FreightCarrierCompanyId;
			// The carrier's accrual amount seeds all of the freight, previous-balance,
			// current-balance, estimate and freight-balance fields, so they start out equal.
			OrdFreightCurr = createFreightOrderInput.FreightCarrierAccrualAmount;
			OrdPrevBalance = createFreightOrderInput.FreightCarrierAccrualAmount;
			OrdBalanceCurr = createFreightOrderInput.FreightCarrierAccrualAmount;
			OrdEstimate = createFreightOrderInput.FreightCarrierAccrualAmount;
			OrdDateExpectDelivery = createFreightOrderInput.DeliveryDate;
			OrdDelivery = createFreightOrderInput.DeliveryDate;
			OrdExpectLocation = createFreightOrderInput.PortIdentifier;
			OrdNotes = createFreightOrderInput.OrderNotes;
			OrdFreightBalance = createFreightOrderInput.FreightCarrierAccrualAmount;
			VccShortCode = WelnerenAuxCode;
			OrdOrderNo = generatedFreightOrderNumber;
			CoyId = createFreightOrderInput.AccountingCompanyId;
			// Weight, pieces and volume are totals over the given purchase orders, with a null
			// counted as 0. For example, weights 10, null and 5 give 15, and an empty collection
			// gives 0.
			OrdWeight = responsePurchaseOrders.Sum(x => x.OrdWeight.GetValueOrDefault());
			OrdPieces = responsePurchaseOrders.Sum(x => x.OrdPieces.GetValueOrDefault());
			OrdTotalCbm = responsePurchaseOrders.Sum(x => x.OrdTotalCbm.GetValueOrDefault());
			// If the freight-order limit is exceeded, the order gets AuthLevel 1 and no order
			// date. Otherwise it is dated now and AuthLevel is cleared.
			if (createFreightOrderInput.IsFoLimitExceed)
			{
				AuthLevel = 1;				
				OrdOrderDate = null;
			}
			else
			{
				OrdOrderDate = updatedDateTime;
				AuthLevel = null;
			}
			// A new delivery record is attached, whose CmtId comes from the requested company type
			// through EnumsHelper.GetKeyValue<CompanyTypeEnum>.
			OrderDelivery = new OrderDeliveryEntity() { DeaId = createFreightOrderInput.DeliverToAddressId, CmtId = EnumsHelper.GetKeyValue<CompanyTypeEnum>(createFreightOrderInput.DeliverToCompanyType), OdvDateExpected = createFreightOrderInput.DeliveryDate, OdvDeleted = false, TmdId = createFreightOrderInput.TransportMode };
		}

		/// <summary>
		/// Sets the quote authorisation properties.
		/// </summary>
		/// <param name="authoriseQuoteRequest">The authorise quote request.</param>
		public void SetQuoteAuthorisationProperties(AuthoriseQuoteRequest authoriseQuoteRequest, string userId)
		{
			// The comparison uses AccId before it is overwritten below. Only a change of account
			// pushes the new account onto every order line.
			if (authoriseQuoteRequest.AccountId != AccId)
			{
				foreach (var orderLine in OrderLines)
				{
					orderLine.AccId = authoriseQuoteRequest.AccountId;
				};
			}

			// The first supplier order is treated as the chosen quote, so SupOrders must hold at
			// least one item. Its company, currency, port and costs become the order's values.
			CmpId = SupOrders[0].CmpId;
			CurId = SupOrders[0].CurId;
			AccId = authoriseQuoteRequest.AccountId;
			// The expected location is replaced only when that supplier order has a port, so a
			// null PrtId keeps the current location.
			if (SupOrders[0].PrtId != null)
			{
				OrdExpectLocation = SupOrders[0].PrtId;
			}
			OrdJustification = authoriseQuoteRequest.JustificationComment;
			OrdBudgetReason = authoriseQuoteRequest.JustificationReasonId;
			OrdStatus = PurchaseOrderStatus.OrderConfirmed;
			OrdDateAuthorised = DateTime.Now;
			OrdDateStatus = DateTime.Now;
			OrdAmountCurr = SupOrders[0].RspTotalCost;
			OrdFreightCurr = SupOrders[0].RspFreightCost;
			OrdPackagingCurr = SupOrders[0].RspPackagingCost;
			OrdPrevBalance = authoriseQuoteRequest.Accruals;
			OrdEstimate = authoriseQuoteRequest.Accruals;
			// Security in case has not been done
			if (OrdStage != PurchaseOrderStage.Delivery)
			{
				OrdStage = PurchaseOrderStage.Authorisation;
				OrdBalanceCurr = 0;
			}
			// The amount origin records where the accrual came from. For example, with total 100,
			// freight 10 and packaging 5, an accrual of 115 gives "Supplier Estimate", while 120
			// records the authorising userId.
			if (authoriseQuoteRequest.Accruals == (SupOrders[0].RspTotalCost + SupOrders[0].RspFreightCost + SupOrders[0].RspPackagingCost))
				OrdAmountOrigin = "Supplier Estimate";
			else
			{
				OrdAmountOrigin = userId;
			}
			OrdExcludeBudget = authoriseQuoteRequest.IsExcludeBudget;
			// Without Auxiliaries in the request, the auxiliary fields keep their current values.
			if (authoriseQuoteRequest.Auxiliaries != null)
			{
				OrdClaims = authoriseQuoteRequest.Auxiliaries.ClaimsId;
				OrdRank = authoriseQuoteRequest.Auxiliaries.CrewRankId;
				OrdAuxgen1 = authoriseQuoteRequest.Auxiliaries.General1Id;
				OrdAuxgen3 = authoriseQuoteRequest.Auxiliaries.General3Id;
				OrdNationality = authoriseQuoteRequest.Auxiliaries.NationalityId;
				OrdSeasonal = authoriseQuoteRequest.Auxiliaries.SeasonalId;
				OrdAuxvessel = authoriseQuoteRequest.Auxiliaries.VesselManagementId;
			}
			// The chosen supplier order is marked authorised by this user and confirmed, matching
			// the order's OrderConfirmed status set above.
			SupOrders[0].RspAuthorised = 1;
			SupOrders[0].RspAuthorisedBy = userId;
			SupOrders[0].RspStatus = PurchaseOrderStatus.OrderConfirmed;			
			// A proforma request on the supplier order sets the order flag to true. Without
			// one, the flag is cleared to null.
			if(SupOrders[0].RspIsProformaRequested == true)
			{
				OrdIsProformaRequested = true;
			}
			else
			{
				OrdIsProformaRequested = null;
			}
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		
	}
}
