using System;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'ShipPurchOrder'.<br/><br/></summary>
	public partial class PurchorderEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>Gets or sets the OrdNtcid field. </summary>
		public virtual string OrdNtcid
		{
			// Getters for non-nullable or reference types pass true so a null stored value returns
			// the type's default instead of failing the cast. Nullable getters pass false so null
			// comes through unchanged.
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdNtcid, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdNtcid, value); }
		}
		/// <summary>Gets or sets the OrdOrderDate field. </summary>
		public virtual Nullable<System.DateTime> OrdOrderDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PurchorderFieldIndex.OrdOrderDate, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdOrderDate, value); }
		}
		/// <summary>Gets or sets the OrdOrderName field. </summary>
		public virtual string OrdOrderName
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdOrderName, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdOrderName, value); }
		}
		/// <summary>Gets or sets the OrdOrderNo field. </summary>
		public virtual string OrdOrderNo
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdOrderNo, value); }
		}
		/// <summary>Gets or sets the OrdOrderStatus field. </summary>
		public virtual Nullable<PurchaseOrderPriority> OrdOrderStatus
		{
			get { return (Nullable<PurchaseOrderPriority>)GetValue((int)PurchorderFieldIndex.OrdOrderStatus, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdOrderStatus, value); }
		}
		/// <summary>Gets or sets the OrdOriginator field. </summary>
		public virtual string OrdOriginator
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdOriginator, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdOriginator, value); }
		}
		/// <summary>Gets or sets the OrdOwnerAuthorise field. </summary>
		public virtual System.Byte OrdOwnerAuthorise
		{
			// A non-nullable byte. A null stored value reads as 0 because the getter asks for the
			// default.
			get { return (System.Byte)GetValue((int)PurchorderFieldIndex.OrdOwnerAuthorise, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdOwnerAuthorise, value); }
		}
		/// <summary>Gets or sets the OrdPackagingBalance field. </summary>
		public virtual Nullable<System.Decimal> OrdPackagingBalance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdPackagingBalance, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdPackagingBalance, value); }
		}
		/// <summary>Gets or sets the OrdPackagingBalanceProposed field. </summary>
		public virtual Nullable<System.Decimal> OrdPackagingBalanceProposed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdPackagingBalanceProposed, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdPackagingBalanceProposed, value); }
		}
		/// <summary>Gets or sets the OrdPackagingCurr field. </summary>
		public virtual Nullable<System.Decimal> OrdPackagingCurr
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdPackagingCurr, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdPackagingCurr, value); }
		}
		/// <summary>Gets or sets the OrdPieces field. </summary>
		public virtual Nullable<System.Int32> OrdPieces
		{
			get { return (Nullable<System.Int32>)GetValue((int)PurchorderFieldIndex.OrdPieces, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdPieces, value); }
		}
		/// <summary>Gets or sets the OrdPortReceived field. </summary>
		public virtual string OrdPortReceived
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdPortReceived, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdPortReceived, value); }
		}
		/// <summary>Gets or sets the OrdPrevBalance field. </summary>
		public virtual Nullable<System.Decimal> OrdPrevBalance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdPrevBalance, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdPrevBalance, value); }
		}
		/// <summary>Gets or sets the OrdPrevstatus field. </summary>
		public virtual Nullable<PurchaseOrderStatus> OrdPrevstatus
		{
			get { return (Nullable<PurchaseOrderStatus>)GetValue((int)PurchorderFieldIndex.OrdPrevstatus, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdPrevstatus, value); }
		}
		/// <summary>Gets or sets the OrdPriorityJustification field. </summary>
		public virtual string OrdPriorityJustification
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdPriorityJustification, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdPriorityJustification, value); }
		}
		/// <summary>Gets or sets the OrdProjectNo field. </summary>
		public virtual string OrdProjectNo
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdProjectNo, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdProjectNo, value); }
		}
		/// <summary>Gets or sets the OrdQualityAcceptable field. </summary>
		public virtual System.Byte OrdQualityAcceptable
		{
			get { return (System.Byte)GetValue((int)PurchorderFieldIndex.OrdQualityAcceptable, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdQualityAcceptable, value); }
		}
		/// <summary>Gets or sets the OrdRank field. </summary>
		public virtual string OrdRank
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdRank, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdRank, value); }
		}
		/// <summary>Gets or sets the OrdRef field. </summary>
		public virtual string OrdRef
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdRef, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdRef, value); }
		}
		/// <summary>Gets or sets the OrdRequestAdditionalInfo field. </summary>
		public virtual Nullable<System.Boolean> OrdRequestAdditionalInfo
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PurchorderFieldIndex.OrdRequestAdditionalInfo, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdRequestAdditionalInfo, value); }
		}
		/// <summary>Gets or sets the OrdRollingPo field. </summary>
		public virtual Nullable<System.Boolean> OrdRollingPo
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PurchorderFieldIndex.OrdRollingPo, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdRollingPo, value); }
		}
		/// <summary>Gets or sets the OrdSeasonal field. </summary>
		public virtual string OrdSeasonal
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdSeasonal, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdSeasonal, value); }
		}
		/// <summary>Gets or sets the OrdStage field. </summary>
		public virtual Nullable<PurchaseOrderStage> OrdStage
		{
			get { return (Nullable<PurchaseOrderStage>)GetValue((int)PurchorderFieldIndex.OrdStage, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdStage, value); }
		}
		/// <summary>Gets or sets the OrdStatus field. </summary>
		public virtual PurchaseOrderStatus OrdStatus
		{
			// Non-nullable, so a null stored value reads as the enum's zero value. OrdPrevstatus
			// uses the same enum type but is nullable.
			get { return (PurchaseOrderStatus)GetValue((int)PurchorderFieldIndex.OrdStatus, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdStatus, value); }
		}
		/// <summary>Gets or sets the OrdStock field. </summary>
		public virtual Nullable<System.Int32> OrdStock
		{
			get { return (Nullable<System.Int32>)GetValue((int)PurchorderFieldIndex.OrdStock, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdStock, value); }
		}
		/// <summary>Gets or sets the OrdSupReference field. </summary>
		public virtual string OrdSupReference
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdSupReference, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdSupReference, value); }
		}
		/// <summary>Gets or sets the OrdTotalCbm field. </summary>
		public virtual Nullable<System.Decimal> OrdTotalCbm
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdTotalCbm, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdTotalCbm, value); }
		}
		/// <summary>Gets or sets the OrdTracked field. </summary>
		public virtual Nullable<System.Boolean> OrdTracked
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PurchorderFieldIndex.OrdTracked, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdTracked, value); }
		}
		/// <summary>Gets or sets the OrdTransNo field. </summary>
		public virtual Nullable<System.Int32> OrdTransNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PurchorderFieldIndex.OrdTransNo, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdTransNo, value); }
		}
		/// <summary>Gets or sets the OrdType field. </summary>
		public virtual Nullable<PurchaseOrderType> OrdType
		{
			get { return (Nullable<PurchaseOrderType>)GetValue((int)PurchorderFieldIndex.OrdType, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdType, value); }
		}
		/// <summary>Gets or sets the OrdTypeAppCerRec field. </summary>
		public virtual Nullable<System.Boolean> OrdTypeAppCerRec
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PurchorderFieldIndex.OrdTypeAppCerRec, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdTypeAppCerRec, value); }
		}
		/// <summary>Gets or sets the OrdTypeAppCerReq field. </summary>
		public virtual Nullable<System.Boolean> OrdTypeAppCerReq
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PurchorderFieldIndex.OrdTypeAppCerReq, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdTypeAppCerReq, value); }
		}
		/// <summary>Gets or sets the OrdUpdatedBy field. </summary>
		public virtual string OrdUpdatedBy
		{
			// SetAuditFields fills this from the current user. SetCustomAuditFields can then
			// override it with _customUserId.
			get { return (string)GetValue((int)PurchorderFieldIndex.OrdUpdatedBy, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdUpdatedBy, value); }
		}
		/// <summary>Gets or sets the OrdUpdatedOn field. </summary>
		public virtual System.DateTime OrdUpdatedOn
		{
			// Non-nullable. A null stored value reads as DateTime.MinValue. SetAuditFields
			// overwrites this field with the local time.
			get { return (System.DateTime)GetValue((int)PurchorderFieldIndex.OrdUpdatedOn, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdUpdatedOn, value); }
		}
		/// <summary>Gets or sets the OrtalteFenNo field. </summary>
		public virtual string OrtalteFenNo
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.OrtalteFenNo, true); }
			set	{ SetValue((int)PurchorderFieldIndex.OrtalteFenNo, value); }
		}
		/// <summary>Gets or sets the OrdWeight field. </summary>
		public virtual Nullable<System.Decimal> OrdWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PurchorderFieldIndex.OrdWeight, false); }
			set	{ SetValue((int)PurchorderFieldIndex.OrdWeight, value); }
		}
		/// <summary>Gets or sets the PatIdPriorityReason field. </summary>
		public virtual string PatIdPriorityReason
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.PatIdPriorityReason, true); }
			set	{ SetValue((int)PurchorderFieldIndex.PatIdPriorityReason, value); }
		}
		/// <summary>Gets or sets the PaymentTerm field. </summary>
		public virtual Nullable<System.Int32> PaymentTerm
		{
			get { return (Nullable<System.Int32>)GetValue((int)PurchorderFieldIndex.PaymentTerm, false); }
			set	{ SetValue((int)PurchorderFieldIndex.PaymentTerm, value); }
		}
		/// <summary>Gets or sets the PosId field. </summary>
		public virtual string PosId
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.PosId, true); }
			set	{ SetValue((int)PurchorderFieldIndex.PosId, value); }
		}
		/// <summary>Gets or sets the PtrId field. </summary>
		public virtual string PtrId
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.PtrId, true); }
			set	{ SetValue((int)PurchorderFieldIndex.PtrId, value); }
		}
		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			// Non-nullable. A null stored value reads as Guid.Empty.
			get { return (System.Guid)GetValue((int)PurchorderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PurchorderFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets or sets the SptId field. </summary>
		public virtual string SptId
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.SptId, true); }
			set	{ SetValue((int)PurchorderFieldIndex.SptId, value); }
		}
		/// <summary>Gets or sets the VccShortCode field. </summary>
		public virtual string VccShortCode
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.VccShortCode, true); }
			set	{ SetValue((int)PurchorderFieldIndex.VccShortCode, value); }
		}
		/// <summary>Gets or sets the VesId field. </summary>
		public virtual string VesId
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.VesId, true); }
			set	{ SetValue((int)PurchorderFieldIndex.VesId, value); }
		}
		/// <summary>Gets or sets the VlkIdCatalogSource field. </summary>
		public virtual string VlkIdCatalogSource
		{
			get { return (string)GetValue((int)PurchorderFieldIndex.VlkIdCatalogSource, true); }
			set	{ SetValue((int)PurchorderFieldIndex.VlkIdCatalogSource, value); }
		}
		/// <summary> Gets an EntityCollection with all entities of entity-type 'InvoiceAuditLogEntity'</summary>
		[TypeContainedAttribute(typeof(InvoiceAuditLogEntity))]
		public virtual EntityCollection<InvoiceAuditLogEntity> InvoiceAuditLog
		{
			// Each collection getter creates its collection on first access and keeps it in the
			// backing field, so later reads return the same instance. "Purchorder" is the name of
			// the navigator on the related entity that points back to this order.
			get { return GetOrCreateEntityCollection<InvoiceAuditLogEntity, InvoiceAuditLogEntityFactory>("Purchorder", true, false, ref _invoiceAuditLog); }
		}

		/// <summary> Gets an EntityCollection with all entities of entity-type 'OrderReceiptFeedbackRatingEntity'</summary>
		[TypeContainedAttribute(typeof(OrderReceiptFeedbackRatingEntity))]
		public virtual EntityCollection<OrderReceiptFeedbackRatingEntity> OrderReceiptFeedbackRatings
		{
			get { return GetOrCreateEntityCollection<OrderReceiptFeedbackRatingEntity, OrderReceiptFeedbackRatingEntityFactory>("Purchorder", true, false, ref _orderReceiptFeedbackRatings); }
		}
		/// <summary> Gets an EntityCollection with all entities of entity-type 'InvoiceComparatorEntity'</summary>
		[TypeContainedAttribute(typeof(InvoiceComparatorEntity))]
		public virtual EntityCollection<InvoiceComparatorEntity> InvoiceComparator
		{
			get { return GetOrCreateEntityCollection<InvoiceComparatorEntity, InvoiceComparatorEntityFactory>("Purchorder", true, false, ref _invoiceComparator); }
		}
		/// <summary> Gets an EntityCollection with all entities of entity-type 'OrderAuditLogEntity'</summary>
		[TypeContainedAttribute(typeof(OrderAuditLogEntity))]
		public virtual EntityCollection<OrderAuditLogEntity> OrderAuditLogs
		{
			get { return GetOrCreateEntityCollection<OrderAuditLogEntity, OrderAuditLogEntityFactory>("Purchorder", true, false, ref _orderAuditLogs); }
		}
		/// <summary> Gets an EntityCollection with all entities of entity-type 'OrderAuthorisationEntity'</summary>
		[TypeContainedAttribute(typeof(OrderAuthorisationEntity))]
		public virtual EntityCollection<OrderAuthorisationEntity> OrderAuthorisations
		{
			get { return GetOrCreateEntityCollection<OrderAuthorisationEntity, OrderAuthorisationEntityFactory>("Purchorder", true, false, ref _orderAuthorisations); }
		}

		/// <summary> Gets an EntityCollection with all entities of entity-type 'OrderLineEntity'</summary>
		[TypeContainedAttribute(typeof(OrderLineEntity))]
		public virtual EntityCollection<OrderLineEntity> OrderLines
		{
			get { return GetOrCreateEntityCollection<OrderLineEntity, OrderLineEntityFactory>("Purchorder", true, false, ref _orderLines); }
		}
		/// <summary> Gets an EntityCollection with all entities of entity-type 'OrderNoteEntity'</summary>
		[TypeContainedAttribute(typeof(OrderNoteEntity))]
		public virtual EntityCollection<OrderNoteEntity> OrderNotes
		{
			get { return GetOrCreateEntityCollection<OrderNoteEntity, OrderNoteEntityFactory>("Purchorder", true, false, ref _orderNotes); }
		}

		/// <summary> Gets an EntityCollection with all entities of entity-type 'SupplierOrderEntity'</summary>
		[TypeContainedAttribute(typeof(SupplierOrderEntity))]
		public virtual EntityCollection<SupplierOrderEntity> SupOrders
		{
			get { return GetOrCreateEntityCollection<SupplierOrderEntity, SupplierOrderEntityFactory>("Purchorder", true, false, ref _supOrders); }
		}

		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			// During deserialization only the local reference and its sync are set up, with no
			// navigator round trip. Outside it, the base class keeps this reference and the other
			// side's "Purchorders" collection in step.
			set { if(IsDeserializing) { SetupSyncAcccompany(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "Acccompany", _acccompany, true); } }
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set { if(IsDeserializing) { SetupSyncAccountMaster(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "AccountMaster", _accountMaster, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CatalogHeaderEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CatalogHeaderEntity CatalogHeader
		{
			get { return _catalogHeader; }
			set { if(IsDeserializing) { SetupSyncCatalogHeader(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "CatalogHeader", _catalogHeader, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CmpcurrEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CmpcurrEntity Cmpcurr
		{
			get { return _cmpcurr; }
			set { if(IsDeserializing) { SetupSyncCmpcurr(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "Cmpcurr", _cmpcurr, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set { if(IsDeserializing) { SetupSyncCompany(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "Company", _company, true); } }
		}

		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set { if(IsDeserializing) { SetupSyncDepartment(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "Department", _department, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CompanyRejectionReasonEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CompanyRejectionReasonEntity CompanyRejectionReason
		{
			get { return _companyRejectionReason; }
			set { if(IsDeserializing) { SetupSyncCompanyRejectionReason(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "CompanyRejectionReason", _companyRejectionReason, true); } }
		}

		/// <summary> Gets / sets related entity of type 'OrderDeliveryEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual OrderDeliveryEntity OrderDelivery
		{
			get { return _orderDelivery; }
			set { if(IsDeserializing) { SetupSyncOrderDelivery(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "OrderDelivery", _orderDelivery, true); } }
		}

		/// <summary> Gets / sets related entity of type 'OrderFreightHeaderEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual OrderFreightHeaderEntity OrderFreightHeader
		{
			get { return _orderFreightHeader; }
			set { if(IsDeserializing) { SetupSyncOrderFreightHeader(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "OrderFreightHeader", _orderFreightHeader, true); } }
		}

		/// <summary> Gets / sets related entity of type 'ProjectEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual ProjectEntity Project
		{
			get { return _project; }
			set { if(IsDeserializing) { SetupSyncProject(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "Project", _project, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PurchAttributeLookupEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual PurchAttributeLookupEntity PurchAttributeLookup
		{
			get { return _purchAttributeLookup; }
			set { if(IsDeserializing) { SetupSyncPurchAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "PurchAttributeLookup", _purchAttributeLookup, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PurchOrderPrioritySortEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual PurchOrderPrioritySortEntity PurchOrderPrioritySort
		{
			get { return _purchOrderPrioritySort; }
			// The back-reference name here is the singular "Purchorder", not "Purchorders" as on
			// most other relations. It must match the navigator name on the related entity.
			set { if(IsDeserializing) { SetupSyncPurchOrderPrioritySort(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorder", "PurchOrderPrioritySort", _purchOrderPrioritySort, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PortEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			// Port and Port1 are two separate relations to the same entity type. Each has its own
			// back-reference name ("Purchorder" and "Purchorder1"), so keep them distinct when
			// editing either.
			set { if(IsDeserializing) { SetupSyncPort(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorder", "Port", _port, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PortEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual PortEntity Port1
		{
			get { return _port1; }
			// Uses "Purchorder1" so this second port link syncs with its own navigator and not
			// with the one Port uses.
			set { if(IsDeserializing) { SetupSyncPort1(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorder1", "Port1", _port1, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set { if(IsDeserializing) { SetupSyncVesparticular(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "Vesparticular", _vesparticular, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "Vessel", _vessel, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set { if(IsDeserializing) { SetupSyncVesselAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "Purchorders", "VesselAttributeLookup", _vesselAttributeLookup, true); } }
		}
		/// <summary> Gets / sets related entity of type 'InvoiceHeaderEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual InvoiceHeaderEntity InvoiceHeader
		{
			// This is the one side of a 1:1 relation. The setter is written out by hand rather
			// than using SetSingleRelatedEntityNavigator, so both ends are wired explicitly.
			get { return _invoiceHeader; }
			set
			{
				// While deserializing, the sync is set up first and the related entity is then
				// told about this order. This keeps the graph consistent without raising change
				// events.
				if(IsDeserializing)
				{
					SetupSyncInvoiceHeader(value);
					CallSetRelatedEntityDuringDeserialization(value, "Purchorder");
				}
				else
				{
					if(value==null)
					{
						// The previous value is captured before the desetup clears it.
						// PropertyChanged is raised only when a real link was removed, not when
						// null is assigned over null.
						bool firePropertyChanged = (_invoiceHeader!=null);
						DesetupSyncInvoiceHeader(true, true);
						if(firePropertyChanged)
						{
							OnPropertyChanged("InvoiceHeader");
						}
					}
					else
					{
						// Assigning the entity that is already linked does nothing. This avoids
						// re-registering the back-reference and re-running the sync.
						if(_invoiceHeader!=value)
						{
							// The related entity's back-reference is set before the local sync.
							// Both ends then point at each other once the sync runs.
							value.SetRelatedEntity(this, "Purchorder");
							SetupSyncInvoiceHeader(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PurchaseOrderSplitInfoEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual PurchaseOrderSplitInfoEntity PurchaseOrderSplitInfo
		{
			// Follows the same 1:1 wiring as InvoiceHeader: explicit back-reference, change
			// notification only when a link is removed, and no action when the same instance is
			// set again.
			get { return _purchaseOrderSplitInfo; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPurchaseOrderSplitInfo(value);
					CallSetRelatedEntityDuringDeserialization(value, "Purchorder");
				}
				else
				{
					if(value==null)
					{
						// Captured before DesetupSyncPurchaseOrderSplitInfo clears the field, so
						// the event decision reflects the old state.
						bool firePropertyChanged = (_purchaseOrderSplitInfo!=null);
						DesetupSyncPurchaseOrderSplitInfo(true, true);
						if(firePropertyChanged)
						{
							OnPropertyChanged("PurchaseOrderSplitInfo");
						}
					}
					else
					{
						if(_purchaseOrderSplitInfo!=value)
						{
							value.SetRelatedEntity(this, "Purchorder");
							SetupSyncPurchaseOrderSplitInfo(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PurchOrderTrackingEntity' which has a 1:1 relation with this entity.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual PurchOrderTrackingEntity PurchOrderTracking
		{
			// Follows the same 1:1 wiring as InvoiceHeader and PurchaseOrderSplitInfo.
			get { return _purchOrderTracking; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPurchOrderTracking(value);
					CallSetRelatedEntityDuringDeserialization(value, "Purchorder");
				}
				else
				{
					if(value==null)
					{
						// Captured before DesetupSyncPurchOrderTracking clears the field, so the
						// event decision reflects the old state.
						bool firePropertyChanged = (_purchOrderTracking!=null);
						DesetupSyncPurchOrderTracking(true, true);
						if(firePropertyChanged)
						{
							OnPropertyChanged("PurchOrderTracking");
						}
					}
					else
					{
						if(_purchOrderTracking!=value)
						{
							value.SetRelatedEntity(this, "Purchorder");
							SetupSyncPurchOrderTracking(value);
						}
					}
				}
			}
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		protected override bool LLBLGenProIsSubType { get { return (false);} }
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			// Maps this class to its EntityType value. Factories and type checks depend on it
			// staying in step with that enum.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity; }
		}



		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>
		/// Gets fired when a new Entity is initialized, right after the initialization logic has been performed. This is NOT called 
		/// when the Entity is re-initialized using a Re-Initialize() call.
		/// </summary>
		protected override 	void OnInitialized()
		{
			// The base initialization must run first so fields and related-entity wiring exist
			// before any custom code added below.
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary>
		/// Raised only when IsValidEntity actually changes value, not on every validation pass.
		/// </summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
        {
			get { return _isValid; }
			set
            {
				// Assigning the current value again raises no event.
				if (!_isValid.Equals(value))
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
		/// Runs every rule in _validationRules. A rule returns null or empty when it passes, or an
		/// error message when it fails. The key is the field name that receives the error. Returns
		/// whether the entity has no field errors.
		/// </summary>
		public bool ValidateThis()
        {
			foreach (var kvp in _validationRules)
            {
				var errorMesaage = kvp.Value();
				// A passing rule does not clear the error for its field. Errors already recorded,
				// from this call or earlier, stay in DataErrorInfoErrorsPerField and count against
				// validity.
				if (!string.IsNullOrEmpty(errorMesaage))
                {
					// false is passed to the append parameter, so the message replaces any earlier
					// error for that field rather than being added to it.
					this.SetEntityFieldError(kvp.Key, errorMesaage, false);
					// Raised so bound UI re-reads the error for that field.
					OnPropertyChanged(kvp.Key);
				}
            }
			
			// Validity is judged from the recorded per-field errors, not from this loop's results
			// alone. A null error map counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit fields by suffix across every field name, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered, including OrdUpdatedBy and
		/// OrdUpdatedOn.
		/// </summary>
		private void SetAuditFields()
        {
			// Resolved through the global service locator, so a container must have
			// IContextUserService registered before this runs.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			foreach (var item in Fields.GetFieldNames())
            {
				// Created* fields are stamped only for unsaved entities. Saving an existing record
				// leaves them unchanged.
				if (IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the By field keeps its previous value
						// rather than being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (item.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now, not UTC.
						Fields[item].CurrentValue = DateTime.Now;
					}
				}

				// Updated* fields are stamped on both insert and update.
				if (item.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (item.EndsWith("UpdatedOn"))
                {
					Fields[item].CurrentValue = DateTime.Now;
                }
			}
			// Runs after the loop so a custom user id overrides the one taken from the context
			// user.
			SetCustomAuditFields();
		}

		private void SetCustomAuditFields()
        {
			// Null, empty or whitespace leaves the stamped user in place.
			if (!string.IsNullOrWhiteSpace(_customUserId))
			{
				OrdUpdatedBy = _customUserId;
			}
		}

		/// <summary>
		/// A flag that callers can use to skip automatic audit stamping.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
	}
}
