/*
 * Keeps a purchase order header and its attached delivery, order line and supplier order records
 * in step with purchasing requests, and checks whether the order's stage and status allow a given
 * operation. Setter methods copy request values onto the header, and most also write into the
 * OrderDelivery, OrderLines or SupOrders collections that every method here shares. The rollback,
 * cancel and supplier-change checks return a BusinessExceptionDetail for the first rule that
 * fails, or null when the order passes. The merge check throws instead.
 * SetUpdatePOPostIssueOrderProperties reads OrdStatus before replacing it, so the balance seeding
 * it performs depends on the status the order had before the call.
 */
using EvraTo.DataServices.Shared.Contracts.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Exceptions;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'Purchorder'.<br/><br/></summary>
	public partial class PurchorderEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Custom Property Hashtables Setup
		/// <summary> Initializes custom property hashtables for the type PurchorderEntity</summary>
		static PurchorderEntity()
		{
			// The static constructor runs once for the type, before its first use, so the custom
			// property tables exist before any instance is created.
			SetupCustomPropertyHashtables();
		}
		#endregion
		#region Custom Methods

		/// <summary>
		/// Set Freight Oder Attribute
		/// </summary>
		/// <param name="responsePurchaseOrders"></param>
		public void SetFreightOrderPropertiesForAddCargo(
			EntityCollection<PurchorderEntity> responsePurchaseOrders)
		{
			// Adds the response orders' totals to this order's current totals, and a null on
			// either side counts as zero. For example, OrdWeight null with responses of 10 and
			// null gives 10. An empty collection adds nothing, and a second call with the same
			// collection adds its totals again.
			OrdWeight = OrdWeight.GetValueOrDefault() + responsePurchaseOrders.Sum(x => x.OrdWeight ?? 0);
			OrdPieces = OrdPieces.GetValueOrDefault() + responsePurchaseOrders.Sum(x => x.OrdPieces ?? 0);
			OrdTotalCbm = OrdTotalCbm.GetValueOrDefault() + responsePurchaseOrders.Sum(x => x.OrdTotalCbm ?? 0);
		}

		/// <summary>
		/// Set Issue Oder Attribute (Purchase Order Header)
		/// </summary>
		/// <param name="issueOrderRequest">Issue Order Request</param>
		public void SetIssueOrderProperties(IssueOrderRequest issueOrderRequest)
		{
			// The expected delivery date and the delivery date both receive the same request date.
			OrdDateExpectDelivery = issueOrderRequest.DeliveryDate;
			OrdDelivery = issueOrderRequest.DeliveryDate;

			// Only office and port deliveries touch OrderDelivery. For any other company type, an
			// existing delivery record is left as it was.
			if (issueOrderRequest.DeliverToCompanyType == CompanyTypeEnum.CompanyOffice ||
				issueOrderRequest.DeliverToCompanyType == CompanyTypeEnum.Port)
			{
				// An existing delivery record is reused and edited in place. A new one is created
				// only when none is attached.
				OrderDelivery ??= new OrderDeliveryEntity();
				OrderDelivery.DeaId = issueOrderRequest.DeliveryAddressId;
				OrderDelivery.CmtId = EnumsHelper.GetKeyValue(issueOrderRequest.DeliverToCompanyType);
				OrderDelivery.OdvDeleted = false;
				OrderDelivery.OdvDateExpected = issueOrderRequest.DeliveryDate;
				OrderDelivery.TmdId = issueOrderRequest.TransportMode;
				OrderDelivery.OrdId = OrdId;
			}

			if (issueOrderRequest.DeliverToCompanyType == CompanyTypeEnum.Port &&
				!string.IsNullOrWhiteSpace(issueOrderRequest.PortIdentifier))
			{
				OrdExpectLocation = issueOrderRequest.PortIdentifier;
			}

			// Each line's ordered quantity is set to its enquired quantity. An order with no lines
			// is unaffected.
			foreach (var orderLine in OrderLines)
			{
				orderLine.RodQuantityOrdered = orderLine.RodQuantityEnquired;
			}
		}

		/// <summary>
		/// Set Update PO Oder Attribute PostIssueOrder
		/// </summary>
		/// <param name="request">Issue Order Request</param>
		/// <param name="userId">userId</param>
		/// <param name="paymentTerm"></param>
		public void SetUpdatePOPostIssueOrderProperties(
			IssueOrderRequest request, string userId, int? paymentTerm)
		{
			// Balances are seeded only while the status is still WaitingForApproval, before the
			// status is replaced below. For example, goods 100, freight 10 and packaging null give
			// OrdBalanceCurr 110.
			if (OrdStatus == PurchaseOrderStatus.WaitingForApproval)
			{
				OrdBalanceCurr = OrdAmountCurr.GetValueOrDefault() + OrdFreightCurr.GetValueOrDefault() + OrdPackagingCurr.GetValueOrDefault();
				OrdAmountBalance = OrdAmountCurr;
				OrdFreightBalance = OrdFreightCurr;
				OrdPackagingBalance = OrdPackagingCurr;
			}

			OrdOrderDate = DateTime.Now;
			// Port deliveries become AwaitingAgentExpectedDelivered and office deliveries become
			// ORDERED. Every other company type falls to SENT.
			OrdStatus = request.DeliverToCompanyType switch
			{
				CompanyTypeEnum.Port => PurchaseOrderStatus.AwaitingAgentExpectedDelivered,
				CompanyTypeEnum.CompanyOffice => PurchaseOrderStatus.ORDERED,
				_ => PurchaseOrderStatus.SENT
			};

			OrdDateStatus = DateTime.Now;
			// The stage moves to WaitingForPayment whatever it was before.
			OrdStage = PurchaseOrderStage.WaitingForPayment;

			// A blank userId leaves _customUserId and the ordered-by fields unchanged, and the
			// updated-by field below then falls back to "SYSTEM".
			if (!string.IsNullOrWhiteSpace(userId))
			{
				_customUserId = userId;
				// SupOrders must hold at least one supplier order. Only the first one returned is
				// updated by this method.
				SupOrders.FirstOrDefault().RspOrderedBy = userId;
				SupOrders.FirstOrDefault().CustomUserId = userId;
			}

			SupOrders.FirstOrDefault().RspOrdered = 1;
			SupOrders.FirstOrDefault().RspDateOrdered = DateTime.Now;
			SupOrders.FirstOrDefault().RspStatus = PurchaseOrderStatus.SENT;
			SupOrders.FirstOrDefault().ByPassAutoAuditing = true;
			SupOrders.FirstOrDefault().RspUpdatedBy = !string.IsNullOrWhiteSpace(userId) ? userId : "SYSTEM";
			SupOrders.FirstOrDefault().RspUpdatedOn = DateTime.Now;
			// A null paymentTerm overwrites any existing term with null.
			PaymentTerm = paymentTerm;
			// OrdFreight is set to 1 only for dispatch-direct requests. Otherwise its current
			// value is kept.
			if (request.IsDispatchDirect)
			{
				OrdFreight = 1;
			}
		}

		/// <summary>
		/// Set Dispatch Direct Oder Attribute (Purchase Order Header)
		/// </summary>
		/// <param name="dispatchDirectRequest">Dispatch request</param>
		public void SetDispatchDirectProperties(DispatchDirectRequest dispatchDirectRequest)
		{
			// Follows the same steps as SetIssueOrderProperties, but takes the expected-delivery
			// fields, sets no transport mode and also copies the account from the request.
			OrdDateExpectDelivery = dispatchDirectRequest.ExpectedDeliveryDate;
			OrdDelivery = dispatchDirectRequest.ExpectedDeliveryDate;

			if (dispatchDirectRequest.DeliverToCompanyType == CompanyTypeEnum.CompanyOffice ||
				dispatchDirectRequest.DeliverToCompanyType == CompanyTypeEnum.Port)
			{
				OrderDelivery ??= new OrderDeliveryEntity();
				OrderDelivery.DeaId = dispatchDirectRequest.ExpectedDeliveryAddressId;
				OrderDelivery.CmtId = EnumsHelper.GetKeyValue(dispatchDirectRequest.DeliverToCompanyType);
				OrderDelivery.OdvDeleted = false;
				OrderDelivery.OdvDateExpected = dispatchDirectRequest.ExpectedDeliveryDate;
				OrderDelivery.OrdId = OrdId;
			}

			// Unlike the issue path, the port id is copied without a blank check, so a null or
			// empty value replaces the expected location.
			if (dispatchDirectRequest.DeliverToCompanyType == CompanyTypeEnum.Port)
			{
				OrdExpectLocation = dispatchDirectRequest.PortId;
			}

			AccId = dispatchDirectRequest.AccountId;

			foreach (var orderLine in OrderLines)
			{
				orderLine.RodQuantityOrdered = orderLine.RodQuantityEnquired;
			}
		}

		/// <summary>
		/// Set Update Delivery Summary Oder Attribute (Purchase Order Header)
		/// </summary>
		/// <param name="request">Update Delivery Details Request</param>
		public void SetUpdateDeliverySummary(UpdateDeliveryDetailsRequest request)
		{
			// The confirmation date and supplier reference are overwritten even when the request
			// carries nulls.
			OrdDateConfirmed = request.ConfirmationDate;
			OrdSupReference = request.PoSupConfirmationRef;

			// The header delivery dates change only when the expected date differs.
			if (OrdDateExpectDelivery != request.ExpectedDeliveryDate)
			{
				OrdDelivery = request.ExpectedDeliveryDate;
				OrdDateExpectDelivery = request.ExpectedDeliveryDate;
			}

			// The delivery record's date is updated whenever one exists, but this method never
			// creates one.
			if (OrderDelivery != null)
			{
				OrderDelivery.OdvDateExpected = request.ExpectedDeliveryDate;
			}
		}

		/// <summary>
		/// Set Change Oder Currency Detail
		/// </summary>
		/// <param name="goodsAmount">goodsAmount</param>
		/// <param name="freightAmount">freightAmount</param>
		/// <param name="packagingAmount">packagingAmount</param>
		/// <param name="newCurrency">newCurrency</param>
		public void SetChangeOrderCurrencyDetail(
			decimal? goodsAmount, decimal? freightAmount, decimal? packagingAmount, string newCurrency)
		{
			// Once the stage is Paid, the goods and packaging balances are kept, while the freight
			// balance and the total are still replaced. Math.Round uses banker's rounding: goods
			// 10.005 becomes 10.00.
			if (OrdStage != PurchaseOrderStage.Paid)
			{
				OrdAmountBalance = Math.Round(goodsAmount ?? 0, 2);
				OrdPackagingBalance = Math.Round(packagingAmount ?? 0, 2);
			}

			OrdFreightBalance = Math.Round(freightAmount ?? 0, 2);
			// The total rounds the unrounded sum. For example, goods 1.005 and packaging 1.005
			// give a total of 2.01, although each balance rounds to 1.00.
			OrdBalanceCurr = Math.Round((goodsAmount ?? 0) + (freightAmount ?? 0) + (packagingAmount ?? 0), 2);
			CurId = newCurrency;

			// Proposed balances that hold a value are reset to zero, and null ones stay null.
			if (OrdAmountBalanceProposed.HasValue)
				OrdAmountBalanceProposed = 0;

			if (OrdFreightBalanceProposed.HasValue)
				OrdFreightBalanceProposed = 0;

			if (OrdPackagingBalanceProposed.HasValue)
				OrdPackagingBalanceProposed = 0;
		}


		/// <summary>
		/// Validate Rollback Order
		/// </summary>
		/// <returns>Business Exception if matches the condition.</returns>
		public BusinessExceptionDetail? ValidateRollbackOrder()
		{
			// Checks run in order and the first failure is returned. Rollback needs the Ordered or
			// WaitingForPayment stage.
			if (
				OrdStage != PurchaseOrderStage.Ordered
				&& OrdStage != PurchaseOrderStage.WaitingForPayment)
			{
				return BusinessExceptionDetail.BEAccountUpdatedForPoRollback;
			}

			var invalidStatuses = new List<PurchaseOrderStatus>
			{
				PurchaseOrderStatus.Invoiced,
				PurchaseOrderStatus.AnalystInvoiceCheck,
				PurchaseOrderStatus.AwaitingExportApproval,
				PurchaseOrderStatus.AwaitingImportApproval,
				PurchaseOrderStatus.Approved,
				PurchaseOrderStatus.AwaitingPayment,
				PurchaseOrderStatus.Paid,
				PurchaseOrderStatus.Received
			};

			// A status in this list blocks rollback even when the stage passed the check above.
			if (invalidStatuses.Contains(OrdStatus))
			{
				return BusinessExceptionDetail.BEAncillaryItemsInProcessForPoRollback;
			}

			// Rollback is blocked by an attached invoice header or by any invoice comparator rows.
			// A null comparator collection counts as empty.
			if (InvoiceHeader != null || InvoiceComparator is { Count: > 0 })
			{
				return BusinessExceptionDetail.BEInvoiceNotDeletedForOrder;
			}

			// Null tells the caller the rollback may go ahead.
			return null;
		}

		/// <summary>
		/// Validate Cancel Order
		/// </summary>
		/// <returns>Business Exception if matches the condition.</returns>
		public BusinessExceptionDetail? ValidateCancelOrder()
		{
			// Cancelling needs the WaitingForPayment stage, which is narrower than the stages
			// rollback allows.
			if (OrdStage != PurchaseOrderStage.WaitingForPayment)
			{
				return BusinessExceptionDetail.PONotAllowToCancel;
			}

			var invalidStatuses = new List<PurchaseOrderStatus>
			{
				PurchaseOrderStatus.Invoiced,
				PurchaseOrderStatus.Approved,
				PurchaseOrderStatus.AnalystInvoiceCheck,
				PurchaseOrderStatus.AwaitingExportApproval,
				PurchaseOrderStatus.AwaitingImportApproval,
				PurchaseOrderStatus.AwaitingPayment,
				PurchaseOrderStatus.Paid,
				PurchaseOrderStatus.Received
			};

			if (invalidStatuses.Contains(OrdStatus))
			{
				return BusinessExceptionDetail.PONotAllowToCancelAwaitingPayment;
			}

			// Both an invoice header and comparator rows lead to the same detail value.
			if (InvoiceHeader != null)
			{
				return BusinessExceptionDetail.PONotAllowToCancelInvoiceReceived;
			}

			if (InvoiceComparator != null && InvoiceComparator.Any())
			{
				return BusinessExceptionDetail.PONotAllowToCancelInvoiceReceived;
			}

			return null;
		}

		/// <summary>
		/// Validate Change Order Supplier
		/// </summary>
		/// <returns>Business Exception if matches the condition.</returns>
		public BusinessExceptionDetail? ValidateChangeOrderSupplier()
		{
			// A supplier change needs the WaitingForPayment stage and is blocked only by the
			// Received and Paid statuses, not by the wider lists used for rollback and cancel.
			if (OrdStage != PurchaseOrderStage.WaitingForPayment)
			{
				return BusinessExceptionDetail.SupplierChangeNotAllowedForOrder;
			}

			if (OrdStatus == PurchaseOrderStatus.Received
			    || OrdStatus == PurchaseOrderStatus.Paid)
			{
				return BusinessExceptionDetail.SupplierChangeNotAllowedForOrderStatus;
			}

			if (InvoiceHeader != null)
			{
				return BusinessExceptionDetail.SupplierChangeNotAllowedForInvoiceReceived;
			}

			if (InvoiceComparator != null && InvoiceComparator.Any())
			{
				return BusinessExceptionDetail.SupplierChangeNotAllowedForInvoiceReceived;
			}

			return null;
		}

		/// <summary>
		/// Validate Merge Purchase Order
		/// </summary>
		/// <returns>Validate Merge Purchase Order true or Exception</returns>
		public bool ValidateMergeOrder()
		{
			// Only two stage and status pairs can be merged: Raised/Raised and
			// InProgress/ExpectedDelivered. Any other pair throws below.
			if ((OrdStage == PurchaseOrderStage.Raised && OrdStatus == PurchaseOrderStatus.Raised) ||
			    (OrdStage == PurchaseOrderStage.InProgress && OrdStatus == PurchaseOrderStatus.ExpectedDelivered))
			{
				if (string.IsNullOrWhiteSpace(AccId))
				{
					throw new BusinessException
					{
						Category = ExceptionCategory.TargetInvocation,
						Detail = BusinessExceptionDetail.BEAccountUpdatedForPoUsers
					};
				}

				// Any supplier order already attached blocks the merge.
				if (SupOrders.Any())
				{
					throw new BusinessException
					{
						Category = ExceptionCategory.TargetInvocation,
						Detail = BusinessExceptionDetail.BEUnableToMergeSupplierInformation
					};
				}

				// Reaching this line means every check passed, so the method returns true here or
				// throws on every other path.
				return true;
			}

			// The status's key value is placed into the error message template for this detail.
			var message = string.Format(
				EnumsHelper.GetErrorMessageFromValue(BusinessExceptionDetail.BEUnableToMergePOStageStatusNotAlllowed),
				EnumsHelper.GetKeyValue(OrdStatus));
			throw new BusinessException(message)
			{
				Category = ExceptionCategory.TargetInvocation,
				Detail = BusinessExceptionDetail.BEUnableToMergePOStageStatusNotAlllowed
			};
		}

		/// <summary>
		/// Set Smart Split Orde Attribute (Purchase Order Header)
		/// </summary>
		/// <param name="originalPurchaseOrder">genrate Purchase Order</param>
		/// <param name="newOrderDetail">New Created Order Detail</param>
		public void SetSmartSplitOrderProperties(PurchorderEntity originalPurchaseOrder, SmartSplitOrderDetail newOrderDetail)
		{
			// The current user comes from the service locator, so a registered IContextUserService
			// must be available when this runs.
			var cUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var userContext = cUserService.GetCurrentUser();
			if (userContext != null)
			{
				OrdOriginator = userContext.UserId;
				OrdEnterBy = userContext.UserId;
			}

			// Account, budget, vessel, reference and type are copied from the original order,
			// while the stage and status start again at InProgress and SUBMITTED.
			CoyId = originalPurchaseOrder.CoyId;
			VesId = originalPurchaseOrder.VesId;
			AccId = originalPurchaseOrder.AccId;
			BghId = originalPurchaseOrder.BghId;
			BgdId = originalPurchaseOrder.BgdId;
			PtrId = originalPurchaseOrder.PtrId;
			VccShortCode = originalPurchaseOrder.VccShortCode;
			OrdRef = originalPurchaseOrder.OrdRef;
			OrdStage = PurchaseOrderStage.InProgress;
			OrdStatus = PurchaseOrderStatus.SUBMITTED;
			OrdOrderStatus = originalPurchaseOrder.OrdOrderStatus;
			// For example, an original name of "Pumps" gives "Pumps - Split Order".
			OrdOrderName = $"{originalPurchaseOrder.OrdOrderName} - Split Order";
			// This assignment overrides the one above, so with no current user OrdOriginator ends
			// up null, while OrdEnterBy keeps its earlier value.
			OrdOriginator = userContext?.UserId;
			OrdType = originalPurchaseOrder.OrdType;
			OrdDateOriginated = DateTime.Now;
			OrdDateEntered = DateTime.Now;
			OrdUpdatedBy = userContext?.UserId;
			OrdUpdatedOn = DateTime.Now;
			OrdProjectNo = originalPurchaseOrder.OrdProjectNo;
			OrdHazard = originalPurchaseOrder.OrdHazard;
			OrdExpectLocation = originalPurchaseOrder.OrdExpectLocation;
			OrdDateExpectDelivery = originalPurchaseOrder.OrdDateExpectDelivery;
			// OrdDelivery takes the original's expected delivery date, not the original's own
			// OrdDelivery.
			OrdDelivery = originalPurchaseOrder.OrdDateExpectDelivery;
			SptId = originalPurchaseOrder.SptId;
			DepId = originalPurchaseOrder.DepId;
			OrdNotes = newOrderDetail.OrderNotes;
			// RspFull is 1 only when IsCompleteQuote is exactly true, so false and null both give
			// 0. Contracted suppliers get preferred flag 2, and others get null.
			var spOrder = new SupplierOrderEntity
			{
				CmpId = newOrderDetail.SuppierDetail.CompanyId,
				CurId = newOrderDetail.SuppierDetail.CurrencyId,
				PrtId = newOrderDetail.SuppierDetail.PortId,
				RspFull = newOrderDetail.SuppierDetail.IsCompleteQuote == true ? 1 : 0,
				RspIsPreferred = newOrderDetail.SuppierDetail.IsContracted ? (byte?)2 : null,
				RspFreightCost = newOrderDetail.SuppierDetail.FreightCost,
				RspPackagingCost = newOrderDetail.SuppierDetail.PackagingCost,
				RspHazard = newOrderDetail.SuppierDetail.IsHazardous,
				RspReference = newOrderDetail.SuppierDetail.SupplierReferenceNumber,
				RspExWorksCountry = newOrderDetail.SuppierDetail.SupplierCountryId,
				RspComments = newOrderDetail.SuppierDetail.SupplierNotes,
				SptId = newOrderDetail.SuppierDetail.SparePartId,
				RspStatus = PurchaseOrderStatus.SUBMITTED
			};

			// The split record points back to the original order's OrdId and marks this order as a
			// child that is not itself split.
			PurchaseOrderSplitInfo = new PurchaseOrderSplitInfoEntity
			{
				CoyId = CoyId,
				OrdId = originalPurchaseOrder.OrdId,
				OrdOrderNo = OrdOrderNo,
				VesId = VesId,
				OrdIsChild = true,
				OrdIsSplit = false
			};

			// New lines are numbered from 1 in the order they come in the request.
			var lineNumberIndex = 1;
			var totalLineCost = (decimal)0.0;
			foreach (var orderLine in newOrderDetail.OrderLineDetail)
			{
				var orderLineEntity = new OrderLineEntity
				{
					RodLineNo = lineNumberIndex,
					CoyId = CoyId,
					VivId = orderLine.VesselInventoryId,
					PtrId = orderLine.EquipmentId,
					OrdOrderNo = OrdOrderNo,
					RodQuantityRequested = orderLine.QuantityRequested,
					RodQuantityEnquired = orderLine.QuantityEnquired,
					AccId = AccId,
					RodCertificateReceived = orderLine.CertificateReceived,
					RodRob = orderLine.RodRob,
					RodNotes = orderLine.OrderLineNotes,
					RodDeleted = 0,
					OrderLineSplitInfo = new OrderLineSplitInfoEntity
					{
						CoyId = CoyId,
						OrdOrderNo = OrdOrderNo,
						Fromorderno = originalPurchaseOrder.OrdOrderNo
					}
				};
				orderLineEntity.OrderLineSplitInfo.RodId = orderLineEntity.RodId;

				var supOrderLine = new SupOrderLineEntity
				{
					OrderLine = orderLineEntity,
					CurId = spOrder.CurId,
					CmpId = spOrder.CmpId,
					SolUnits = orderLineEntity.RodQuantityEnquired,
					SolUnitPrice = orderLine.SupplierUnitPrice,
					RodDiscount = orderLine.DiscountPercent,
					SolExWorks = orderLine.ExWorkDays,
					SolNotes = orderLine.SupplierOrderLineNotes,
					SolUpdatedOn = DateTime.Now
				};

				// Each line adds units times its price after the discount percent. For example, 3
				// units at 20 with a 10 percent discount add 3 × (20 − 2) = 54. Missing values
				// count as zero.
				totalLineCost = totalLineCost + (decimal)supOrderLine.SolUnits.GetValueOrDefault() *
					(supOrderLine.RodDiscount.GetValueOrDefault() != decimal.Zero
						? supOrderLine.SolUnitPrice.GetValueOrDefault() - supOrderLine.SolUnitPrice.GetValueOrDefault() *
						(supOrderLine.RodDiscount.GetValueOrDefault() / 100)
						: supOrderLine.SolUnitPrice.GetValueOrDefault());
				
				spOrder.SupOrderLines.Add(supOrderLine);

				lineNumberIndex++;
				OrderLines.Add(orderLineEntity);
			}

			spOrder.RspTotalCost = totalLineCost;
			// The supplier order's ex-works value is the largest ex-works value among the lines
			// just added.
			spOrder.RspExWorks = spOrder.SupOrderLines.Max(z => z.SolExWorks);

			// The supplier order is attached only after all its lines and totals have been set.
			SupOrders.Add(spOrder);
		}
		#endregion

		/// <summary>The validation rules for this entity</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
				
		/// <summary> CTor</summary>
		public PurchorderEntity():base("PurchorderEntity")
		{
			// Each constructor runs InitClassEmpty first, passing along its validator or fields
			// object when it has one.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for entity fetch construction.</remarks>
		public PurchorderEntity(IEntityFields2 fields):base("PurchorderEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PurchorderEntity</param>
		public PurchorderEntity(IValidator validator):base("PurchorderEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="coyId">PK value for Purchorder which data should be fetched into this Purchorder object</param>
		/// <param name="ordOrderNo">PK value for Purchorder which data should be fetched into this Purchorder object</param>
		public PurchorderEntity(System.String coyId, System.String ordOrderNo):base("PurchorderEntity")
		{
			InitClassEmpty(null, null);
			// The key values are assigned after initialisation. This constructor itself only sets
			// them and loads nothing.
			this.CoyId = coyId;
			this.OrdOrderNo = ordOrderNo;
		}

		/// <summary> CTor</summary>
		/// <param name="coyId">PK value for Purchorder which data should be fetched into this Purchorder object</param>
		/// <param name="ordOrderNo">PK value for Purchorder which data should be fetched into this Purchorder object</param>
		/// <param name="validator">The custom validator object for this PurchorderEntity</param>
		public PurchorderEntity(System.String coyId, System.String ordOrderNo, IValidator validator):base("PurchorderEntity")
		{
			InitClassEmpty(validator, null);
			this.CoyId = coyId;
			this.OrdOrderNo = ordOrderNo;
		}
	}
}
