using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SupplierOrder'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class SupplierOrderEntity : CommonEntityBase
	{
		#region Custom Code
        /// <summary>
        /// When not blank, this overrides RspUpdatedBy on every audited save.
        /// </summary>
        public string CustomUserId { get; set; }
        /// <summary>
        /// Computed values that live only in memory. They have no entity field, so they are not
        /// saved or filtered on.
        /// </summary>
        public decimal BaseAmount { get; set; }
        public decimal LocalFreight { get; set; }
        public string VesselCurrency  { get; set; }
        public decimal LocalTotal { get; set; }
        public decimal LocalTotalWithDiscount { get; set; }
        public decimal ConvertedTotalWithDiscount { get; set; }
        public decimal ConvertedFreight { get; set; }
        public decimal ConvertedPackaging { get; set; }
        /// <summary>
        /// A split copies only the supplier, currency and port from the original order. Status,
        /// costs and lines are not copied, and the result starts as an undeleted, incomplete order.
        /// </summary>
        public void SetSplitSupplierOrderProperties(SupplierOrderEntity originalSupplierOrder, string userId)
        {
            // These values are set here, but unless ByPassAutoAuditing is set, the save stamps the
            // audit fields again.
            RspUpdatedBy = userId;
            RspUpdatedOn = DateTime.Now;
            RspOrderDeleted = 0;
            RspFull = 0;
            CmpId = originalSupplierOrder.CmpId;
            CurId = originalSupplierOrder.CurId;
            PrtId = originalSupplierOrder.PrtId;            
        }

        public void SetIssueRequestForQuoteProperties()
        {
            RspFull = 0;
            RspStatus = PurchaseOrderStatus.Enquired;
            // Sending a new enquiry always drops preferred status.
            if (RspIsPreferred == 1)
            {
                RspIsPreferred = 0;
            }

            RspDateEnqSent = DateTime.Now;
            RspEnquired = 1;

            // Only the marketplace procurement type sets RspMarketPlace. Other types leave the
            // field as it was.
            switch (Company.ProcurementType)
            {
                case "MKTPLC":
                    RspMarketPlace = true;
                    break;
            }

            // For the four electronic procurement types, the order is flagged for sending and the
            // line count is recorded. Other types leave both fields as they were.
            switch (Company.ProcurementType)
            {
                case "MTML":
                case "SHPSRV":
                case "WEBAPI":
                case "MKTPLC":
                    RspSendMail = 1;                    
                    // A null line collection counts as 0 lines. Deleted lines are counted like any
                    // other.
                    RspSolcount = SupOrderLines == null ? 0 : SupOrderLines.Count;
                    break;
            }
        }

        public void SetDeclineQuoteProperties(DeclineQuoteDetail declineQuoteDetail)
        {
            // The status roll-up needs a loaded Purchorder. Without it, only this supplier order's
            // own fields change below.
            if (Purchorder != null)
            {
                // A purchase order already in LeaveNote is not recalculated again.
                if (Purchorder.OrdStatus != PurchaseOrderStatus.LeaveNote)
                {
                    // If another supplier order (not the one being declined) still holds a quote,
                    // a pending technical-details reply or preferred status, the purchase order
                    // keeps its current status.
                    if (Purchorder.SupOrders != null && Purchorder.SupOrders.Where(order => (order.RspStatus == PurchaseOrderStatus.Quoted || order.RspStatus == PurchaseOrderStatus.AwaitingTechnicalDetails || order.RspStatus == PurchaseOrderStatus.PreferredSupplier) && order.RspId != declineQuoteDetail.SupplierOrderId).Any())
                    {//Belongs to the same quote group as another supplier
                        //Status of the PO remains the same
                    }
                    else if (Purchorder.SupOrders != null && Purchorder.SupOrders.Where(order => order.RspStatus == PurchaseOrderStatus.Enquired && order.RspId != declineQuoteDetail.SupplierOrderId).Any())
                    {//No sibling quotes but other enquired suppliers
                        Purchorder.OrdStatus = PurchaseOrderStatus.UnTransmitted;//revert the PO to Clean
                        Purchorder.OrdDateStatus = DateTime.Now;
                    }
                    else
                    {
                        Purchorder.OrdStatus = PurchaseOrderStatus.LeaveNote;//Leave Note
                        Purchorder.OrdDateStatus = DateTime.Now;
                    }
                }
            }
            // These fields are set whether or not the parent was updated. The decline reason and
            // comments replace any earlier values.
            SqtId = declineQuoteDetail.ReasonId;
            RspComments = declineQuoteDetail.Comments;
            RspStatus = PurchaseOrderStatus.NotTaken;
            if (RspIsPreferred == 1)
            {
                RspIsPreferred = 0;
            }
            // Received time is the moment of processing, while the response date comes from the
            // caller. The two may differ.
            RspDateEnqReceived = DateTime.Now;
            RspDateEnqResp = declineQuoteDetail.ResponseDate;
        }

        public void SetMarkAsAwaitingTechnicalDetailsProperties(string comments, DateTime responseDate)
        {
            RspStatus = PurchaseOrderStatus.AwaitingTechnicalDetails;
            if (RspIsPreferred == 1)
            {
                RspIsPreferred = 0;
            }
            RspComments = comments;
            RspDateEnqResp = responseDate;
        }

        /// <summary>
        /// In this scenario the Supplier order or group booking is going to be created and as an confirm freight order. This method is used to update the mandatory fields before persisting to the database : (DAL=>DataLayer)
        ///     1. Ordered By ( it should be a userId and this is a login user id which is extracted from the front-end(webApi) itself )
        ///     2. DateRspOrdered (system Date time.Now)
        ///     3. DateEnqSent (system date time.Now)
        ///     4. Ordered (1)
        ///     5. CmpId ( freight supplier Id )
        /// </summary>
        public void SetCreateFreightOrderProperties(CreateFreightOrderInput createFreightOrderInput)
        {
            // The ordering user comes from the ambient context. When there is no current user,
            // RspOrderedBy keeps its earlier value.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            var user = contextUserService.GetCurrentUser();

            if (user != null)
            {
                RspOrderedBy = user.UserId;
            }

            // One timestamp is shared so the enquiry-sent and ordered dates are identical for a
            // freight order, which is sent and ordered in one step.
            var orderedOnAndSentDate = DateTime.Now;

            CmpId = createFreightOrderInput.FreightCarrierCompanyId;
            CurId = createFreightOrderInput.FreightCarrierCurrencyId;
            // The carrier's accrual amount becomes the total cost as given, with no line-level
            // calculation.
            RspTotalCost = createFreightOrderInput.FreightCarrierAccrualAmount;

            RspDateEnqSent = orderedOnAndSentDate;
            RspDateOrdered = orderedOnAndSentDate;
            RspOrdered = 1;      
        }

        /// <summary>
        /// The catalogue supplier and creating the supplier order from the purchase order.
        ///     1. CmpId ( catalogue SourceId is catalogue supplierId )
        ///     2. CurId ( Catalogue supplier is associated with this supplier )
        ///     6. RspOrderDeleted (0)
        ///     7. RspFull (0)
        ///     8. PrtId (Orders Expect Location)
        ///     9. RspIsPreferred (default to 0 for regular supplier and 1 for catalogue supplier)
        ///     10. Also add the supporderline for the catalogue suppliers
        /// </summary>
        public void SetPropertiesForCatalogSuppliers(PurchorderEntity purchaseorder, List<CatalogueDetailsResponse> unitPriceList, string supplierId, string currencyId, byte? rspIsPreffered)
        {
            CmpId = supplierId;
            CurId = currencyId;
            RspOrderDeleted = 0;
            RspFull = 0;
            PrtId = purchaseorder.OrdExpectLocation;
            // The preferred flag is stored as given, and null is allowed.
            RspIsPreferred = rspIsPreffered;

            // Bypassing auto-auditing keeps the "XFER" marker on save, because OnBeforeEntitySave
            // would otherwise overwrite it with the current user.
            ByPassAutoAuditing = true;

            RspUpdatedBy = "XFER";
            RspUpdatedOn = DateTime.Now;

            // One supplier line is created for each purchase order line, deleted lines included,
            // with the enquired quantity as units.
            foreach (var orderline in purchaseorder.OrderLines)
            {
                CatalogueDetailsResponse unitPrice = null;

                // A null or empty price list gives every line a unit price of 0.
                if (unitPriceList != null && unitPriceList.Any())
                {
                    // Prices are matched on VivId. Only the first matching price is used, and when
                    // none matches the line price is 0.
                    unitPrice = unitPriceList.FirstOrDefault(x => x.VivId == orderline.VivId);
                }

                var supOrderLine = new SupOrderLineEntity
                {
                    OrderLine = orderline,
                    CurId = currencyId,
                    CmpId = supplierId,
                    SolUnits = orderline.RodQuantityEnquired,
                    ByPassAutoAuditing = true,
                    SolUpdatedBy = "XFER",
                    SolUpdatedOn = DateTime.Now,
                    SolUnitPrice = unitPrice != null ? unitPrice.UnitPrice ?? 0 : 0,
                    UnitPrice = unitPrice != null ? unitPrice.UnitPrice ?? 0 : 0 
                };
                SupOrderLines.Add(supOrderLine);
            }
            // The total is the sum of units times catalogue price over all lines. For example,
            // lines of 2 × 15.50 and 3 × 4.00 give 43.00. Null units count as 0, and lines without
            // a catalogue price add nothing.
            RspTotalCost = SupOrderLines.Sum(y => (y.SolUnits ?? 0) * y.UnitPrice);
        }
        /// <summary>
        /// The auto attached supplier and creating the supplier order from the purchase order.
        ///     1. CmpId ( supplierId )
        ///     2. CurId ( currency of the supplier )
        ///     6. RspOrderDeleted (0)
        ///     7. RspFull (0)
        ///     8. PrtId (Orders Expect Location)
        ///     9. RspIsPreferred
        ///     10. Also add the supporderline for the supplier
        /// </summary>
        public void SetPropertiesForAutoAttachSupplier(PurchorderEntity purchaseorder, string supplierId, string currencyId, byte? rspIsPreffered)
        {
            CmpId = supplierId;
            CurId = currencyId;
            RspOrderDeleted = 0;
            RspFull = 0;
            PrtId = purchaseorder.OrdExpectLocation;
            RspIsPreferred = rspIsPreffered;

            ByPassAutoAuditing = true;

            RspUpdatedBy = "XFER";
            RspUpdatedOn = DateTime.Now;

            // Every purchase order line gets a supplier line, whatever its RodDeleted value.
            // Calling this method twice adds the lines twice.
            foreach (var orderline in purchaseorder.OrderLines)
            {
                var supOrderLine = new SupOrderLineEntity
                {
                    OrderLine = orderline,
                    CurId = currencyId,
                    CmpId = supplierId,
                    SolUnits = orderline.RodQuantityEnquired,
                    ByPassAutoAuditing = true,
                    SolUpdatedBy = "XFER",
                    SolUpdatedOn = DateTime.Now
                };
                SupOrderLines.Add(supOrderLine);
            }
        }

        /// <summary>
        /// The service enqueue form and creating the supplier order.
        ///     1. CoyId ( company of the purchase order )
        ///     2. OrdOrderNo ( PurchaseOrderId.{....} )
        ///     3. CmpId ( Supplier's unique number )
        ///     4. CurId ( Supplierr Currency )
        ///     5. RspOrderDeleted (0)
        ///     6. RspFull (0)
        ///     7. PrtId ( only when a port is given )
        ///     8. Also add the supporderline for the active order lines
        /// </summary>
        public void SetPropertiesForAttachedSupplier(PurchorderEntity purchaseOrder, string supplierId, string currencyId, string portId)
        {
            CoyId = purchaseOrder.CoyId;
            OrdOrderNo = purchaseOrder.OrdOrderNo;
            CmpId = supplierId;
            CurId = currencyId;
            RspOrderDeleted = 0;
            RspFull = 0;

            // A blank or whitespace port leaves any existing PrtId in place.
            if (!string.IsNullOrWhiteSpace(portId))
            {
                PrtId = portId;
            }

            // ByPassAutoAuditing is read as the caller left it and is not set here. The caller
            // must set it before this call for the "XFER" stamp and the line flags to apply.
            if (ByPassAutoAuditing)
            {
                RspUpdatedBy = "XFER";
                RspUpdatedOn = DateTime.Now;
            }

            foreach (var orderline in purchaseOrder.OrderLines)
            {
                //Added this check to ensure that the SUpplierOrder is created only on active ordelines
                //Scenario was 
                //      1. PO is created with 2 lines
                //      2. Using pre populate 3rd line is added and saved to PO, this PO is sent for OPA approval successfully
                //      3. If 2 is buggy, then the second line is deleted and save is clicked
                //      4. This deletes the PO line but not the SO line
                //      6. If 3 occurs and another save is made SO still has the ghost line and throws exception.
                if(orderline.RodDeleted == 0)
                {
                    // Only lines with RodDeleted == 0 get a supplier line, so a line deleted from
                    // the purchase order cannot reappear as a supplier line on a later save.
                    var supporderline = new SupOrderLineEntity();
                    supporderline.OrderLine = orderline;
                    supporderline.CurId = currencyId;
                    supporderline.CmpId = supplierId;
                    supporderline.SolUnits = orderline.RodQuantityEnquired;
                    // Each line inherits the order's bypass setting, so the order and its lines
                    // are audited the same way on save.
                    supporderline.ByPassAutoAuditing = ByPassAutoAuditing;
                    if (supporderline.ByPassAutoAuditing)
                    {
                        supporderline.SolUpdatedBy = "XFER";
                        supporderline.SolUpdatedOn = DateTime.Now;
                    }
                    SupOrderLines.Add(supporderline);
                }                
            }
        }


        /// <summary>
        /// In this scenario the Supplier order or group booking is going to be created and as an enquired state ( not confirm ).
        /// This method is used to update the mandatory fields before persisting to the database : (UI=>UiLayer)
        ///     1. RspDateEnqReceived ( System.DateTime.Now : This is the time when the supplier order is persisted in to the database because the enquiry should be sent and received )
        ///     2. RspUpdatedOn (This is the time when the supplier order is persisted in to the database : System.DateTime.Now)
        ///     3. Port ( This is required to save the bizentity object instead of the primary key )
        /// </summary>
        public void SetPropertiesForEnterQuote()
        {
            // One timestamp is used for both fields, so the updated and received times match
            // exactly.
            var currentDateTime = DateTime.Now;
            RspUpdatedOn = currentDateTime;
            RspDateEnqReceived = currentDateTime;

            //try to only update port id
            if(Port != null)
            {
                // The key must be read before Port is set to null, because clearing the navigator
                // can reset PrtId.
                string prtId = Port.PrtId;
                Port = null;
                PrtId = prtId;
            }
        }

        /// <summary>
        /// The status and port come straight from the quote detail and override the entity's
        /// current values, including when they are null.
        /// </summary>
        public void SetPropertiesForEnterSupplierQuote(SupplierOrderQuoteDetail supplierOrderQuoteDetail, List<SupplierOrderLineQuote> supplierOrderLineQuotes, bool isTQEnabled)
        {
            CurId = supplierOrderQuoteDetail.CurrencyId;
            RspDateEnqResp = supplierOrderQuoteDetail.DateReceived;
            RspFreightCost = supplierOrderQuoteDetail.DeliveryCost;
            RspDiscount = supplierOrderQuoteDetail.DiscountPercent;
            RspExWorksCountry = supplierOrderQuoteDetail.ExWorkCountryId;
            RspExWorksLoc = supplierOrderQuoteDetail.ExWorkLocation;
            // A null IsCompleteQuote counts as incomplete and stores 0.
            RspFull = supplierOrderQuoteDetail.IsCompleteQuote == true ? 1 : 0;
            RspHazard = supplierOrderQuoteDetail.IsHazardousGoods;
            RspExWorks = supplierOrderQuoteDetail.MaxExWorkDays;
            RspOrderValidTill = supplierOrderQuoteDetail.QuoteValidTillDate;
            SptId = supplierOrderQuoteDetail.SparePartTypeId;
            RspComments = supplierOrderQuoteDetail.SupplierOrderNotes;
            PrtId = supplierOrderQuoteDetail.SupplierOrderPortId;
            RspStatus = supplierOrderQuoteDetail.SupplierOrderStatus;
            RspPackagingCost = supplierOrderQuoteDetail.PackagingCost;
            ItsId = supplierOrderQuoteDetail.Its_Id;

            // Preferred status survives a quote entry only when the resulting status is Quoted.
            // Any other status drops the preferred flag.
            if (RspStatus != PurchaseOrderStatus.Quoted && RspIsPreferred == 1)
            {
                RspIsPreferred = 0;
            }

            RspReference = supplierOrderQuoteDetail.SupplierReference;
            RspTotalCost = supplierOrderQuoteDetail.TotalCost;
            // The received time is the processing time, not the supplier's DateReceived, which
            // goes into RspDateEnqResp above.
            RspDateEnqReceived = DateTime.Now;

            // Line prices change only when both quote lines and loaded supplier order lines exist.
            // An empty or null quote list leaves every line as it was.
            if (supplierOrderLineQuotes != null && supplierOrderLineQuotes.Any() && SupOrderLines != null && SupOrderLines.Any())
            {
                foreach (var orderLine in SupOrderLines)
                {
                    // Quotes are matched to lines by SolId. Lines with no matching quote are left
                    // unchanged, and when several quotes share a SolId only the first is used.
                    var supOrderLineQuote = supplierOrderLineQuotes.Where(quote => quote.SupplierOrderLineId == orderLine.SolId).FirstOrDefault();

                    if (supOrderLineQuote != null)
                    {
                        orderLine.RodDiscount = supOrderLineQuote.DiscountPercent;
                        orderLine.SolExWorks = supOrderLineQuote.ExWorkDays;
                        orderLine.SolNotes = supOrderLineQuote.Notes;
                        // A missing unit price is stored as 0, not null.
                        orderLine.SolUnitPrice = supOrderLineQuote.UnitPrice ?? 0;
                        // Each matched line takes the quote's header currency, so lines and header
                        // stay in one currency.
                        orderLine.CurId = supplierOrderQuoteDetail.CurrencyId;
                    }
                }
            }

            RspIsProformaRequested = supplierOrderQuoteDetail.IsProformaRequested;

            //Set the parent
            //if parent is in status order(pending approval) and child updates status to quoted(awaiting approval)
            //1. if the child order time is the only order the set the status to quoted ( even though it has an actual quote status)
            //2. if there are other orders in status enquired, does not call this api, it will be pass to the api below which check if the order is a quoted one, then it updates the parent
            if (Purchorder != null && (Purchorder.OrdStatus == PurchaseOrderStatus.TechnicalQueries || Purchorder.OrdStatus == PurchaseOrderStatus.UnTransmitted || Purchorder.OrdStatus == PurchaseOrderStatus.LeaveNote) && RspStatus != PurchaseOrderStatus.NotTaken)
            {
                if (RspStatus == PurchaseOrderStatus.PreferredSupplier)
                {
                    Purchorder.OrdStatus = PurchaseOrderStatus.PreferredSupplier;
                }
                //if the supplier replies as awaitingtechnicaldetails, check if TQ is enabled.
                //if it is not set it to quoted, proceed as normal
                //if it is set it to technicalqueries
                else if (RspStatus == PurchaseOrderStatus.AwaitingTechnicalDetails)
                {
                   // A supplier's technical-details reply escalates the whole purchase order to
                   // TechnicalQueries only when the TQ feature is on. Otherwise it is treated as
                   // an ordinary quote.
                   Purchorder.OrdStatus = isTQEnabled ? PurchaseOrderStatus.TechnicalQueries : PurchaseOrderStatus.Quoted;
                }
                else
                {
                    Purchorder.OrdStatus = PurchaseOrderStatus.Quoted;
                }
                // A purchase order already at the Proforma stage keeps its stage and balance. Only
                // other stages are pulled back to Rfq.
                if(Purchorder.OrdStage == PurchaseOrderStage.Proforma)
                {
                    //do not change the ordstage if it is already set to porforma
                }
                else
                {
                    Purchorder.OrdStage = PurchaseOrderStage.Rfq;
                    // Moving back to the Rfq stage zeroes the purchase order's balance currency
                    // value.
                    Purchorder.OrdBalanceCurr = default(decimal);
                }
                // The status date is refreshed only when this block changed the parent status.
                Purchorder.OrdDateStatus = DateTime.Now;
            }
        }

        /// <summary>
        /// Un-preferring clears only the flag. The earlier RspPreferredReason is kept.
        /// </summary>
        public void UpdatePreferredStatus(bool markAsPreferred, string reason)
        {
            if (markAsPreferred)
            {
                RspIsPreferred = 1;
                RspPreferredReason = reason;
            }
            else
            {
                RspIsPreferred = 0;
            }
        }
        #endregion

		#region Class Member Declarations
		private EntityCollection<GeneralAmountEntity> _generalAmounts;
		private EntityCollection<GroupSupplierOrderEntity> _groupSupplierOrders;
		private EntityCollection<SupOrderLineEntity> _supOrderLines;
		private CmpcurrEntity _cmpcurr;
		private CompanyEntity _company;
		private CountryEntity _country;
		private OrderStatusEntity _orderStatu;
		private PurchorderEntity _purchorder;
		private SparePartTypeEntity _sparePartType;
		private PortEntity _port;
		private AcccompanyEntity _acccompany;
		private CurrencyEntity _currency;
		private DiscountEntity _discount;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Cmpcurr</summary>
			public static readonly string Cmpcurr = "Cmpcurr";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
			/// <summary>Member name OrderStatu</summary>
			public static readonly string OrderStatu = "OrderStatu";
			/// <summary>Member name Purchorder</summary>
			public static readonly string Purchorder = "Purchorder";
			/// <summary>Member name SparePartType</summary>
			public static readonly string SparePartType = "SparePartType";
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
			/// <summary>Member name GeneralAmounts</summary>
			public static readonly string GeneralAmounts = "GeneralAmounts";
			/// <summary>Member name GroupSupplierOrders</summary>
			public static readonly string GroupSupplierOrders = "GroupSupplierOrders";
			/// <summary>Member name SupOrderLines</summary>
			public static readonly string SupOrderLines = "SupOrderLines";
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name Discount</summary>
			public static readonly string Discount = "Discount";
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static SupplierOrderEntity()
		{
			// Runs once per type, before any instance exists. The tables are shared by all
			// instances and must not be changed at runtime.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public SupplierOrderEntity() : base("SupplierOrderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SupplierOrderEntity(IEntityFields2 fields) : base("SupplierOrderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this SupplierOrderEntity</param>
		public SupplierOrderEntity(IValidator validator) : base("SupplierOrderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="rspId">PK value for SupplierOrder which data should be fetched into this SupplierOrder object</param>
		public SupplierOrderEntity(string rspId) : base("SupplierOrderEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set. Nothing is fetched until an adapter fills the entity.
			this.RspId = rspId;
		}

		/// <summary>CTor</summary>
		/// <param name="rspId">PK value for SupplierOrder which data should be fetched into this SupplierOrder object</param>
		/// <param name="validator">The custom validator object for this SupplierOrderEntity</param>
		public SupplierOrderEntity(string rspId, IValidator validator) : base("SupplierOrderEntity")
		{
			InitClassEmpty(validator, null);
			this.RspId = rspId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SupplierOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related entities and collections are not read back
			// here, so a deserialized entity then has no navigators or prefetched lines.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_generalAmounts = (EntityCollection<GeneralAmountEntity>)info.GetValue("_generalAmounts", typeof(EntityCollection<GeneralAmountEntity>));
				_groupSupplierOrders = (EntityCollection<GroupSupplierOrderEntity>)info.GetValue("_groupSupplierOrders", typeof(EntityCollection<GroupSupplierOrderEntity>));
				_supOrderLines = (EntityCollection<SupOrderLineEntity>)info.GetValue("_supOrderLines", typeof(EntityCollection<SupOrderLineEntity>));
				_cmpcurr = (CmpcurrEntity)info.GetValue("_cmpcurr", typeof(CmpcurrEntity));
				// Each restored related entity gets its AfterSave handler reattached, because
				// event handlers are not serialized.
				if(_cmpcurr != null)
				{
					_cmpcurr.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company != null)
				{
					_company.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country != null)
				{
					_country.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_orderStatu = (OrderStatusEntity)info.GetValue("_orderStatu", typeof(OrderStatusEntity));
				if(_orderStatu != null)
				{
					_orderStatu.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_purchorder = (PurchorderEntity)info.GetValue("_purchorder", typeof(PurchorderEntity));
				if(_purchorder != null)
				{
					_purchorder.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_sparePartType = (SparePartTypeEntity)info.GetValue("_sparePartType", typeof(SparePartTypeEntity));
				if(_sparePartType != null)
				{
					_sparePartType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port != null)
				{
					_port.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany != null)
				{
					_acccompany.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency != null)
				{
					_currency.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_discount = (DiscountEntity)info.GetValue("_discount", typeof(DiscountEntity));
				if(_discount != null)
				{
					_discount.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Must run after all members are restored so the framework can rebuild the links
				// between fields and related entities.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the related entity it no longer matches. CmpId
			// and CurId each also drop Cmpcurr, because that relation uses both keys.
			switch((SupplierOrderFieldIndex)fieldIndex)
			{
				case SupplierOrderFieldIndex.CmpId:
					DesetupSyncCmpcurr(true, false);
					DesetupSyncCompany(true, false);
					break;
				// CoyId is part of the purchase order key too, so changing it detaches both
				// Acccompany and Purchorder.
				case SupplierOrderFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					DesetupSyncPurchorder(true, false);
					break;
				case SupplierOrderFieldIndex.CurId:
					DesetupSyncCmpcurr(true, false);
					DesetupSyncCurrency(true, false);
					break;
				case SupplierOrderFieldIndex.OrdOrderNo:
					DesetupSyncPurchorder(true, false);
					break;
				case SupplierOrderFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				case SupplierOrderFieldIndex.RspExWorksCountry:
					DesetupSyncCountry(true, false);
					break;
				case SupplierOrderFieldIndex.RspStatus:
					DesetupSyncOrderStatu(true, false);
					break;
				case SupplierOrderFieldIndex.SptId:
					DesetupSyncSparePartType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Cmpcurr":
					this.Cmpcurr = (CmpcurrEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "OrderStatu":
					this.OrderStatu = (OrderStatusEntity)entity;
					break;
				case "Purchorder":
					this.Purchorder = (PurchorderEntity)entity;
					break;
				case "SparePartType":
					this.SparePartType = (SparePartTypeEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "GeneralAmounts":
					this.GeneralAmounts.Add((GeneralAmountEntity)entity);
					break;
				case "GroupSupplierOrders":
					this.GroupSupplierOrders.Add((GroupSupplierOrderEntity)entity);
					break;
				case "SupOrderLines":
					this.SupOrderLines.Add((SupOrderLineEntity)entity);
					break;
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "Discount":
					this.Discount = (DiscountEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Cmpcurr":
					toReturn.Add(Relations.CmpcurrEntityUsingCmpIdCurId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingRspExWorksCountry);
					break;
				case "OrderStatu":
					toReturn.Add(Relations.OrderStatusEntityUsingRspStatus);
					break;
				case "Purchorder":
					toReturn.Add(Relations.PurchorderEntityUsingCoyIdOrdOrderNo);
					break;
				case "SparePartType":
					toReturn.Add(Relations.SparePartTypeEntityUsingSptId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingPrtId);
					break;
				case "GeneralAmounts":
					toReturn.Add(Relations.GeneralAmountEntityUsingRspId);
					break;
				case "GroupSupplierOrders":
					toReturn.Add(Relations.GroupSupplierOrderEntityUsingRspId);
					break;
				case "SupOrderLines":
					toReturn.Add(Relations.SupOrderLineEntityUsingRspId);
					break;
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "Discount":
					toReturn.Add(Relations.DiscountEntityUsingRspId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Cmpcurr":
					SetupSyncCmpcurr(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "OrderStatu":
					SetupSyncOrderStatu(relatedEntity);
					break;
				case "Purchorder":
					SetupSyncPurchorder(relatedEntity);
					break;
				case "SparePartType":
					SetupSyncSparePartType(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "GeneralAmounts":
					this.GeneralAmounts.Add((GeneralAmountEntity)relatedEntity);
					break;
				case "GroupSupplierOrders":
					this.GroupSupplierOrders.Add((GroupSupplierOrderEntity)relatedEntity);
					break;
				case "SupOrderLines":
					this.SupOrderLines.Add((SupOrderLineEntity)relatedEntity);
					break;
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "Discount":
					SetupSyncDiscount(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Cmpcurr":
					DesetupSyncCmpcurr(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "OrderStatu":
					DesetupSyncOrderStatu(false, true);
					break;
				case "Purchorder":
					DesetupSyncPurchorder(false, true);
					break;
				case "SparePartType":
					DesetupSyncSparePartType(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "GeneralAmounts":
					this.PerformRelatedEntityRemoval(this.GeneralAmounts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GroupSupplierOrders":
					this.PerformRelatedEntityRemoval(this.GroupSupplierOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SupOrderLines":
					this.PerformRelatedEntityRemoval(this.SupOrderLines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "Discount":
					DesetupSyncDiscount(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Only Discount depends on this entity, so when saving recursively it is saved after
			// this order.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_discount != null)
			{
				toReturn.Add(_discount);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These entities are the primary-key side, so in a recursive save they are saved
			// before this order and their keys flow into its foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_cmpcurr != null)
			{
				toReturn.Add(_cmpcurr);
			}
			if(_company != null)
			{
				toReturn.Add(_company);
			}
			if(_country != null)
			{
				toReturn.Add(_country);
			}
			if(_orderStatu != null)
			{
				toReturn.Add(_orderStatu);
			}
			if(_purchorder != null)
			{
				toReturn.Add(_purchorder);
			}
			if(_sparePartType != null)
			{
				toReturn.Add(_sparePartType);
			}
			if(_port != null)
			{
				toReturn.Add(_port);
			}
			if(_acccompany != null)
			{
				toReturn.Add(_acccompany);
			}
			if(_currency != null)
			{
				toReturn.Add(_currency);
			}
			return toReturn;
		}

		/// <summary>Gets a List of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.GeneralAmounts);
			toReturn.Add(this.GroupSupplierOrders);
			toReturn.Add(this.SupOrderLines);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and anything related to an entity marked for deletion are
				// written as null, so neither is carried across a serialization round trip.
				info.AddValue("_generalAmounts", ((_generalAmounts != null) && (_generalAmounts.Count > 0) && !this.MarkedForDeletion) ? _generalAmounts : null);
				info.AddValue("_groupSupplierOrders", ((_groupSupplierOrders != null) && (_groupSupplierOrders.Count > 0) && !this.MarkedForDeletion) ? _groupSupplierOrders : null);
				info.AddValue("_supOrderLines", ((_supOrderLines != null) && (_supOrderLines.Count > 0) && !this.MarkedForDeletion) ? _supOrderLines : null);
				info.AddValue("_cmpcurr", (!this.MarkedForDeletion ? _cmpcurr : null));
				info.AddValue("_company", (!this.MarkedForDeletion ? _company : null));
				info.AddValue("_country", (!this.MarkedForDeletion ? _country : null));
				info.AddValue("_orderStatu", (!this.MarkedForDeletion ? _orderStatu : null));
				info.AddValue("_purchorder", (!this.MarkedForDeletion ? _purchorder : null));
				info.AddValue("_sparePartType", (!this.MarkedForDeletion ? _sparePartType : null));
				info.AddValue("_port", (!this.MarkedForDeletion ? _port : null));
				info.AddValue("_acccompany", (!this.MarkedForDeletion ? _acccompany : null));
				info.AddValue("_currency", (!this.MarkedForDeletion ? _currency : null));
				info.AddValue("_discount", (!this.MarkedForDeletion ? _discount : null));
			}
			// The base call comes last and handles the fields, so this method only adds the
			// related members.
			base.GetObjectData(info, context);
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: CoyId .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCCoyId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(SupplierOrderFields.CoyId == this.Fields.GetCurrentValue((int)SupplierOrderFieldIndex.CoyId));
			return filter;
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: CurId .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCCurId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(SupplierOrderFields.CurId == this.Fields.GetCurrentValue((int)SupplierOrderFieldIndex.CurId));
			return filter;
		}

		/// <summary>Gets all relation objects which represent the relations this entity has with other entities.</summary>
		/// <returns>A list of all relations this entity has with other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SupplierOrderRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'GeneralAmount' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralAmounts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses RspId as it is now. For a new entity whose key is not yet generated,
			// this compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralAmountFields.RspId, null, ComparisonOperator.Equal, this.RspId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'GroupSupplierOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGroupSupplierOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GroupSupplierOrderFields.RspId, null, ComparisonOperator.Equal, this.RspId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'SupOrderLine' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupOrderLines()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupOrderLineFields.RspId, null, ComparisonOperator.Equal, this.RspId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Cmpcurr' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCmpcurr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CmpcurrFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CmpcurrFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Country' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.RspExWorksCountry));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'OrderStatus' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderStatusFields.PsoId, null, ComparisonOperator.Equal, this.RspStatus));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Purchorder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'SparePartType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSparePartType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SparePartTypeFields.SptId, null, ComparisonOperator.Equal, this.SptId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Port' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Acccompany' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Currency' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Discount' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDiscount()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DiscountFields.RspId, null, ComparisonOperator.Equal, this.RspId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SupplierOrderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base members come first, and these three must be queued in the same order that
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue use.
			// Otherwise collections end up in the wrong fields.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._generalAmounts);
			collectionsQueue.Enqueue(this._groupSupplierOrders);
			collectionsQueue.Enqueue(this._supOrderLines);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._generalAmounts = (EntityCollection<GeneralAmountEntity>)collectionsQueue.Dequeue();
			this._groupSupplierOrders = (EntityCollection<GroupSupplierOrderEntity>)collectionsQueue.Dequeue();
			this._supOrderLines = (EntityCollection<SupOrderLineEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._generalAmounts != null);
			toReturn |= (this._groupSupplierOrders != null);
			toReturn |= (this._supOrderLines != null);
			// A collection that was created but is empty still counts as populated.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is taken from the queue in step with the collection order. A
			// false flag leaves that collection null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GeneralAmountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralAmountEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GroupSupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GroupSupplierOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SupOrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupOrderLineEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Cmpcurr", _cmpcurr);
			toReturn.Add("Company", _company);
			toReturn.Add("Country", _country);
			toReturn.Add("OrderStatu", _orderStatu);
			toReturn.Add("Purchorder", _purchorder);
			toReturn.Add("SparePartType", _sparePartType);
			toReturn.Add("Port", _port);
			toReturn.Add("GeneralAmounts", _generalAmounts);
			toReturn.Add("GroupSupplierOrders", _groupSupplierOrders);
			toReturn.Add("SupOrderLines", _supOrderLines);
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("Currency", _currency);
			toReturn.Add("Discount", _discount);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspAckNotesDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspAuthorised", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspAuthorisedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspDateEnqReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspDateEnqResp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspDateEnqSent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspDateEnquiryChased", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspDateFreightChased", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspDateInvoiceChased", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspDateOrderChased", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspDateOrdered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspDiscount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspEnquired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspExpired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspExWorks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspExWorksCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspExWorksLoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspFreightCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspFull", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspHazard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspIsLinked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspIsPreferred", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspIsProformaRequested", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspMarketPlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspOrderDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspOrdered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspOrderedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspOrderValidTill", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspPackagingCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspPreferredReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspQuality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspReference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspSendMail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspSolcount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspTotalCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SqtId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _cmpcurr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCmpcurr(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_cmpcurr, new PropertyChangedEventHandler(OnCmpcurrPropertyChanged), "Cmpcurr", StaticSupplierOrderRelations.CmpcurrEntityUsingCmpIdCurIdStatic, true, signalRelatedEntity, "SupplierOrders", resetFKFields, new int[] { (int)SupplierOrderFieldIndex.CmpId, (int)SupplierOrderFieldIndex.CurId });
			_cmpcurr = null;
		}

		/// <summary>setups the sync logic for member _cmpcurr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCmpcurr(IEntityCore relatedEntity)
		{
			if(_cmpcurr != relatedEntity)
			{
				// The old entity is detached first, so it does not keep a back-reference to this
				// order and its foreign key fields do not linger.
				DesetupSyncCmpcurr(true, true);
				_cmpcurr = (CmpcurrEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_cmpcurr, new PropertyChangedEventHandler(OnCmpcurrPropertyChanged), "Cmpcurr", StaticSupplierOrderRelations.CmpcurrEntityUsingCmpIdCurIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCmpcurrPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", StaticSupplierOrderRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "SupplierOrder", resetFKFields, new int[] { (int)SupplierOrderFieldIndex.CmpId });
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company != relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", StaticSupplierOrderRelations.CompanyEntityUsingCmpIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_country, new PropertyChangedEventHandler(OnCountryPropertyChanged), "Country", StaticSupplierOrderRelations.CountryEntityUsingRspExWorksCountryStatic, true, signalRelatedEntity, "SupplierOrders", resetFKFields, new int[] { (int)SupplierOrderFieldIndex.RspExWorksCountry });
			_country = null;
		}

		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country != relatedEntity)
			{
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_country, new PropertyChangedEventHandler(OnCountryPropertyChanged), "Country", StaticSupplierOrderRelations.CountryEntityUsingRspExWorksCountryStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _orderStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_orderStatu, new PropertyChangedEventHandler(OnOrderStatuPropertyChanged), "OrderStatu", StaticSupplierOrderRelations.OrderStatusEntityUsingRspStatusStatic, true, signalRelatedEntity, "SupplierOrder", resetFKFields, new int[] { (int)SupplierOrderFieldIndex.RspStatus });
			_orderStatu = null;
		}

		/// <summary>setups the sync logic for member _orderStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderStatu(IEntityCore relatedEntity)
		{
			if(_orderStatu != relatedEntity)
			{
				DesetupSyncOrderStatu(true, true);
				_orderStatu = (OrderStatusEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_orderStatu, new PropertyChangedEventHandler(OnOrderStatuPropertyChanged), "OrderStatu", StaticSupplierOrderRelations.OrderStatusEntityUsingRspStatusStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnOrderStatuPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _purchorder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchorder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_purchorder, new PropertyChangedEventHandler(OnPurchorderPropertyChanged), "Purchorder", StaticSupplierOrderRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, signalRelatedEntity, "SupOrders", resetFKFields, new int[] { (int)SupplierOrderFieldIndex.CoyId, (int)SupplierOrderFieldIndex.OrdOrderNo });
			_purchorder = null;
		}

		/// <summary>setups the sync logic for member _purchorder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchorder(IEntityCore relatedEntity)
		{
			if(_purchorder != relatedEntity)
			{
				DesetupSyncPurchorder(true, true);
				_purchorder = (PurchorderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_purchorder, new PropertyChangedEventHandler(OnPurchorderPropertyChanged), "Purchorder", StaticSupplierOrderRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPurchorderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _sparePartType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSparePartType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_sparePartType, new PropertyChangedEventHandler(OnSparePartTypePropertyChanged), "SparePartType", StaticSupplierOrderRelations.SparePartTypeEntityUsingSptIdStatic, true, signalRelatedEntity, "SupplierOrders", resetFKFields, new int[] { (int)SupplierOrderFieldIndex.SptId });
			_sparePartType = null;
		}

		/// <summary>setups the sync logic for member _sparePartType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSparePartType(IEntityCore relatedEntity)
		{
			if(_sparePartType != relatedEntity)
			{
				DesetupSyncSparePartType(true, true);
				_sparePartType = (SparePartTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_sparePartType, new PropertyChangedEventHandler(OnSparePartTypePropertyChanged), "SparePartType", StaticSupplierOrderRelations.SparePartTypeEntityUsingSptIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSparePartTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_port, new PropertyChangedEventHandler(OnPortPropertyChanged), "Port", StaticSupplierOrderRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "SupplierOrders", resetFKFields, new int[] { (int)SupplierOrderFieldIndex.PrtId });
			_port = null;
		}

		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port != relatedEntity)
			{
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_port, new PropertyChangedEventHandler(OnPortPropertyChanged), "Port", StaticSupplierOrderRelations.PortEntityUsingPrtIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler(OnAcccompanyPropertyChanged), "Acccompany", StaticSupplierOrderRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "SupplierOrder", resetFKFields, new int[] { (int)SupplierOrderFieldIndex.CoyId });
			_acccompany = null;
		}

		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			if(_acccompany != relatedEntity)
			{
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler(OnAcccompanyPropertyChanged), "Acccompany", StaticSupplierOrderRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_currency, new PropertyChangedEventHandler(OnCurrencyPropertyChanged), "Currency", StaticSupplierOrderRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "SupplierOrder", resetFKFields, new int[] { (int)SupplierOrderFieldIndex.CurId });
			_currency = null;
		}

		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency != relatedEntity)
			{
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_currency, new PropertyChangedEventHandler(OnCurrencyPropertyChanged), "Currency", StaticSupplierOrderRelations.CurrencyEntityUsingCurIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCurrencyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _discount</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDiscount(bool signalRelatedEntity, bool resetFKFields)
		{
			// Discount hangs off this order's RspId, so this entity is the primary-key side.
			// Detaching it never resets this entity's fields, whatever resetFKFields says.
			this.PerformDesetupSyncRelatedEntity(_discount, new PropertyChangedEventHandler(OnDiscountPropertyChanged), "Discount", StaticSupplierOrderRelations.DiscountEntityUsingRspIdStatic, false, signalRelatedEntity, "SupplierOrder", false, new int[] { (int)SupplierOrderFieldIndex.RspId });
			_discount = null;
		}

		/// <summary>setups the sync logic for member _discount</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDiscount(IEntityCore relatedEntity)
		{
			if(_discount != relatedEntity)
			{
				// The true argument for resetting fields has no effect for Discount, because
				// DesetupSyncDiscount always passes false.
				DesetupSyncDiscount(true, true);
				_discount = (DiscountEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_discount, new PropertyChangedEventHandler(OnDiscountPropertyChanged), "Discount", StaticSupplierOrderRelations.DiscountEntityUsingRspIdStatic, false, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDiscountPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SupplierOrderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given. Otherwise a new empty set is created, as
			// for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SupplierOrderRelations Relations
		{
			// A new relations object is built on every access, so keep it in a local when it is
			// used repeatedly.
			get { return new SupplierOrderRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralAmount' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralAmounts
		{
			// Each access builds a fresh prefetch element, so changes made to one element do not
			// affect later ones.
			get { return new PrefetchPathElement2(new EntityCollection<GeneralAmountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralAmountEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralAmounts")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.GeneralAmountEntity, 0, null, null, null, null, "GeneralAmounts", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GroupSupplierOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGroupSupplierOrders
		{
			get { return new PrefetchPathElement2(new EntityCollection<GroupSupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GroupSupplierOrderEntityFactory))), (IEntityRelation)GetRelationsForField("GroupSupplierOrders")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.GroupSupplierOrderEntity, 0, null, null, null, null, "GroupSupplierOrders", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SupOrderLine' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSupOrderLines
		{
			get { return new PrefetchPathElement2(new EntityCollection<SupOrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupOrderLineEntityFactory))), (IEntityRelation)GetRelationsForField("SupOrderLines")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.SupOrderLineEntity, 0, null, null, null, null, "SupOrderLines", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Cmpcurr' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCmpcurr
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CmpcurrEntityFactory))), (IEntityRelation)GetRelationsForField("Cmpcurr")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.CmpcurrEntity, 0, null, null, null, null, "Cmpcurr", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Country' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderStatus' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderStatu
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusEntityFactory))), (IEntityRelation)GetRelationsForField("OrderStatu")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.OrderStatusEntity, 0, null, null, null, null, "OrderStatu", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Purchorder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchorder
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorder")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SparePartType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSparePartType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SparePartTypeEntityFactory))), (IEntityRelation)GetRelationsForField("SparePartType")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.SparePartTypeEntity, 0, null, null, null, null, "SparePartType", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Acccompany' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", RelationType.OneToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Currency' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", RelationType.OneToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Discount' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDiscount
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DiscountEntityFactory))), (IEntityRelation)GetRelationsForField("Discount")[0], (int)DAL.EntityType.SupplierOrderEntity, (int)DAL.EntityType.DiscountEntity, 0, null, null, null, null, "Discount", RelationType.OneToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CmpId property of the Entity SupplierOrder</summary>
		public virtual string CmpId
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.CmpId, true); }
			set { SetValue((int)SupplierOrderFieldIndex.CmpId, value); }
		}

		/// <summary>The CoyId property of the Entity SupplierOrder</summary>
		public virtual string CoyId
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.CoyId, true); }
			set { SetValue((int)SupplierOrderFieldIndex.CoyId, value); }
		}

		/// <summary>The CurId property of the Entity SupplierOrder</summary>
		public virtual string CurId
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.CurId, true); }
			set { SetValue((int)SupplierOrderFieldIndex.CurId, value); }
		}

		/// <summary>The ItsId property of the Entity SupplierOrder</summary>
		public virtual string ItsId
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.ItsId, true); }
			set { SetValue((int)SupplierOrderFieldIndex.ItsId, value); }
		}

		/// <summary>The OrdOrderNo property of the Entity SupplierOrder</summary>
		public virtual string OrdOrderNo
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.OrdOrderNo, true); }
			set { SetValue((int)SupplierOrderFieldIndex.OrdOrderNo, value); }
		}

		/// <summary>The PrtId property of the Entity SupplierOrder</summary>
		public virtual string PrtId
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.PrtId, true); }
			set { SetValue((int)SupplierOrderFieldIndex.PrtId, value); }
		}

		/// <summary>The Rowguid property of the Entity SupplierOrder</summary>
		public virtual Guid Rowguid
		{
			get { return (Guid)GetValue((int)SupplierOrderFieldIndex.Rowguid, true); }
			set { SetValue((int)SupplierOrderFieldIndex.Rowguid, value); }
		}

		/// <summary>The RspAckNotesDate property of the Entity SupplierOrder</summary>
		public virtual Nullable<DateTime> RspAckNotesDate
		{
			get { return (Nullable<DateTime>)GetValue((int)SupplierOrderFieldIndex.RspAckNotesDate, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspAckNotesDate, value); }
		}

		/// <summary>The RspAuthorised property of the Entity SupplierOrder</summary>
		public virtual byte RspAuthorised
		{
			get { return (byte)GetValue((int)SupplierOrderFieldIndex.RspAuthorised, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspAuthorised, value); }
		}

		/// <summary>The RspAuthorisedBy property of the Entity SupplierOrder</summary>
		public virtual string RspAuthorisedBy
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.RspAuthorisedBy, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspAuthorisedBy, value); }
		}

		/// <summary>The RspComments property of the Entity SupplierOrder</summary>
		public virtual string RspComments
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.RspComments, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspComments, value); }
		}

		/// <summary>The RspDateEnqReceived property of the Entity SupplierOrder</summary>
		public virtual Nullable<DateTime> RspDateEnqReceived
		{
			get { return (Nullable<DateTime>)GetValue((int)SupplierOrderFieldIndex.RspDateEnqReceived, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspDateEnqReceived, value); }
		}

		/// <summary>The RspDateEnqResp property of the Entity SupplierOrder</summary>
		public virtual Nullable<DateTime> RspDateEnqResp
		{
			get { return (Nullable<DateTime>)GetValue((int)SupplierOrderFieldIndex.RspDateEnqResp, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspDateEnqResp, value); }
		}

		/// <summary>The RspDateEnqSent property of the Entity SupplierOrder</summary>
		public virtual Nullable<DateTime> RspDateEnqSent
		{
			get { return (Nullable<DateTime>)GetValue((int)SupplierOrderFieldIndex.RspDateEnqSent, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspDateEnqSent, value); }
		}

		/// <summary>The RspDateEnquiryChased property of the Entity SupplierOrder</summary>
		public virtual Nullable<DateTime> RspDateEnquiryChased
		{
			get { return (Nullable<DateTime>)GetValue((int)SupplierOrderFieldIndex.RspDateEnquiryChased, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspDateEnquiryChased, value); }
		}

		/// <summary>The RspDateFreightChased property of the Entity SupplierOrder</summary>
		public virtual Nullable<DateTime> RspDateFreightChased
		{
			get { return (Nullable<DateTime>)GetValue((int)SupplierOrderFieldIndex.RspDateFreightChased, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspDateFreightChased, value); }
		}

		/// <summary>The RspDateInvoiceChased property of the Entity SupplierOrder</summary>
		public virtual Nullable<DateTime> RspDateInvoiceChased
		{
			get { return (Nullable<DateTime>)GetValue((int)SupplierOrderFieldIndex.RspDateInvoiceChased, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspDateInvoiceChased, value); }
		}

		/// <summary>The RspDateOrderChased property of the Entity SupplierOrder</summary>
		public virtual Nullable<DateTime> RspDateOrderChased
		{
			get { return (Nullable<DateTime>)GetValue((int)SupplierOrderFieldIndex.RspDateOrderChased, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspDateOrderChased, value); }
		}

		/// <summary>The RspDateOrdered property of the Entity SupplierOrder</summary>
		public virtual Nullable<DateTime> RspDateOrdered
		{
			get { return (Nullable<DateTime>)GetValue((int)SupplierOrderFieldIndex.RspDateOrdered, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspDateOrdered, value); }
		}

		/// <summary>The RspDiscount property of the Entity SupplierOrder</summary>
		public virtual Nullable<decimal> RspDiscount
		{
			get { return (Nullable<decimal>)GetValue((int)SupplierOrderFieldIndex.RspDiscount, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspDiscount, value); }
		}

		/// <summary>The RspEnquired property of the Entity SupplierOrder</summary>
		public virtual byte RspEnquired
		{
			get { return (byte)GetValue((int)SupplierOrderFieldIndex.RspEnquired, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspEnquired, value); }
		}

		/// <summary>The RspExpired property of the Entity SupplierOrder</summary>
		public virtual Nullable<int> RspExpired
		{
			get { return (Nullable<int>)GetValue((int)SupplierOrderFieldIndex.RspExpired, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspExpired, value); }
		}

		/// <summary>The RspExWorks property of the Entity SupplierOrder</summary>
		public virtual Nullable<int> RspExWorks
		{
			get { return (Nullable<int>)GetValue((int)SupplierOrderFieldIndex.RspExWorks, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspExWorks, value); }
		}

		/// <summary>The RspExWorksCountry property of the Entity SupplierOrder</summary>
		public virtual string RspExWorksCountry
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.RspExWorksCountry, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspExWorksCountry, value); }
		}

		/// <summary>The RspExWorksLoc property of the Entity SupplierOrder</summary>
		public virtual string RspExWorksLoc
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.RspExWorksLoc, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspExWorksLoc, value); }
		}

		/// <summary>The RspFreightCost property of the Entity SupplierOrder</summary>
		public virtual Nullable<decimal> RspFreightCost
		{
			get { return (Nullable<decimal>)GetValue((int)SupplierOrderFieldIndex.RspFreightCost, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspFreightCost, value); }
		}

		/// <summary>The RspFull property of the Entity SupplierOrder</summary>
		public virtual Nullable<int> RspFull
		{
			get { return (Nullable<int>)GetValue((int)SupplierOrderFieldIndex.RspFull, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspFull, value); }
		}

		/// <summary>The RspHazard property of the Entity SupplierOrder</summary>
		public virtual Nullable<bool> RspHazard
		{
			get { return (Nullable<bool>)GetValue((int)SupplierOrderFieldIndex.RspHazard, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspHazard, value); }
		}

		/// <summary>The RspId property of the Entity SupplierOrder</summary>
		public virtual string RspId
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.RspId, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspId, value); }
		}

		/// <summary>The RspIsLinked property of the Entity SupplierOrder</summary>
		public virtual Nullable<byte> RspIsLinked
		{
			get { return (Nullable<byte>)GetValue((int)SupplierOrderFieldIndex.RspIsLinked, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspIsLinked, value); }
		}

		/// <summary>The RspIsPreferred property of the Entity SupplierOrder</summary>
		public virtual Nullable<byte> RspIsPreferred
		{
			get { return (Nullable<byte>)GetValue((int)SupplierOrderFieldIndex.RspIsPreferred, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspIsPreferred, value); }
		}

		/// <summary>The RspIsProformaRequested property of the Entity SupplierOrder</summary>
		public virtual Nullable<bool> RspIsProformaRequested
		{
			get { return (Nullable<bool>)GetValue((int)SupplierOrderFieldIndex.RspIsProformaRequested, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspIsProformaRequested, value); }
		}

		/// <summary>The RspMarketPlace property of the Entity SupplierOrder</summary>
		public virtual Nullable<bool> RspMarketPlace
		{
			get { return (Nullable<bool>)GetValue((int)SupplierOrderFieldIndex.RspMarketPlace, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspMarketPlace, value); }
		}

		/// <summary>The RspNotes property of the Entity SupplierOrder</summary>
		public virtual string RspNotes
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.RspNotes, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspNotes, value); }
		}

		/// <summary>The RspOrderDeleted property of the Entity SupplierOrder</summary>
		public virtual Nullable<int> RspOrderDeleted
		{
			get { return (Nullable<int>)GetValue((int)SupplierOrderFieldIndex.RspOrderDeleted, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspOrderDeleted, value); }
		}

		/// <summary>The RspOrdered property of the Entity SupplierOrder</summary>
		public virtual Nullable<int> RspOrdered
		{
			get { return (Nullable<int>)GetValue((int)SupplierOrderFieldIndex.RspOrdered, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspOrdered, value); }
		}

		/// <summary>The RspOrderedBy property of the Entity SupplierOrder</summary>
		public virtual string RspOrderedBy
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.RspOrderedBy, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspOrderedBy, value); }
		}

		/// <summary>The RspOrderValidTill property of the Entity SupplierOrder</summary>
		public virtual Nullable<DateTime> RspOrderValidTill
		{
			get { return (Nullable<DateTime>)GetValue((int)SupplierOrderFieldIndex.RspOrderValidTill, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspOrderValidTill, value); }
		}

		/// <summary>The RspPackagingCost property of the Entity SupplierOrder</summary>
		public virtual Nullable<decimal> RspPackagingCost
		{
			get { return (Nullable<decimal>)GetValue((int)SupplierOrderFieldIndex.RspPackagingCost, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspPackagingCost, value); }
		}

		/// <summary>The RspPreferredReason property of the Entity SupplierOrder</summary>
		public virtual string RspPreferredReason
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.RspPreferredReason, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspPreferredReason, value); }
		}

		/// <summary>The RspQuality property of the Entity SupplierOrder</summary>
		public virtual string RspQuality
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.RspQuality, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspQuality, value); }
		}

		/// <summary>The RspReference property of the Entity SupplierOrder</summary>
		public virtual string RspReference
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.RspReference, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspReference, value); }
		}

		/// <summary>The RspSendMail property of the Entity SupplierOrder</summary>
		public virtual Nullable<byte> RspSendMail
		{
			get { return (Nullable<byte>)GetValue((int)SupplierOrderFieldIndex.RspSendMail, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspSendMail, value); }
		}

		/// <summary>The RspSolcount property of the Entity SupplierOrder</summary>
		public virtual Nullable<int> RspSolcount
		{
			get { return (Nullable<int>)GetValue((int)SupplierOrderFieldIndex.RspSolcount, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspSolcount, value); }
		}

		/// <summary>The RspStatus property of the Entity SupplierOrder</summary>
		public virtual Nullable<PurchaseOrderStatus> RspStatus
		{
			get { return (Nullable<PurchaseOrderStatus>)GetValue((int)SupplierOrderFieldIndex.RspStatus, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspStatus, value); }
		}

		/// <summary>The RspTotalCost property of the Entity SupplierOrder</summary>
		public virtual Nullable<decimal> RspTotalCost
		{
			get { return (Nullable<decimal>)GetValue((int)SupplierOrderFieldIndex.RspTotalCost, false); }
			set { SetValue((int)SupplierOrderFieldIndex.RspTotalCost, value); }
		}

		/// <summary>The RspUpdatedBy property of the Entity SupplierOrder</summary>
		public virtual string RspUpdatedBy
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.RspUpdatedBy, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspUpdatedBy, value); }
		}

		/// <summary>The RspUpdatedOn property of the Entity SupplierOrder</summary>
		public virtual DateTime RspUpdatedOn
		{
			get { return (DateTime)GetValue((int)SupplierOrderFieldIndex.RspUpdatedOn, true); }
			set { SetValue((int)SupplierOrderFieldIndex.RspUpdatedOn, value); }
		}

		/// <summary>The SptId property of the Entity SupplierOrder</summary>
		public virtual string SptId
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.SptId, true); }
			set { SetValue((int)SupplierOrderFieldIndex.SptId, value); }
		}

		/// <summary>The SqtId property of the Entity SupplierOrder</summary>
		public virtual string SqtId
		{
			get { return (string)GetValue((int)SupplierOrderFieldIndex.SqtId, true); }
			set { SetValue((int)SupplierOrderFieldIndex.SqtId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'GeneralAmountEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(GeneralAmountEntity))]
		public virtual EntityCollection<GeneralAmountEntity> GeneralAmounts
		{
			get { return GetOrCreateEntityCollection<GeneralAmountEntity, GeneralAmountEntityFactory>("SupplierOrder", true, false, ref this._generalAmounts); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'GroupSupplierOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(GroupSupplierOrderEntity))]
		public virtual EntityCollection<GroupSupplierOrderEntity> GroupSupplierOrders
		{
			get { return GetOrCreateEntityCollection<GroupSupplierOrderEntity, GroupSupplierOrderEntityFactory>("SupplierOrder", true, false, ref this._groupSupplierOrders); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'SupOrderLineEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(SupOrderLineEntity))]
		public virtual EntityCollection<SupOrderLineEntity> SupOrderLines
		{
			// The lines collection is created on first access, so reading SupOrderLines never
			// returns null on a live entity.
			get { return GetOrCreateEntityCollection<SupOrderLineEntity, SupOrderLineEntityFactory>("SupOrder", true, false, ref this._supOrderLines); }
		}

		/// <summary>Gets / sets related entity of type 'CmpcurrEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CmpcurrEntity Cmpcurr
		{
			get { return _cmpcurr; }
			set
			{
				// While deserializing, the navigator is wired directly without the usual change
				// notifications and foreign-key syncing.
				if(this.IsDeserializing)
				{
					SetupSyncCmpcurr(value);
				}
				else
				{
					// Assigning a navigator also updates the matching collection on the other
					// entity and copies its key into this entity's foreign key fields.
					SetSingleRelatedEntityNavigator(value, "SupplierOrders", "Cmpcurr", _cmpcurr, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SupplierOrder", "Company", _company, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SupplierOrders", "Country", _country, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderStatusEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual OrderStatusEntity OrderStatu
		{
			get { return _orderStatu; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrderStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SupplierOrder", "OrderStatu", _orderStatu, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PurchorderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PurchorderEntity Purchorder
		{
			get { return _purchorder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPurchorder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SupOrders", "Purchorder", _purchorder, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'SparePartTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual SparePartTypeEntity SparePartType
		{
			get { return _sparePartType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSparePartType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SupplierOrders", "SparePartType", _sparePartType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SupplierOrders", "Port", _port, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
					// During deserialization the other side of a one-to-one is linked back
					// explicitly, because the normal setter path is skipped.
					CallSetRelatedEntityDuringDeserialization(value, "SupplierOrder");
				}
				else
				{
					// Setting a one-to-one navigator to null detaches it and raises
					// PropertyChanged only if something was actually attached.
					if(value == null)
					{
						bool raisePropertyChanged = (_acccompany != null);
						DesetupSyncAcccompany(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Acccompany");
						}
					}
					else
					{
						// The related entity is told about this order first, so both sides of the
						// one-to-one point at each other before the local sync is set up.
						if(_acccompany != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "SupplierOrder");
							SetupSyncAcccompany(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
					CallSetRelatedEntityDuringDeserialization(value, "SupplierOrder");
				}
				else
				{
					if(value == null)
					{
						bool raisePropertyChanged = (_currency != null);
						DesetupSyncCurrency(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Currency");
						}
					}
					else
					{
						if(_currency != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "SupplierOrder");
							SetupSyncCurrency(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DiscountEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual DiscountEntity Discount
		{
			get { return _discount; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDiscount(value);
					CallSetRelatedEntityDuringDeserialization(value, "SupplierOrder");
				}
				else
				{
					if(value == null)
					{
						bool raisePropertyChanged = (_discount != null);
						DesetupSyncDiscount(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Discount");
						}
					}
					else
					{
						if(_discount != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "SupplierOrder");
							SetupSyncDiscount(value);
						}
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)DAL.EntityType.SupplierOrderEntity; }
		}
		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips, so repeated
				// validation with the same outcome raises no event.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Rules whose result is null or empty count as passing. A failing rule records its message
		/// against the field named by its key and raises PropertyChanged for that field so bound
		/// views refresh.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not only from the rules run here.
			// With no errors dictionary the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. For this entity that means RspUpdatedBy and
		/// RspUpdatedOn. Created* fields are set only on insert.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in Fields.GetFieldNames())
			{
				if(IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value of the by-field
						// is kept instead of being cleared.
						if(contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
			// Runs after the generic stamping, so a non-blank CustomUserId wins over the context
			// user for RspUpdatedBy. RspUpdatedOn stays the current time.
			SetCustomAuditFields();
		}

		/// <summary>
		/// A blank or whitespace CustomUserId is ignored and the context user stays in place.
		/// </summary>
		private void SetCustomAuditFields()
		{
			if(!string.IsNullOrWhiteSpace(CustomUserId))
			{
				RspUpdatedBy = CustomUserId;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook with a fixed order. Audit fields are stamped first, so the validation rules
		/// see the final values. Validation then throws before any key is assigned, so a rejected
		/// entity stays without a generated key. Key generation comes last, only for new entities.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the "XFER" values written by the SetPropertiesFor…
			// methods are kept, because SetAuditFields would otherwise overwrite every *UpdatedBy
			// and *UpdatedOn field with the current user and time.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// ValidateThis also counts field errors already recorded outside the rules, for
			// example through SetRelatedEntityFieldError, so one earlier error is enough to block
			// the save.
			if(!ValidateThis())
			{
				// Every recorded field error goes into the exception message, one per line, so the
				// caller sees all of them at once rather than only the first.
				StringBuilder errors = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity whose key is a single string field still
			// null. Composite keys, non-string keys and keys the caller already set are left
			// untouched.
			if(IsNew)
			{
				var primaryKeyFields = ((IEntity2)this).PrimaryKeyFields;
				if(primaryKeyFields.Count == 1)
				{
					if(primaryKeyFields[0].DataType == typeof(string))
					{
						if(primaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. When it says no, RspId stays null and the insert
							// goes ahead without a generated key.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								primaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets callers outside the entity record an error against a field. The error then blocks
		/// the next save through ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
    }
}
