namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	using System;
	using System.Text;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Runtime.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.Shared.Contracts.Purchasing;
	using System.Linq;
	using Microsoft.Practices.ServiceLocation;

	/// <summary>Entity class which represents the entity 'OrderLine'.<br/><br/></summary>
	[Serializable]
	public partial class OrderLineEntity : CommonEntityBase
	{
		/// <summary>
		/// Child collection of landing form items. It is created on first access through
		/// PPMLandingFormItems, so the field can be null until then.
		/// </summary>
		private EntityCollection<PPMLandingFormItemEntity> _pPMLandingFormItems;
		private EntityCollection<SupOrderLineEntity> _supOrderLines;
		private AccountMasterEntity _accountMaster;
		private PpmAttributeLookupEntity _ppmAttributeLookupDamagedGoodRejectReason, _ppmAttributeLookupIncorrectItemRejectReason;
		private PPMLandingFormDetailEntity _ppmlandingFormDetailDamagedGoodLandingItem, _ppmlandingFormDetailIncorrectLandingItem;
		private OrderDeliveryEntity _orderDelivery;
		private PurchorderEntity _purchorder;
		private VesInventoryEntity _vesInventory;
		private VesparticularEntity _vesparticular;
		private OrderLineSplitInfoEntity _orderLineSplitInfo;
		/// <summary>
		/// These custom property tables are built once in the static constructor and shared by
		/// every instance.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// Maps a field name to a rule that returns an error text, or null or empty when the field
		/// is valid. ValidateThis runs every entry. The dictionary starts empty and this class
		/// never adds to it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Discount, UnitPrice, SubTotal and SupplierCurrency are in-memory values filled by
		/// CalculateSubTotal. They are not entity fields, so they are not saved or tracked as
		/// changes.
		/// </summary>
		public decimal Discount { get; set; }

		public decimal UnitPrice { get; set; }
		public decimal SubTotal { get; set; }
		public string SupplierCurrency { get; set; }
		public decimal BaseUnitPrice { get; set; }
		public decimal BaseSubTotal { get; set; }

		public decimal AttachmentCount { get; set; }

		public decimal PendingOrderCount { get; set; }

		/// <summary>
		/// Prepares this line as a new line split off from originalOrderLine. It copies the
		/// company, order, item, equipment, account, quantities and notes, then gives the line its
		/// own number and a new split info record. CertificateRequiredvivIds must not be null,
		/// because Any() is called on it.
		/// </summary>
		public void SetSplitOrderLineProperties(OrderLineEntity originalOrderLine, int lineNumber, List<string> CertificateRequiredvivIds)
		{
			this.RodLineNo = lineNumber;
			this.CoyId = originalOrderLine.CoyId;
			this.VivId = originalOrderLine.VivId;
			this.OrdOrderNo = originalOrderLine.OrdOrderNo;
			this.RodQuantityRequested = originalOrderLine.RodQuantityRequested;
			this.RodQuantityEnquired = originalOrderLine.RodQuantityEnquired;
			this.RodRob = originalOrderLine.RodRob;
			this.RodNotes = originalOrderLine.RodNotes;
			this.RodQuantityOrdered = originalOrderLine.RodQuantityOrdered;
			this.RodQuantityCancelled = originalOrderLine.RodQuantityCancelled;
			this.RodQuantityReceived = originalOrderLine.RodQuantityReceived;
			this.RodAmosdname = originalOrderLine.RodAmosdname;
			this.RodManType = originalOrderLine.RodManType;
			this.RodSerialNumber = originalOrderLine.RodSerialNumber;
			this.PtrId = originalOrderLine.PtrId;
			this.AccId = originalOrderLine.AccId;
			// A line split off from another always starts as not deleted, whatever the state of
			// the source line.
			this.RodDeleted = 0;

			// The split info records which order the line came from. RodId is read at this moment,
			// so it holds whatever key this line has when the method is called.
			this.OrderLineSplitInfo = new OrderLineSplitInfoEntity();
			this.OrderLineSplitInfo.CoyId = this.CoyId;
			this.OrderLineSplitInfo.OrdOrderNo = originalOrderLine.OrdOrderNo;
			this.OrderLineSplitInfo.RodId = this.RodId;
			this.OrderLineSplitInfo.Fromorderno = originalOrderLine.OrdOrderNo;

			// An empty list leaves RodCertificateReceived as it was. A non-empty list sets it to
			// false when the item needs a certificate and to null when it does not.
			if (CertificateRequiredvivIds.Any())
			{
				this.RodCertificateReceived = CertificateRequiredvivIds.Contains(this.VivId) ? (bool?)false : null;
			}
		}

		/// <summary>
		/// Copies a line from sourceOrderLine into this line when orders are merged. The line
		/// number and account come from the caller and not from the source line. The deleted and
		/// quality flags are carried over as they are. CertificateRequiredvivIds must not be null.
		/// </summary>
		public void SetMergeOrderLineProperties(OrderLineEntity sourceOrderLine, int orderLineNumber, string accountId, List<string> CertificateRequiredvivIds)
		{
			this.VivId = sourceOrderLine.VivId;
			// The related inventory entity is assigned as well as VivId, so the navigator and the
			// foreign key stay in step.
			this.VesInventory = sourceOrderLine.VesInventory;
			this.RodQuantityRequested = sourceOrderLine.RodQuantityRequested;
			this.RodQuantityEnquired = sourceOrderLine.RodQuantityEnquired;
			this.RodRob = sourceOrderLine.RodRob;
			this.RodIncorrectItem = sourceOrderLine.RodIncorrectItem;
			this.RodPoorQuality = sourceOrderLine.RodPoorQuality;
			this.RodDeleted = sourceOrderLine.RodDeleted;
			this.RodNotes = sourceOrderLine.RodNotes;
			this.PtrId = sourceOrderLine.PtrId;
			this.RodLineNo = orderLineNumber;
			this.AccId = accountId;

			// The same certificate rule as for a split line applies: an empty list leaves the flag
			// unchanged, a listed item gets false, and any other item gets null.
			if (CertificateRequiredvivIds.Any())
			{
				this.RodCertificateReceived = CertificateRequiredvivIds.Contains(this.VivId) ? (bool?)false : null;
			}
		}

		/// <summary>
		/// Fills SupplierCurrency, Discount, UnitPrice and SubTotal from the first supplier order's
		/// line for this RodId. Any further supplier orders are ignored. A null or empty
		/// collection, or no matching line, leaves all four values unchanged.
		/// </summary>
		public void CalculateSubTotal(EntityCollection<SupplierOrderEntity> supplierOrders)
		{
			if (supplierOrders != null && supplierOrders.Any())
			{
				// FirstOrDefault cannot return null here because the collection was checked as
				// non-empty above. Where several supplier lines match, only the first one is used.
				var supOrderLine = supplierOrders.FirstOrDefault().SupOrderLines.Where(x => x.RodId == this.RodId).FirstOrDefault();

				if (supOrderLine != null)
				{
					this.SupplierCurrency = supplierOrders.FirstOrDefault().CurId;

					// A missing discount or unit price keeps the value the property already had.
					// It does not reset it to zero.
					if (supOrderLine.RodDiscount.HasValue)
					{
						this.Discount = supOrderLine.RodDiscount.Value;
					}

					if (supOrderLine.SolUnitPrice.HasValue)
					{
						this.UnitPrice = supOrderLine.SolUnitPrice.Value;
					}

					// SubTotal changes only when both a unit price and a number of units are
					// present. Otherwise it keeps its earlier value.
					if (supOrderLine.SolUnitPrice.HasValue && supOrderLine.SolUnits.HasValue)
					{
						if (supOrderLine.RodDiscount.HasValue)
						{
							// The discount is a percentage. For example, a unit price of 10, 3
							// units and a discount of 15 give 10 * 3 * (85 / 100) = 25.5. The
							// arithmetic is decimal, so no binary rounding takes place.
							this.SubTotal = this.UnitPrice * supOrderLine.SolUnits.Value * ((100 - this.Discount) / 100);
						}
						else
						{
							// With no discount on the supplier line, the subtotal is price times
							// units. This applies even if Discount still holds a value from an
							// earlier call.
							this.SubTotal = this.UnitPrice * supOrderLine.SolUnits.Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills a newly added line from the request details. It also creates one supplier order
		/// line per supplier order, each with the requested quantity as units. Enquired quantity
		/// starts equal to requested quantity.
		/// </summary>
		public void SetAddOrderLinesProperties(OrderLineDetails orderLine, string accountId, EntityCollection<SupplierOrderEntity> suppliers, List<string> certificateRequiredVivIds)
		{
			this.VivId = orderLine.VesselInventoryId;
			this.PtrId = orderLine.EquipmentId;
			this.RodQuantityRequested = orderLine.RequestedQuantity;
			this.RodQuantityEnquired = orderLine.RequestedQuantity;
			this.AccId = accountId;

			// A null or empty certificate list leaves RodCertificateReceived unchanged. Otherwise
			// the flag is set to false for a listed item and to null for any other item.
			if (certificateRequiredVivIds != null && certificateRequiredVivIds.Any())
			{
				this.RodCertificateReceived = certificateRequiredVivIds.Contains(orderLine.VesselInventoryId) ? (bool?)false : null;
			}

			if (suppliers != null && suppliers.Any())
			{
				foreach (var supplierOrder in suppliers)
				{
					// ByPassAutoAuditing stops the save hook from overwriting the fixed "XFER"
					// user and this timestamp with the current user and time.
					var supOrderLine = new SupOrderLineEntity()
					{
						RspId = supplierOrder.RspId,
						CurId = supplierOrder.CurId,
						CmpId = supplierOrder.CmpId,
						SolUnits = orderLine.RequestedQuantity,
						ByPassAutoAuditing = true,
						SolUpdatedBy = "XFER",
						SolUpdatedOn = DateTime.Now
					};
					// Adding the line to the collection links it to this order line, so its RodId
					// follows this line's key when the graph is saved.
					this.SupOrderLines.Add(supOrderLine);
				}
			}
		}

		/// <summary>
		/// Fills a line of a copied order. Both quantities come from the request entry whose
		/// OrderLineIdentifier matches the source line's RodId. Notes and ROB come from the source
		/// line. Item, equipment and line number come from the caller.
		/// </summary>
		public void SetOrderLinesDetailsForCopyOrder(
			OrderLineEntity orderLine,
			CopyOrderRequest copyOrderRequest,
			string vivId,
			string ptrId,
			int lineNumber,
			bool? certificateRequired)
		{
			// With no matching entry, FirstOrDefault yields the default value of
			// QuantityRequested. Any duplicate entries after the first are ignored.
			this.RodQuantityRequested = copyOrderRequest.OrderLineDetails
						.Where(e => e.OrderLineIdentifier == orderLine.RodId)
						.Select(e => e.QuantityRequested).FirstOrDefault();
			this.RodQuantityEnquired = copyOrderRequest.OrderLineDetails
						.Where(e => e.OrderLineIdentifier == orderLine.RodId)
						.Select(e => e.QuantityRequested).FirstOrDefault();
			this.RodRob = orderLine.RodRob;
			this.RodNotes = orderLine.RodNotes;
			this.VivId = vivId;
			this.PtrId = ptrId;
			this.RodLineNo = lineNumber;
			this.AccId = copyOrderRequest.AccountId;

			// RodCertificateReceived is set to false only when a certificate is required. Null or
			// false leaves the flag as it was.
			if (certificateRequired.HasValue && certificateRequired.Value)
			{
				this.RodCertificateReceived = false;
			}
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static OrderLineEntity()
		{
			// Runs once per type, before any instance exists, so the shared property tables are
			// ready for every constructor.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public OrderLineEntity() : base("OrderLineEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderLineEntity(IEntityFields2 fields) : base("OrderLineEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this OrderLineEntity</param>
		public OrderLineEntity(IValidator validator) : base("OrderLineEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="rodId">PK value for OrderLine which data should be fetched into this OrderLine object</param>
		public OrderLineEntity(System.String rodId) : base("OrderLineEntity")
		{
			InitClassEmpty(null, null);
			// RodId is assigned after the fields exist, because setting it before InitClassEmpty
			// would have no field to write to.
			this.RodId = rodId;
		}

		/// <summary>CTor</summary>
		/// <param name="rodId">PK value for OrderLine which data should be fetched into this OrderLine object</param>
		/// <param name="validator">The custom validator object for this OrderLineEntity</param>
		public OrderLineEntity(System.String rodId, IValidator validator) : base("OrderLineEntity")
		{
			InitClassEmpty(validator, null);
			this.RodId = rodId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderLineEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization these members are not in the stream, so the base class
			// restores them. Only the other modes read them back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pPMLandingFormItems = (EntityCollection<PPMLandingFormItemEntity>)info.GetValue("_pPMLandingFormItems", typeof(EntityCollection<PPMLandingFormItemEntity>));
				_supOrderLines = (EntityCollection<SupOrderLineEntity>)info.GetValue("_supOrderLines", typeof(EntityCollection<SupOrderLineEntity>));
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// Event handlers are not serialized, so each restored related entity gets its
					// AfterSave handler attached again.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookupDamagedGoodRejectReason = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupDamagedGoodRejectReason", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookupDamagedGoodRejectReason!=null)
				{
					_ppmAttributeLookupDamagedGoodRejectReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookupIncorrectItemRejectReason = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupIncorrectItemRejectReason", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookupIncorrectItemRejectReason!=null)
				{
					_ppmAttributeLookupIncorrectItemRejectReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmlandingFormDetailDamagedGoodLandingItem = (PPMLandingFormDetailEntity)info.GetValue("_ppmlandingFormDetailDamagedGoodLandingItem", typeof(PPMLandingFormDetailEntity));
				if(_ppmlandingFormDetailDamagedGoodLandingItem!=null)
				{
					_ppmlandingFormDetailDamagedGoodLandingItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmlandingFormDetailIncorrectLandingItem = (PPMLandingFormDetailEntity)info.GetValue("_ppmlandingFormDetailIncorrectLandingItem", typeof(PPMLandingFormDetailEntity));
				if(_ppmlandingFormDetailIncorrectLandingItem!=null)
				{
					_ppmlandingFormDetailIncorrectLandingItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_orderDelivery = (OrderDeliveryEntity)info.GetValue("_orderDelivery", typeof(OrderDeliveryEntity));
				if(_orderDelivery!=null)
				{
					_orderDelivery.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchorder = (PurchorderEntity)info.GetValue("_purchorder", typeof(PurchorderEntity));
				if(_purchorder!=null)
				{
					_purchorder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_orderLineSplitInfo = (OrderLineSplitInfoEntity)info.GetValue("_orderLineSplitInfo", typeof(OrderLineSplitInfoEntity));
				if(_orderLineSplitInfo!=null)
				{
					_orderLineSplitInfo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Deserialization fix-up runs last, once every member above has been restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((OrderLineFieldIndex)fieldIndex)
			{
				case OrderLineFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				// CoyId and OrdOrderNo together form the key of the purchase order. A change to
				// either one drops the Purchorder reference.
				case OrderLineFieldIndex.CoyId:
					DesetupSyncPurchorder(true, false);
					break;
				case OrderLineFieldIndex.MlaIdDamagedGoodRejectLanding:
					DesetupSyncPpmAttributeLookupDamagedGoodRejectReason(true, false);
					break;
				case OrderLineFieldIndex.MlaIdIncorrectItemRejectLanding:
					DesetupSyncPpmAttributeLookupIncorrectItemRejectReason(true, false);
					break;
				case OrderLineFieldIndex.OdvId:
					DesetupSyncOrderDelivery(true, false);
					break;
				case OrderLineFieldIndex.OrdOrderNo:
					DesetupSyncPurchorder(true, false);
					break;
				case OrderLineFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case OrderLineFieldIndex.RodDamagedGoodsLfdId:
					DesetupSyncPpmlandingFormDetailDamagedGoodLandingItem(true, false);
					break;
				case OrderLineFieldIndex.RodIncorrectItemsLfdId:
					DesetupSyncPpmlandingFormDetailIncorrectLandingItem(true, false);
					break;
				case OrderLineFieldIndex.VivId:
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "PpmAttributeLookupDamagedGoodRejectReason":
					this.PpmAttributeLookupDamagedGoodRejectReason = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookupIncorrectItemRejectReason":
					this.PpmAttributeLookupIncorrectItemRejectReason = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmlandingFormDetailDamagedGoodLandingItem":
					this.PpmlandingFormDetailDamagedGoodLandingItem = (PPMLandingFormDetailEntity)entity;
					break;
				case "PpmlandingFormDetailIncorrectLandingItem":
					this.PpmlandingFormDetailIncorrectLandingItem = (PPMLandingFormDetailEntity)entity;
					break;
				case "OrderDelivery":
					this.OrderDelivery = (OrderDeliveryEntity)entity;
					break;
				case "Purchorder":
					this.Purchorder = (PurchorderEntity)entity;
					break;
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "PPMLandingFormItems":
					this.PPMLandingFormItems.Add((PPMLandingFormItemEntity)entity);
					break;
				case "SupOrderLines":
					this.SupOrderLines.Add((SupOrderLineEntity)entity);
					break;
				case "OrderLineSplitInfo":
					this.OrderLineSplitInfo = (OrderLineSplitInfoEntity)entity;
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
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "PpmAttributeLookupDamagedGoodRejectReason":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdDamagedGoodRejectLanding);
					break;
				case "PpmAttributeLookupIncorrectItemRejectReason":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdIncorrectItemRejectLanding);
					break;
				case "PpmlandingFormDetailDamagedGoodLandingItem":
					toReturn.Add(Relations.PPMLandingFormDetailEntityUsingRodDamagedGoodsLfdId);
					break;
				case "PpmlandingFormDetailIncorrectLandingItem":
					toReturn.Add(Relations.PPMLandingFormDetailEntityUsingRodIncorrectItemsLfdId);
					break;
				case "OrderDelivery":
					toReturn.Add(Relations.OrderDeliveryEntityUsingOdvId);
					break;
				// The purchase order relation uses two fields, so this relation compares both
				// CoyId and OrdOrderNo.
				case "Purchorder":
					toReturn.Add(Relations.PurchorderEntityUsingCoyIdOrdOrderNo);
					break;
				case "VesInventory":
					toReturn.Add(Relations.VesInventoryEntityUsingVivId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "PPMLandingFormItems":
					toReturn.Add(Relations.PPMLandingFormItemEntityUsingRodIdOrderLine);
					break;
				case "SupOrderLines":
					toReturn.Add(Relations.SupOrderLineEntityUsingRodId);
					break;
				case "OrderLineSplitInfo":
					toReturn.Add(Relations.OrderLineSplitInfoEntityUsingRodId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		/// <returns>true if the relation is one way / single sided</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays at zero and the answer
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored without error.
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "PpmAttributeLookupDamagedGoodRejectReason":
					SetupSyncPpmAttributeLookupDamagedGoodRejectReason(relatedEntity);
					break;
				case "PpmAttributeLookupIncorrectItemRejectReason":
					SetupSyncPpmAttributeLookupIncorrectItemRejectReason(relatedEntity);
					break;
				case "PpmlandingFormDetailDamagedGoodLandingItem":
					SetupSyncPpmlandingFormDetailDamagedGoodLandingItem(relatedEntity);
					break;
				case "PpmlandingFormDetailIncorrectLandingItem":
					SetupSyncPpmlandingFormDetailIncorrectLandingItem(relatedEntity);
					break;
				case "OrderDelivery":
					SetupSyncOrderDelivery(relatedEntity);
					break;
				case "Purchorder":
					SetupSyncPurchorder(relatedEntity);
					break;
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "PPMLandingFormItems":
					this.PPMLandingFormItems.Add((PPMLandingFormItemEntity)relatedEntity);
					break;
				case "SupOrderLines":
					this.SupOrderLines.Add((SupOrderLineEntity)relatedEntity);
					break;
				case "OrderLineSplitInfo":
					SetupSyncOrderLineSplitInfo(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "PpmAttributeLookupDamagedGoodRejectReason":
					DesetupSyncPpmAttributeLookupDamagedGoodRejectReason(false, true);
					break;
				case "PpmAttributeLookupIncorrectItemRejectReason":
					DesetupSyncPpmAttributeLookupIncorrectItemRejectReason(false, true);
					break;
				case "PpmlandingFormDetailDamagedGoodLandingItem":
					DesetupSyncPpmlandingFormDetailDamagedGoodLandingItem(false, true);
					break;
				case "PpmlandingFormDetailIncorrectLandingItem":
					DesetupSyncPpmlandingFormDetailIncorrectLandingItem(false, true);
					break;
				case "OrderDelivery":
					DesetupSyncOrderDelivery(false, true);
					break;
				case "Purchorder":
					DesetupSyncPurchorder(false, true);
					break;
				case "VesInventory":
					DesetupSyncVesInventory(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "PPMLandingFormItems":
					this.PerformRelatedEntityRemoval(this.PPMLandingFormItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SupOrderLines":
					this.PerformRelatedEntityRemoval(this.SupOrderLines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderLineSplitInfo":
					DesetupSyncOrderLineSplitInfo(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_orderLineSplitInfo!=null)
			{
				toReturn.Add(_orderLineSplitInfo);
			}
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_ppmAttributeLookupDamagedGoodRejectReason!=null)
			{
				toReturn.Add(_ppmAttributeLookupDamagedGoodRejectReason);
			}
			if(_ppmAttributeLookupIncorrectItemRejectReason!=null)
			{
				toReturn.Add(_ppmAttributeLookupIncorrectItemRejectReason);
			}
			if(_ppmlandingFormDetailDamagedGoodLandingItem!=null)
			{
				toReturn.Add(_ppmlandingFormDetailDamagedGoodLandingItem);
			}
			if(_ppmlandingFormDetailIncorrectLandingItem!=null)
			{
				toReturn.Add(_ppmlandingFormDetailIncorrectLandingItem);
			}
			if(_orderDelivery!=null)
			{
				toReturn.Add(_orderDelivery);
			}
			if(_purchorder!=null)
			{
				toReturn.Add(_purchorder);
			}
			if(_vesInventory!=null)
			{
				toReturn.Add(_vesInventory);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PPMLandingFormItems);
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
				// Empty collections and every reference of an entity marked for deletion are
				// written as null. This keeps the stream smaller and stops removed graphs from
				// being carried along.
				info.AddValue("_pPMLandingFormItems", ((_pPMLandingFormItems!=null) && (_pPMLandingFormItems.Count>0) && !this.MarkedForDeletion)?_pPMLandingFormItems:null);
				info.AddValue("_supOrderLines", ((_supOrderLines!=null) && (_supOrderLines.Count>0) && !this.MarkedForDeletion)?_supOrderLines:null);
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_ppmAttributeLookupDamagedGoodRejectReason", (!this.MarkedForDeletion?_ppmAttributeLookupDamagedGoodRejectReason:null));
				info.AddValue("_ppmAttributeLookupIncorrectItemRejectReason", (!this.MarkedForDeletion?_ppmAttributeLookupIncorrectItemRejectReason:null));
				info.AddValue("_ppmlandingFormDetailDamagedGoodLandingItem", (!this.MarkedForDeletion?_ppmlandingFormDetailDamagedGoodLandingItem:null));
				info.AddValue("_ppmlandingFormDetailIncorrectLandingItem", (!this.MarkedForDeletion?_ppmlandingFormDetailIncorrectLandingItem:null));
				info.AddValue("_orderDelivery", (!this.MarkedForDeletion?_orderDelivery:null));
				info.AddValue("_purchorder", (!this.MarkedForDeletion?_purchorder:null));
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_orderLineSplitInfo", (!this.MarkedForDeletion?_orderLineSplitInfo:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OrderLineRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PPMLandingFormItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormItemFields.RodIdOrderLine, null, ComparisonOperator.Equal, this.RodId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'SupOrderLine' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupOrderLines()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupOrderLineFields.RodId, null, ComparisonOperator.Equal, this.RodId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AccountMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupDamagedGoodRejectReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdDamagedGoodRejectLanding));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupIncorrectItemRejectReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdIncorrectItemRejectLanding));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PPMLandingFormDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormDetailDamagedGoodLandingItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormDetailFields.LfdId, null, ComparisonOperator.Equal, this.RodDamagedGoodsLfdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PPMLandingFormDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmlandingFormDetailIncorrectLandingItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormDetailFields.LfdId, null, ComparisonOperator.Equal, this.RodIncorrectItemsLfdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'OrderDelivery' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDelivery()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDeliveryFields.OdvId, null, ComparisonOperator.Equal, this.OdvId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Purchorder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesInventory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vesparticular' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'OrderLineSplitInfo' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderLineSplitInfo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderLineSplitInfoFields.RodId, null, ComparisonOperator.Equal, this.RodId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderLineEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued first. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must use this same order, or the collections are
			// assigned to the wrong fields.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null collections are queued too, which keeps every position in the queue fixed.
			collectionsQueue.Enqueue(this._pPMLandingFormItems);
			collectionsQueue.Enqueue(this._supOrderLines);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Items are dequeued in the order they were enqueued: landing form items first, then
			// supplier order lines.
			this._pPMLandingFormItems = (EntityCollection<PPMLandingFormItemEntity>) collectionsQueue.Dequeue();
			this._supOrderLines = (EntityCollection<SupOrderLineEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even when it is empty.
			toReturn |=(this._pPMLandingFormItems != null);
			toReturn |=(this._supOrderLines != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue decides whether its position gets a new empty collection
			// or null. The flags follow the same order as the collections.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMLandingFormItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SupOrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupOrderLineEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("PpmAttributeLookupDamagedGoodRejectReason", _ppmAttributeLookupDamagedGoodRejectReason);
			toReturn.Add("PpmAttributeLookupIncorrectItemRejectReason", _ppmAttributeLookupIncorrectItemRejectReason);
			toReturn.Add("PpmlandingFormDetailDamagedGoodLandingItem", _ppmlandingFormDetailDamagedGoodLandingItem);
			toReturn.Add("PpmlandingFormDetailIncorrectLandingItem", _ppmlandingFormDetailIncorrectLandingItem);
			toReturn.Add("OrderDelivery", _orderDelivery);
			toReturn.Add("Purchorder", _purchorder);
			toReturn.Add("VesInventory", _vesInventory);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("PPMLandingFormItems", _pPMLandingFormItems);
			toReturn.Add("SupOrderLines", _supOrderLines);
			toReturn.Add("OrderLineSplitInfo", _orderLineSplitInfo);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field name gets its own empty table. Lookups by any field name therefore find
			// an entry, and none of them fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdDamagedGoodRejectLanding", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdIncorrectItemRejectLanding", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OdvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdNtccode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodAmosDeptNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodAmosdname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodCertificateReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodClsequipId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodDamagedGoodRejectLandingRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodDamagedGoodsLfdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodDamagedQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodDamagedQuantityRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodDateReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodIncorrectItem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodIncorrectItemRejectLandingRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodIncorrectItemsLfdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodItemDamaged", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodLineNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodManType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodPackingQuality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodPartsUsedQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodPoorQuality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodPortReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodQuantityCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodQuantityEnquired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodQuantityOrdered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodQuantityReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodQuantityRequested", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodSerialNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodSupplierContacted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RodUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "OrderLines" name tells the account entity which of its collections to remove
			// this line from when signalling.
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticOrderLineRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "OrderLines", resetFKFields, new int[] { (int)OrderLineFieldIndex.AccId } );
			_accountMaster = null;
		}

		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link is removed,
			// with signalling and a reset of the foreign key, before the new one is set up.
			if(_accountMaster!=relatedEntity)
			{
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticOrderLineRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property changes of the related account are handled. The switch only takes the
			// default branch.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookupDamagedGoodRejectReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupDamagedGoodRejectReason(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupDamagedGoodRejectReason, new PropertyChangedEventHandler( OnPpmAttributeLookupDamagedGoodRejectReasonPropertyChanged ), "PpmAttributeLookupDamagedGoodRejectReason", StaticOrderLineRelations.PpmAttributeLookupEntityUsingMlaIdDamagedGoodRejectLandingStatic, true, signalRelatedEntity, "OrderLinesDamagedGoodRejectReason", resetFKFields, new int[] { (int)OrderLineFieldIndex.MlaIdDamagedGoodRejectLanding } );
			_ppmAttributeLookupDamagedGoodRejectReason = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookupDamagedGoodRejectReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupDamagedGoodRejectReason(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupDamagedGoodRejectReason!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookupDamagedGoodRejectReason(true, true);
				_ppmAttributeLookupDamagedGoodRejectReason = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookupDamagedGoodRejectReason, new PropertyChangedEventHandler( OnPpmAttributeLookupDamagedGoodRejectReasonPropertyChanged ), "PpmAttributeLookupDamagedGoodRejectReason", StaticOrderLineRelations.PpmAttributeLookupEntityUsingMlaIdDamagedGoodRejectLandingStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmAttributeLookupDamagedGoodRejectReasonPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookupIncorrectItemRejectReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupIncorrectItemRejectReason(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupIncorrectItemRejectReason, new PropertyChangedEventHandler( OnPpmAttributeLookupIncorrectItemRejectReasonPropertyChanged ), "PpmAttributeLookupIncorrectItemRejectReason", StaticOrderLineRelations.PpmAttributeLookupEntityUsingMlaIdIncorrectItemRejectLandingStatic, true, signalRelatedEntity, "OrderLinesIncorrectItemRejectReason", resetFKFields, new int[] { (int)OrderLineFieldIndex.MlaIdIncorrectItemRejectLanding } );
			_ppmAttributeLookupIncorrectItemRejectReason = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookupIncorrectItemRejectReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupIncorrectItemRejectReason(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupIncorrectItemRejectReason!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookupIncorrectItemRejectReason(true, true);
				_ppmAttributeLookupIncorrectItemRejectReason = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookupIncorrectItemRejectReason, new PropertyChangedEventHandler( OnPpmAttributeLookupIncorrectItemRejectReasonPropertyChanged ), "PpmAttributeLookupIncorrectItemRejectReason", StaticOrderLineRelations.PpmAttributeLookupEntityUsingMlaIdIncorrectItemRejectLandingStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmAttributeLookupIncorrectItemRejectReasonPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmlandingFormDetailDamagedGoodLandingItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmlandingFormDetailDamagedGoodLandingItem(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmlandingFormDetailDamagedGoodLandingItem, new PropertyChangedEventHandler( OnPpmlandingFormDetailDamagedGoodLandingItemPropertyChanged ), "PpmlandingFormDetailDamagedGoodLandingItem", StaticOrderLineRelations.PPMLandingFormDetailEntityUsingRodDamagedGoodsLfdIdStatic, true, signalRelatedEntity, "OrderLinesDamagedGoodLandingItem", resetFKFields, new int[] { (int)OrderLineFieldIndex.RodDamagedGoodsLfdId } );
			_ppmlandingFormDetailDamagedGoodLandingItem = null;
		}

		/// <summary> setups the sync logic for member _ppmlandingFormDetailDamagedGoodLandingItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmlandingFormDetailDamagedGoodLandingItem(IEntityCore relatedEntity)
		{
			if(_ppmlandingFormDetailDamagedGoodLandingItem!=relatedEntity)
			{
				DesetupSyncPpmlandingFormDetailDamagedGoodLandingItem(true, true);
				_ppmlandingFormDetailDamagedGoodLandingItem = (PPMLandingFormDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmlandingFormDetailDamagedGoodLandingItem, new PropertyChangedEventHandler( OnPpmlandingFormDetailDamagedGoodLandingItemPropertyChanged ), "PpmlandingFormDetailDamagedGoodLandingItem", StaticOrderLineRelations.PPMLandingFormDetailEntityUsingRodDamagedGoodsLfdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmlandingFormDetailDamagedGoodLandingItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmlandingFormDetailIncorrectLandingItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmlandingFormDetailIncorrectLandingItem(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmlandingFormDetailIncorrectLandingItem, new PropertyChangedEventHandler( OnPpmlandingFormDetailIncorrectLandingItemPropertyChanged ), "PpmlandingFormDetailIncorrectLandingItem", StaticOrderLineRelations.PPMLandingFormDetailEntityUsingRodIncorrectItemsLfdIdStatic, true, signalRelatedEntity, "OrderLinesIncorrectLandingItem", resetFKFields, new int[] { (int)OrderLineFieldIndex.RodIncorrectItemsLfdId } );
			_ppmlandingFormDetailIncorrectLandingItem = null;
		}

		/// <summary> setups the sync logic for member _ppmlandingFormDetailIncorrectLandingItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmlandingFormDetailIncorrectLandingItem(IEntityCore relatedEntity)
		{
			if(_ppmlandingFormDetailIncorrectLandingItem!=relatedEntity)
			{
				DesetupSyncPpmlandingFormDetailIncorrectLandingItem(true, true);
				_ppmlandingFormDetailIncorrectLandingItem = (PPMLandingFormDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmlandingFormDetailIncorrectLandingItem, new PropertyChangedEventHandler( OnPpmlandingFormDetailIncorrectLandingItemPropertyChanged ), "PpmlandingFormDetailIncorrectLandingItem", StaticOrderLineRelations.PPMLandingFormDetailEntityUsingRodIncorrectItemsLfdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmlandingFormDetailIncorrectLandingItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _orderDelivery</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderDelivery(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _orderDelivery, new PropertyChangedEventHandler( OnOrderDeliveryPropertyChanged ), "OrderDelivery", StaticOrderLineRelations.OrderDeliveryEntityUsingOdvIdStatic, true, signalRelatedEntity, "OrderLines", resetFKFields, new int[] { (int)OrderLineFieldIndex.OdvId } );
			_orderDelivery = null;
		}

		/// <summary> setups the sync logic for member _orderDelivery</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderDelivery(IEntityCore relatedEntity)
		{
			if(_orderDelivery!=relatedEntity)
			{
				DesetupSyncOrderDelivery(true, true);
				_orderDelivery = (OrderDeliveryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _orderDelivery, new PropertyChangedEventHandler( OnOrderDeliveryPropertyChanged ), "OrderDelivery", StaticOrderLineRelations.OrderDeliveryEntityUsingOdvIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnOrderDeliveryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _purchorder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchorder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Both CoyId and OrdOrderNo are listed, so resetting the foreign key clears both parts
			// of the composite key.
			this.PerformDesetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", StaticOrderLineRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, signalRelatedEntity, "OrderLines", resetFKFields, new int[] { (int)OrderLineFieldIndex.CoyId, (int)OrderLineFieldIndex.OrdOrderNo } );
			_purchorder = null;
		}

		/// <summary> setups the sync logic for member _purchorder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchorder(IEntityCore relatedEntity)
		{
			if(_purchorder!=relatedEntity)
			{
				DesetupSyncPurchorder(true, true);
				_purchorder = (PurchorderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", StaticOrderLineRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPurchorderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesInventory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", StaticOrderLineRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "OrderLines", resetFKFields, new int[] { (int)OrderLineFieldIndex.VivId } );
			_vesInventory = null;
		}

		/// <summary> setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			if(_vesInventory!=relatedEntity)
			{
				DesetupSyncVesInventory(true, true);
				_vesInventory = (VesInventoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", StaticOrderLineRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesInventoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticOrderLineRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "OrderLines", resetFKFields, new int[] { (int)OrderLineFieldIndex.PtrId } );
			_vesparticular = null;
		}

		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticOrderLineRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _orderLineSplitInfo</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderLineSplitInfo(bool signalRelatedEntity, bool resetFKFields)
		{
			// The split info holds this line's key, not the other way round. That is why the
			// direction flag is false and this line's RodId is never reset here, even when
			// resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _orderLineSplitInfo, new PropertyChangedEventHandler( OnOrderLineSplitInfoPropertyChanged ), "OrderLineSplitInfo", StaticOrderLineRelations.OrderLineSplitInfoEntityUsingRodIdStatic, false, signalRelatedEntity, "OrderLine", false, new int[] { (int)OrderLineFieldIndex.RodId } );
			_orderLineSplitInfo = null;
		}

		/// <summary> setups the sync logic for member _orderLineSplitInfo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderLineSplitInfo(IEntityCore relatedEntity)
		{
			if(_orderLineSplitInfo!=relatedEntity)
			{
				// Removing the old split info signals it, so it no longer points at this line.
				DesetupSyncOrderLineSplitInfo(true, true);
				_orderLineSplitInfo = (OrderLineSplitInfoEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _orderLineSplitInfo, new PropertyChangedEventHandler( OnOrderLineSplitInfoPropertyChanged ), "OrderLineSplitInfo", StaticOrderLineRelations.OrderLineSplitInfoEntityUsingRodIdStatic, false, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnOrderLineSplitInfoPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderLineEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The steps run in this order: initializing hook, fields, validator, members,
			// initialized hook. Members and hooks can rely on the fields already existing.
			OnInitializing();
			// Fields passed in by the caller are used as they are. Otherwise a fresh set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static OrderLineRelations Relations
		{
			// Every access builds a new relations object. Callers that use it repeatedly can keep
			// it in a variable.
			get	{ return new OrderLineRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PPMLandingFormItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormItems
		{
			// 1421 is this entity's own type value, as returned by LLBLGenProEntityTypeValue. The
			// second number is the type value of the related entity.
			get	{ return new PrefetchPathElement2( new EntityCollection<PPMLandingFormItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, 0, null, null, null, null, "PPMLandingFormItems", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SupOrderLine' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSupOrderLines
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<SupOrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SupOrderLineEntityFactory))), (IEntityRelation)GetRelationsForField("SupOrderLines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupOrderLineEntity, 0, null, null, null, null, "SupOrderLines", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupDamagedGoodRejectReason
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookupDamagedGoodRejectReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupDamagedGoodRejectReason", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupIncorrectItemRejectReason
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookupIncorrectItemRejectReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupIncorrectItemRejectReason", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PPMLandingFormDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormDetailDamagedGoodLandingItem
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormDetailDamagedGoodLandingItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PpmlandingFormDetailDamagedGoodLandingItem", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PPMLandingFormDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmlandingFormDetailIncorrectLandingItem
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormDetailIncorrectLandingItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PpmlandingFormDetailIncorrectLandingItem", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderDelivery' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderDelivery
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderDeliveryEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDelivery")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, 0, null, null, null, null, "OrderDelivery", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Purchorder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchorder
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))), (IEntityRelation)GetRelationsForField("Purchorder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInventory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vesparticular' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderLineSplitInfo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderLineSplitInfo
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderLineSplitInfoEntityFactory))), (IEntityRelation)GetRelationsForField("OrderLineSplitInfo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineSplitInfoEntity, 0, null, null, null, null, "OrderLineSplitInfo", RelationType.OneToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AccId property of the Entity OrderLine</summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.AccId, true); }
			set	{ SetValue((int)OrderLineFieldIndex.AccId, value); }
		}

		/// <summary> The CoyId property of the Entity OrderLine</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.CoyId, true); }
			set	{ SetValue((int)OrderLineFieldIndex.CoyId, value); }
		}

		/// <summary> The LidId property of the Entity OrderLine</summary>
		public virtual System.String LidId
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.LidId, true); }
			set	{ SetValue((int)OrderLineFieldIndex.LidId, value); }
		}

		/// <summary> The MlaIdDamagedGoodRejectLanding property of the Entity OrderLine</summary>
		public virtual System.String MlaIdDamagedGoodRejectLanding
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.MlaIdDamagedGoodRejectLanding, true); }
			set	{ SetValue((int)OrderLineFieldIndex.MlaIdDamagedGoodRejectLanding, value); }
		}

		/// <summary> The MlaIdIncorrectItemRejectLanding property of the Entity OrderLine</summary>
		public virtual System.String MlaIdIncorrectItemRejectLanding
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.MlaIdIncorrectItemRejectLanding, true); }
			set	{ SetValue((int)OrderLineFieldIndex.MlaIdIncorrectItemRejectLanding, value); }
		}

		/// <summary> The OdvId property of the Entity OrderLine</summary>
		public virtual System.String OdvId
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.OdvId, true); }
			set	{ SetValue((int)OrderLineFieldIndex.OdvId, value); }
		}

		/// <summary> The OrdNtccode property of the Entity OrderLine</summary>
		public virtual System.String OrdNtccode
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.OrdNtccode, true); }
			set	{ SetValue((int)OrderLineFieldIndex.OrdNtccode, value); }
		}

		/// <summary> The OrdOrderNo property of the Entity OrderLine</summary>
		public virtual System.String OrdOrderNo
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)OrderLineFieldIndex.OrdOrderNo, value); }
		}

		/// <summary> The PtrId property of the Entity OrderLine</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.PtrId, true); }
			set	{ SetValue((int)OrderLineFieldIndex.PtrId, value); }
		}

		/// <summary> The RodAmosDeptNo property of the Entity OrderLine</summary>
		public virtual Nullable<System.Int32> RodAmosDeptNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderLineFieldIndex.RodAmosDeptNo, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodAmosDeptNo, value); }
		}

		/// <summary> The RodAmosdname property of the Entity OrderLine</summary>
		public virtual System.String RodAmosdname
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodAmosdname, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodAmosdname, value); }
		}

		/// <summary> The RodCertificateReceived property of the Entity OrderLine</summary>
		public virtual Nullable<System.Boolean> RodCertificateReceived
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OrderLineFieldIndex.RodCertificateReceived, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodCertificateReceived, value); }
		}

		/// <summary> The RodClsequipId property of the Entity OrderLine</summary>
		public virtual System.String RodClsequipId
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodClsequipId, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodClsequipId, value); }
		}

		/// <summary> The RodDamagedGoodRejectLandingRemark property of the Entity OrderLine</summary>
		public virtual System.String RodDamagedGoodRejectLandingRemark
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodDamagedGoodRejectLandingRemark, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodDamagedGoodRejectLandingRemark, value); }
		}

		/// <summary> The RodDamagedGoodsLfdId property of the Entity OrderLine</summary>
		public virtual System.String RodDamagedGoodsLfdId
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodDamagedGoodsLfdId, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodDamagedGoodsLfdId, value); }
		}

		/// <summary> The RodDamagedQuantity property of the Entity OrderLine</summary>
		public virtual Nullable<System.Int32> RodDamagedQuantity
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderLineFieldIndex.RodDamagedQuantity, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodDamagedQuantity, value); }
		}

		/// <summary> The RodDamagedQuantityRemarks property of the Entity OrderLine</summary>
		public virtual System.String RodDamagedQuantityRemarks
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodDamagedQuantityRemarks, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodDamagedQuantityRemarks, value); }
		}

		/// <summary> The RodDateReceived property of the Entity OrderLine</summary>
		public virtual Nullable<System.DateTime> RodDateReceived
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OrderLineFieldIndex.RodDateReceived, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodDateReceived, value); }
		}

		/// <summary> The RodDeleted property of the Entity OrderLine</summary>
		public virtual System.Byte RodDeleted
		{
			// RodDeleted is a byte flag. The split code sets 0 for a line that is not deleted.
			get { return (System.Byte)GetValue((int)OrderLineFieldIndex.RodDeleted, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodDeleted, value); }
		}

		/// <summary> The RodId property of the Entity OrderLine</summary>
		public virtual System.String RodId
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodId, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodId, value); }
		}

		/// <summary> The RodIncorrectItem property of the Entity OrderLine</summary>
		public virtual System.Byte RodIncorrectItem
		{
			get { return (System.Byte)GetValue((int)OrderLineFieldIndex.RodIncorrectItem, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodIncorrectItem, value); }
		}

		/// <summary> The RodIncorrectItemRejectLandingRemark property of the Entity OrderLine</summary>
		public virtual System.String RodIncorrectItemRejectLandingRemark
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodIncorrectItemRejectLandingRemark, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodIncorrectItemRejectLandingRemark, value); }
		}

		/// <summary> The RodIncorrectItemsLfdId property of the Entity OrderLine</summary>
		public virtual System.String RodIncorrectItemsLfdId
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodIncorrectItemsLfdId, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodIncorrectItemsLfdId, value); }
		}

		/// <summary> The RodItemDamaged property of the Entity OrderLine</summary>
		public virtual Nullable<System.Boolean> RodItemDamaged
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OrderLineFieldIndex.RodItemDamaged, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodItemDamaged, value); }
		}

		/// <summary> The RodLineNo property of the Entity OrderLine</summary>
		public virtual System.Int32 RodLineNo
		{
			get { return (System.Int32)GetValue((int)OrderLineFieldIndex.RodLineNo, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodLineNo, value); }
		}

		/// <summary> The RodManType property of the Entity OrderLine</summary>
		public virtual System.String RodManType
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodManType, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodManType, value); }
		}

		/// <summary> The RodNotes property of the Entity OrderLine</summary>
		public virtual System.String RodNotes
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodNotes, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodNotes, value); }
		}

		/// <summary> The RodPackingQuality property of the Entity OrderLine</summary>
		public virtual Nullable<System.Int32> RodPackingQuality
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderLineFieldIndex.RodPackingQuality, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodPackingQuality, value); }
		}

		/// <summary> The RodPartsUsedQty property of the Entity OrderLine</summary>
		public virtual Nullable<System.Int32> RodPartsUsedQty
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderLineFieldIndex.RodPartsUsedQty, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodPartsUsedQty, value); }
		}

		/// <summary> The RodPoorQuality property of the Entity OrderLine</summary>
		public virtual System.Byte RodPoorQuality
		{
			get { return (System.Byte)GetValue((int)OrderLineFieldIndex.RodPoorQuality, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodPoorQuality, value); }
		}

		/// <summary> The RodPortReceived property of the Entity OrderLine</summary>
		public virtual System.String RodPortReceived
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodPortReceived, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodPortReceived, value); }
		}

		/// <summary> The RodQuantityCancelled property of the Entity OrderLine</summary>
		public virtual Nullable<System.Int32> RodQuantityCancelled
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderLineFieldIndex.RodQuantityCancelled, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodQuantityCancelled, value); }
		}

		/// <summary> The RodQuantityEnquired property of the Entity OrderLine</summary>
		public virtual Nullable<System.Int32> RodQuantityEnquired
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderLineFieldIndex.RodQuantityEnquired, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodQuantityEnquired, value); }
		}

		/// <summary> The RodQuantityOrdered property of the Entity OrderLine</summary>
		public virtual Nullable<System.Int32> RodQuantityOrdered
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderLineFieldIndex.RodQuantityOrdered, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodQuantityOrdered, value); }
		}

		/// <summary> The RodQuantityReceived property of the Entity OrderLine</summary>
		public virtual Nullable<System.Int32> RodQuantityReceived
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderLineFieldIndex.RodQuantityReceived, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodQuantityReceived, value); }
		}

		/// <summary> The RodQuantityRequested property of the Entity OrderLine</summary>
		public virtual Nullable<System.Int32> RodQuantityRequested
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderLineFieldIndex.RodQuantityRequested, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodQuantityRequested, value); }
		}

		/// <summary> The RodRob property of the Entity OrderLine</summary>
		public virtual Nullable<System.Int32> RodRob
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderLineFieldIndex.RodRob, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodRob, value); }
		}

		/// <summary> The RodSerialNumber property of the Entity OrderLine</summary>
		public virtual System.String RodSerialNumber
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodSerialNumber, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodSerialNumber, value); }
		}

		/// <summary> The RodStatus property of the Entity OrderLine</summary>
		public virtual System.String RodStatus
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodStatus, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodStatus, value); }
		}

		/// <summary> The RodSupplierContacted property of the Entity OrderLine</summary>
		public virtual Nullable<System.Boolean> RodSupplierContacted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OrderLineFieldIndex.RodSupplierContacted, false); }
			set	{ SetValue((int)OrderLineFieldIndex.RodSupplierContacted, value); }
		}

		/// <summary> The RodUpdatedBy property of the Entity OrderLine</summary>
		public virtual System.String RodUpdatedBy
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.RodUpdatedBy, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodUpdatedBy, value); }
		}

		/// <summary> The RodUpdatedOn property of the Entity OrderLine</summary>
		public virtual System.DateTime RodUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)OrderLineFieldIndex.RodUpdatedOn, true); }
			set	{ SetValue((int)OrderLineFieldIndex.RodUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity OrderLine</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OrderLineFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OrderLineFieldIndex.Rowguid, value); }
		}

		/// <summary> The VivId property of the Entity OrderLine</summary>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)OrderLineFieldIndex.VivId, true); }
			set	{ SetValue((int)OrderLineFieldIndex.VivId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PPMLandingFormItemEntity))]
		public virtual EntityCollection<PPMLandingFormItemEntity> PPMLandingFormItems
		{
			// The collection is created on first access with this entity as its owner, so entities
			// added to it are linked back through the "OrderLine" navigator.
			get { return GetOrCreateEntityCollection<PPMLandingFormItemEntity, PPMLandingFormItemEntityFactory>("OrderLine", true, false, ref _pPMLandingFormItems);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SupOrderLineEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(SupOrderLineEntity))]
		public virtual EntityCollection<SupOrderLineEntity> SupOrderLines
		{
			get { return GetOrCreateEntityCollection<SupOrderLineEntity, SupOrderLineEntityFactory>("OrderLine", true, false, ref _supOrderLines);	}
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get	{ return _accountMaster; }
			set
			{
				// During deserialization the link is set directly, without notifying the other
				// side, because that side is being restored as well.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// Outside deserialization the navigator helper updates both sides and the
					// foreign key field.
					SetSingleRelatedEntityNavigator(value, "OrderLines", "AccountMaster", _accountMaster, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookupDamagedGoodRejectReason
		{
			get	{ return _ppmAttributeLookupDamagedGoodRejectReason; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookupDamagedGoodRejectReason(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderLinesDamagedGoodRejectReason", "PpmAttributeLookupDamagedGoodRejectReason", _ppmAttributeLookupDamagedGoodRejectReason, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookupIncorrectItemRejectReason
		{
			get	{ return _ppmAttributeLookupIncorrectItemRejectReason; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookupIncorrectItemRejectReason(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderLinesIncorrectItemRejectReason", "PpmAttributeLookupIncorrectItemRejectReason", _ppmAttributeLookupIncorrectItemRejectReason, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PPMLandingFormDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PPMLandingFormDetailEntity PpmlandingFormDetailDamagedGoodLandingItem
		{
			get	{ return _ppmlandingFormDetailDamagedGoodLandingItem; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmlandingFormDetailDamagedGoodLandingItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderLinesDamagedGoodLandingItem", "PpmlandingFormDetailDamagedGoodLandingItem", _ppmlandingFormDetailDamagedGoodLandingItem, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PPMLandingFormDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PPMLandingFormDetailEntity PpmlandingFormDetailIncorrectLandingItem
		{
			get	{ return _ppmlandingFormDetailIncorrectLandingItem; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmlandingFormDetailIncorrectLandingItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderLinesIncorrectLandingItem", "PpmlandingFormDetailIncorrectLandingItem", _ppmlandingFormDetailIncorrectLandingItem, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'OrderDeliveryEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual OrderDeliveryEntity OrderDelivery
		{
			get	{ return _orderDelivery; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrderDelivery(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderLines", "OrderDelivery", _orderDelivery, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PurchorderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PurchorderEntity Purchorder
		{
			get	{ return _purchorder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPurchorder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderLines", "Purchorder", _purchorder, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesInventoryEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get	{ return _vesInventory; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesInventory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderLines", "VesInventory", _vesInventory, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get	{ return _vesparticular; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderLines", "Vesparticular", _vesparticular, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'OrderLineSplitInfoEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual OrderLineSplitInfoEntity OrderLineSplitInfo
		{
			get { return _orderLineSplitInfo; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrderLineSplitInfo(value);
					// During deserialization the split info is also told that this line is its
					// owner, because the one-to-one link is kept on both sides.
					CallSetRelatedEntityDuringDeserialization(value, "OrderLine");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only when a split info was actually removed.
						// Setting null when none is present raises no event.
						bool raisePropertyChanged = (_orderLineSplitInfo !=null);
						DesetupSyncOrderLineSplitInfo(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("OrderLineSplitInfo");
						}
					}
					else
					{
						if(_orderLineSplitInfo!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "OrderLine");
							SetupSyncOrderLineSplitInfo(value);
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This is the entity type value used as the source type in the prefetch paths.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity;}
		}

		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually changes. Setting the same value
		/// again raises no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every rule and records a field error for each non-empty result. It never clears
		/// earlier errors. The entity is valid only when no field has an error, including errors
		/// set elsewhere, for example through SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the field lets bound views pick up the new
					// error.
					this.OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix on every field: CreatedBy and CreatedOn only for new
		/// entities, UpdatedBy and UpdatedOn on every save. A null user id leaves the By fields as
		/// they were. Times use DateTime.Now, which is local time.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service comes from the service locator, so one must be registered before
			// any audited save.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the save keeps whatever audit values the caller set, such as the "XFER"
		/// values on new supplier lines.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Steps run in a fixed order. Audit fields are stamped first, so validation sees the final
		/// values. Validation then stops the save with an exception. Only after that is a key
		/// generated for a new entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// The exception message lists every recorded field error, each on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			if (this.IsNew)
			{
				IEntity2 entity = this;
				// A key is generated only for a new entity whose single primary key field is a
				// string that is still null. A key already set by the caller is kept.
				if (entity.PrimaryKeyFields.Count == 1)
				{
					if (entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null here.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error on a field from outside, for example for a related entity. ValidateThis
		/// counts it as well, so the next save fails until the error is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#region Custom Entity code

		/// <summary>The names of the related members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string AccountMaster = "AccountMaster";
			public static readonly string PpmAttributeLookupDamagedGoodRejectReason = "PpmAttributeLookupDamagedGoodRejectReason";
			public static readonly string PpmAttributeLookupIncorrectItemRejectReason = "PpmAttributeLookupIncorrectItemRejectReason";
			public static readonly string PpmlandingFormDetailDamagedGoodLandingItem = "PpmlandingFormDetailDamagedGoodLandingItem";
			public static readonly string PpmlandingFormDetailIncorrectLandingItem = "PpmlandingFormDetailIncorrectLandingItem";
			public static readonly string OrderDelivery = "OrderDelivery";
			public static readonly string Purchorder = "Purchorder";
			public static readonly string VesInventory = "VesInventory";
			public static readonly string Vesparticular = "Vesparticular";
			public static readonly string PPMLandingFormItems = "PPMLandingFormItems";
			public static readonly string SupOrderLines = "SupOrderLines";
			public static readonly string OrderLineSplitInfo = "OrderLineSplitInfo";
		}

		#endregion
	}
}
