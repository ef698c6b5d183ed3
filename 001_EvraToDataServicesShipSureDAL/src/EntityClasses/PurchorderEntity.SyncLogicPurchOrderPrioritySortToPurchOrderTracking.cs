using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Purchorder'.<br/><br/></summary>
	public partial class PurchorderEntity : CommonEntityBase
	{

		#region Private Methods

		/// <summary>Removes the sync logic for member _purchOrderPrioritySort</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchOrderPrioritySort(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler is a new delegate, but it still unsubscribes the one added in SetupSync,
			// because delegates with the same target and method compare equal. When resetFKFields
			// is true, OrdOrderStatus is cleared.
			this.PerformDesetupSyncRelatedEntity( _purchOrderPrioritySort, new PropertyChangedEventHandler( OnPurchOrderPrioritySortPropertyChanged ), "PurchOrderPrioritySort", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PurchOrderPrioritySortEntityUsingOrdOrderStatusStatic, true, signalRelatedEntity, "Purchorder", resetFKFields, new int[] { (int)PurchorderFieldIndex.OrdOrderStatus } );
			// The field is nulled only after the base call, because that call needs the old
			// instance to detach from it.
			_purchOrderPrioritySort = null;
		}
		
		/// <summary>setups the sync logic for member _purchOrderPrioritySort</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchOrderPrioritySort(IEntityCore relatedEntity)
		{
			// The check compares references, so assigning the instance that is already linked does
			// nothing. A different instance with equal key values still goes through a full unlink
			// and relink.
			if(_purchOrderPrioritySort!=relatedEntity)
			{		
				// The old link must be removed before the field is overwritten. Otherwise the old
				// entity would keep this handler subscribed and keep pointing back at this order,
				// and the reference needed to unsubscribe it would be lost.
				DesetupSyncPurchOrderPrioritySort(true, true);
				// This cast runs after the old link has already been removed. If relatedEntity has
				// the wrong type, the cast throws and the order is left with no priority-sort
				// link.
				_purchOrderPrioritySort = (PurchOrderPrioritySortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _purchOrderPrioritySort, new PropertyChangedEventHandler( OnPurchOrderPrioritySortPropertyChanged ), "PurchOrderPrioritySort", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PurchOrderPrioritySortEntityUsingOrdOrderStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which have been assigned to this instance as a related entity</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">Event arguments</param>
		private void OnPurchOrderPrioritySortPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property on the related entity is acted on yet. The handler must still exist,
			// because the same method is passed to both setup and desetup so that the subscription
			// can be removed.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only OrdPortReceived is listed, so when resetFKFields is true, removing this link
			// clears the received-port FK and leaves OrdExpectLocation, which belongs to Port1,
			// untouched.
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PortEntityUsingOrdPortReceivedStatic, true, signalRelatedEntity, "Purchorder", resetFKFields, new int[] { (int)PurchorderFieldIndex.OrdPortReceived } );
			_port = null;
		}
		
		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PortEntityUsingOrdPortReceivedStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which have been assigned to this instance as a related entity</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">Event arguments</param>
		private void OnPortPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _port1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Port1 uses the same PortEntity type as Port but a different FK field
			// (OrdExpectLocation) and a different back-reference name ("Purchorder1"). Keep the
			// two names apart, or changing one port will unlink or overwrite the other.
			this.PerformDesetupSyncRelatedEntity( _port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PortEntityUsingOrdExpectLocationStatic, true, signalRelatedEntity, "Purchorder1", resetFKFields, new int[] { (int)PurchorderFieldIndex.OrdExpectLocation } );
			_port1 = null;
		}
		
		/// <summary>setups the sync logic for member _port1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort1(IEntityCore relatedEntity)
		{
			if(_port1!=relatedEntity)
			{		
				DesetupSyncPort1(true, true);
				_port1 = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PortEntityUsingOrdExpectLocationStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which have been assigned to this instance as a related entity</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">Event arguments</param>
		private void OnPort1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// "Purchorders" is the name of the collection on the vessel-particular side. That side
			// holds many orders, so the back-reference name is plural, unlike the single-valued
			// links.
			this.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.PtrId } );
			_vesparticular = null;
		}
		
		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which have been assigned to this instance as a related entity</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">Event arguments</param>
		private void OnVesparticularPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// When resetFKFields is true, only VesId is reset. The other links keep their FK
			// values.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which have been assigned to this instance as a related entity</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// When resetFKFields is true, only VlkIdCatalogSource is reset.
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.VesselAttributeLookupEntityUsingVlkIdCatalogSourceStatic, true, signalRelatedEntity, "Purchorders", resetFKFields, new int[] { (int)PurchorderFieldIndex.VlkIdCatalogSource } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.VesselAttributeLookupEntityUsingVlkIdCatalogSourceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which have been assigned to this instance as a related entity</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the many-to-one links above, resetFKFields is passed as a literal false here,
			// so the caller's resetFKFields argument is ignored and CoyId and OrdOrderNo are never
			// cleared when this link is removed. The same two fields also key the
			// PurchaseOrderSplitInfo and PurchOrderTracking links, so clearing them for one link
			// would silently break the other two.
			this.PerformDesetupSyncRelatedEntity( _invoiceHeader, new PropertyChangedEventHandler( OnInvoiceHeaderPropertyChanged ), "InvoiceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.InvoiceHeaderEntityUsingCoyIdInhOrderStatic, false, signalRelatedEntity, "Purchorder", false, new int[] { (int)PurchorderFieldIndex.CoyId, (int)PurchorderFieldIndex.OrdOrderNo } );
			_invoiceHeader = null;
		}
		
		/// <summary>setups the sync logic for member _invoiceHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeader(IEntityCore relatedEntity)
		{
			if(_invoiceHeader!=relatedEntity)
			{		
				// The true passed for resetFKFields has no effect, because
				// DesetupSyncInvoiceHeader always passes false to the base call.
				DesetupSyncInvoiceHeader(true, true);
				_invoiceHeader = (InvoiceHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _invoiceHeader, new PropertyChangedEventHandler( OnInvoiceHeaderPropertyChanged ), "InvoiceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.InvoiceHeaderEntityUsingCoyIdInhOrderStatic, false, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which have been assigned to this instance as a related entity</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">Event arguments</param>
		private void OnInvoiceHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _purchaseOrderSplitInfo</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchaseOrderSplitInfo(bool signalRelatedEntity, bool resetFKFields)
		{
			// As with InvoiceHeader, resetFKFields is fixed to false. CoyId and OrdOrderNo are
			// shared with the InvoiceHeader and PurchOrderTracking links, so removing this link
			// must leave them in place.
			this.PerformDesetupSyncRelatedEntity( _purchaseOrderSplitInfo, new PropertyChangedEventHandler( OnPurchaseOrderSplitInfoPropertyChanged ), "PurchaseOrderSplitInfo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PurchaseOrderSplitInfoEntityUsingCoyIdOrdOrderNoStatic, false, signalRelatedEntity, "Purchorder", false, new int[] { (int)PurchorderFieldIndex.CoyId, (int)PurchorderFieldIndex.OrdOrderNo } );
			_purchaseOrderSplitInfo = null;
		}
		
		/// <summary>setups the sync logic for member _purchaseOrderSplitInfo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchaseOrderSplitInfo(IEntityCore relatedEntity)
		{
			if(_purchaseOrderSplitInfo!=relatedEntity)
			{		
				// The true passed for resetFKFields has no effect, because
				// DesetupSyncPurchaseOrderSplitInfo always passes false to the base call.
				DesetupSyncPurchaseOrderSplitInfo(true, true);
				_purchaseOrderSplitInfo = (PurchaseOrderSplitInfoEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _purchaseOrderSplitInfo, new PropertyChangedEventHandler( OnPurchaseOrderSplitInfoPropertyChanged ), "PurchaseOrderSplitInfo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PurchaseOrderSplitInfoEntityUsingCoyIdOrdOrderNoStatic, false, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which have been assigned to this instance as a related entity</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">Event arguments</param>
		private void OnPurchaseOrderSplitInfoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _purchOrderTracking</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchOrderTracking(bool signalRelatedEntity, bool resetFKFields)
		{
			// resetFKFields is fixed to false for the same reason as InvoiceHeader and
			// PurchaseOrderSplitInfo: CoyId and OrdOrderNo belong to all three links, and the
			// order keeps its values when only one link is dropped.
			this.PerformDesetupSyncRelatedEntity( _purchOrderTracking, new PropertyChangedEventHandler( OnPurchOrderTrackingPropertyChanged ), "PurchOrderTracking", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PurchOrderTrackingEntityUsingCoyIdOrdOrdernoStatic, false, signalRelatedEntity, "Purchorder", false, new int[] { (int)PurchorderFieldIndex.CoyId, (int)PurchorderFieldIndex.OrdOrderNo } );
			_purchOrderTracking = null;
		}
		
		/// <summary>setups the sync logic for member _purchOrderTracking</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchOrderTracking(IEntityCore relatedEntity)
		{
			if(_purchOrderTracking!=relatedEntity)
			{		
				// The true passed for resetFKFields has no effect, because
				// DesetupSyncPurchOrderTracking always passes false to the base call.
				DesetupSyncPurchOrderTracking(true, true);
				_purchOrderTracking = (PurchOrderTrackingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _purchOrderTracking, new PropertyChangedEventHandler( OnPurchOrderTrackingPropertyChanged ), "PurchOrderTracking", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPurchorderRelations.PurchOrderTrackingEntityUsingCoyIdOrdOrdernoStatic, false, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which have been assigned to this instance as a related entity</summary>
		/// <param name="sender">The sender of the notification</param>
		/// <param name="e">Event arguments</param>
		private void OnPurchOrderTrackingPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing and OnInitialized bracket the whole setup, so partial-class hooks see
			// the entity before the fields exist and after all members are set.
			this.OnInitializing();
			// Fields must be assigned before InitClassMembers, which may read them. A null fields
			// argument produces a fresh field set rather than leaving the entity without fields.
			this.Fields = fields ?? CreateFields();
			// A null validator is stored as given, and the entity is then built with no validator.
			this.Validator = validator;
			this.InitClassMembers();
			this.OnInitialized();
		}
		#endregion

		#region Entity Relation Definition Statics

		/// <summary>This static property is an entry point for setting up prefetch paths and sorting and filtering for fetches for this entity type.</summary>
		public static PurchorderRelations Relations
		{
			// Each read returns a new instance, so callers may build on it without affecting one
			// another.
			get	{ return new PurchorderRelations(); }
		}




		/// <summary>Gets the custom properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// This returns the single shared dictionary rather than a copy. A change made through
			// it is seen by every caller for every Purchorder.
			get { return _customProperties;}
		}

		#endregion




		#region Static PrefetchPath Creators

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceAuditLog
		{
			// Every read builds a new element with an empty collection, so one query's filters or
			// sub-paths never leak into another. Index 0 takes the first relation mapped for the
			// field, and the indexer throws if none is mapped.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceAuditLog")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceAuditLogEntity, 0, null, null, null, null, "InvoiceAuditLog", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderReceiptFeedbackRatings
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderReceiptFeedbackRatingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderReceiptFeedbackRatingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderReceiptFeedbackRatings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderReceiptFeedbackRatingEntity, 0, null, null, null, null, "OrderReceiptFeedbackRatings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceComparator
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceComparatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceComparatorEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceComparator")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceComparatorEntity, 0, null, null, null, null, "InvoiceComparator", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderAuditLogs
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("OrderAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuditLogEntity, 0, null, null, null, null, "OrderAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderAuthorisations
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuthorisationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderAuthorisationEntityFactory))), (IEntityRelation)GetRelationsForField("OrderAuthorisations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuthorisationEntity, 0, null, null, null, null, "OrderAuthorisations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderLines
		{
			// This is a one-to-many path: each fetched order gets its OrderLines collection
			// filled. Nested paths are added to the returned element, not to this property,
			// because a new element is created on every read.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderLineEntityFactory))), (IEntityRelation)GetRelationsForField("OrderLines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderLineEntity, 0, null, null, null, null, "OrderLines", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderNotes
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderNoteEntityFactory))), (IEntityRelation)GetRelationsForField("OrderNotes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderNoteEntity, 0, null, null, null, null, "OrderNotes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathSupOrders
		{
			// The member name "SupOrders" must match the field name passed to
			// GetRelationsForField. If either is renamed on its own, the lookup finds no relation.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory))), (IEntityRelation)GetRelationsForField("SupOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// The non-generic EntityCollection is used for this many-to-one path. The fetched
			// Acccompany is set as a single related entity on each order, not added as a
			// collection member.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathCatalogHeader
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogHeaderEntity, 0, null, null, null, null, "CatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathCmpcurr
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpcurrEntityFactory))), (IEntityRelation)GetRelationsForField("Cmpcurr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpcurrEntity, 0, null, null, null, null, "Cmpcurr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement instance</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// This is a many-to-one path, so each order receives at most one Company. A new
			// element is built on every read.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#endregion
	}
}
