using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ENTPurchOrder'.<br/><br/>
	/// 
	/// </summary>
	public partial class ENTPurchOrderEntity : CommonEntityBase
		{
		#region Class Member Declarations
		#endregion

				/// <summary>Removes the sync logic for member _eNTPURCHPARTICULAR</summary>
		private void DesetupSyncENTPURCHPARTICULAR(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call needs the current reference to unhook the handler and to locate this
			// order on the "ENTPurchOrders" side. The int array limits the FK reset to EppId,
			// and only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _eNTPURCHPARTICULAR, new PropertyChangedEventHandler( OnENTPURCHPARTICULARPropertyChanged ), "ENTPURCHPARTICULAR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.ENTPURCHPARTICULAREntityUsingEppIdStatic, true, signalRelatedEntity, "ENTPurchOrders", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.EppId } );
			// The field is cleared only after the base call, because that call still needs the old
			// instance. A later setup with null then sees no link.
			_eNTPURCHPARTICULAR = null;
		}
		

		/// <summary>setups the sync logic for member _eNTPURCHPARTICULAR</summary>
		private void SetupSyncENTPURCHPARTICULAR(IEntityCore relatedEntity)
		{
			// The check is by reference, so passing the instance that is already held does
			// nothing. Without it, re-assigning the same entity would unhook and re-hook it, and
			// would reset EppId on the way.
			if(_eNTPURCHPARTICULAR!=relatedEntity)
			{		
				// Always tear down the previous link first, with both flags set to true. This
				// tells the old ENTPURCHPARTICULAR to drop this order from its "ENTPurchOrders"
				// side and clears EppId before the new entity is attached. Reversing the order
				// would leave this order listed under two particulars.
				DesetupSyncENTPURCHPARTICULAR(true, true);
				// The cast means the related entity must be an ENTPURCHPARTICULAREntity or null;
				// any other type throws InvalidCastException.
				_eNTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)relatedEntity;
				// An empty name array is passed, so no properties of the related entity are listed
				// here.
				base.PerformSetupSyncRelatedEntity( _eNTPURCHPARTICULAR, new PropertyChangedEventHandler( OnENTPURCHPARTICULARPropertyChanged ), "ENTPURCHPARTICULAR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.ENTPURCHPARTICULAREntityUsingEppIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnENTPURCHPARTICULARPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Only the default case exists, so every property change on the related particular is
			// ignored. Add a named case here to react to a specific property.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

				/// <summary>Removes the sync logic for member _project</summary>
		private void DesetupSyncProject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK reset touches only EpoProjectNo, and only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _project, new PropertyChangedEventHandler( OnProjectPropertyChanged ), "Project", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.ProjectEntityUsingEpoProjectNoStatic, true, signalRelatedEntity, "ENTPurchOrders", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.EpoProjectNo } );
			_project = null;
		}
		

		/// <summary>setups the sync logic for member _project</summary>
		private void SetupSyncProject(IEntityCore relatedEntity)
		{
			// The reference check skips re-linking the same Project, which also avoids a needless
			// reset of EpoProjectNo.
			if(_project!=relatedEntity)
			{		
				// Unlink the old Project from its "ENTPurchOrders" side and clear EpoProjectNo
				// before the new one is stored.
				DesetupSyncProject(true, true);
				_project = (ProjectEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _project, new PropertyChangedEventHandler( OnProjectPropertyChanged ), "Project", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.ProjectEntityUsingEpoProjectNoStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnProjectPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Property changes on the linked Project are all ignored while only the default case
			// exists.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

				/// <summary>Removes the sync logic for member _purchAttributeLookup</summary>
		private void DesetupSyncPurchAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// This lookup uses the relation over PatIdOrderPriority and the reverse name
			// "ENTPurchOrders". Keep these apart from PurchAttributeLookup1, which targets the
			// same entity type.
			base.PerformDesetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.PurchAttributeLookupEntityUsingPatIdOrderPriorityStatic, true, signalRelatedEntity, "ENTPurchOrders", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.PatIdOrderPriority } );
			_purchAttributeLookup = null;
		}
		

		/// <summary>setups the sync logic for member _purchAttributeLookup</summary>
		private void SetupSyncPurchAttributeLookup(IEntityCore relatedEntity)
		{
			// The same-instance check stops the order-priority lookup from being torn down and
			// rebuilt on a repeated assignment.
			if(_purchAttributeLookup!=relatedEntity)
			{		
				// Tear down the previous order-priority lookup, and its PatIdOrderPriority
				// value, before the new one is linked.
				DesetupSyncPurchAttributeLookup(true, true);
				_purchAttributeLookup = (PurchAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.PurchAttributeLookupEntityUsingPatIdOrderPriorityStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnPurchAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Changes on the order-priority lookup are ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

				/// <summary>Removes the sync logic for member _purchAttributeLookup1</summary>
		private void DesetupSyncPurchAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the second link to PurchAttributeLookupEntity. It goes through
			// PatIdOrderType and uses the reverse name "EntpurchOrders1", not "ENTPurchOrders".
			// Swapping either value would unhook the order from the wrong collection or clear the
			// priority FK instead of the type FK.
			base.PerformDesetupSyncRelatedEntity( _purchAttributeLookup1, new PropertyChangedEventHandler( OnPurchAttributeLookup1PropertyChanged ), "PurchAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.PurchAttributeLookupEntityUsingPatIdOrderTypeStatic, true, signalRelatedEntity, "EntpurchOrders1", resetFKFields, new int[] { (int)ENTPurchOrderFieldIndex.PatIdOrderType } );
			_purchAttributeLookup1 = null;
		}
		

		/// <summary>setups the sync logic for member _purchAttributeLookup1</summary>
		private void SetupSyncPurchAttributeLookup1(IEntityCore relatedEntity)
		{
			// The reference check skips re-linking the same order-type lookup. The same lookup
			// instance may also be held in _purchAttributeLookup, since the two members are
			// compared separately.
			if(_purchAttributeLookup1!=relatedEntity)
			{		
				// Tear down the old order-type lookup, and PatIdOrderType, before storing the
				// new one.
				DesetupSyncPurchAttributeLookup1(true, true);
				_purchAttributeLookup1 = (PurchAttributeLookupEntity)relatedEntity;
				// The relation must match the one used in DesetupSyncPurchAttributeLookup1, or
				// teardown would not undo this setup.
				base.PerformSetupSyncRelatedEntity( _purchAttributeLookup1, new PropertyChangedEventHandler( OnPurchAttributeLookup1PropertyChanged ), "PurchAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPurchOrderRelations.PurchAttributeLookupEntityUsingPatIdOrderTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which will be called when the related entity is changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnPurchAttributeLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Changes on the order-type lookup are ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}




			
		/// <summary> Initializes the class, member entity fields only.</summary>
		/// <param name="validator">The validator object for this ENTPurchOrderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before any field exists, and OnInitialized runs after the
			// members are set up. Hooks placed in partial code rely on that order.
			OnInitializing();
			// When no fields are supplied, a fresh field set is created, so Fields is never null
			// after this line.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			// Members are initialised after Fields and Validator are in place, so they can read
			// both.
			InitClassMembers();



			OnInitialized();
		}


		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENTPurchOrderRelations Relations
		{
			// A new relations object is built on every read. Cache it in a local when using it
			// repeatedly.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENTPurchOrderRelations(); }
		}

		/// <summary> Returns the hashtable with custom properties for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// This returns the shared static dictionary itself, so changes made by a caller are
			// seen by every instance.
			get { return _customProperties;}
		}


		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeader
		{
			// Each read builds a new prefetch element, so callers can adjust it per query without
			// affecting others. The [0] index needs GetRelationsForField to return at least one
			// relation for "InvoiceHeader"; an empty result throws.
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceHeaderEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntPurchOrderReceiptFeedbackRating' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntPurchOrderReceiptFeedbackRatings
		{
			get { return new PrefetchPathElement2(new EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EntPurchOrderReceiptFeedbackRatingEntityFactory))), (IEntityRelation)GetRelationsForField("EntPurchOrderReceiptFeedbackRatings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchOrderReceiptFeedbackRatingEntity, 0, null, null, null, null, "EntPurchOrderReceiptFeedbackRatings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntInvoiceComparator' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntInvoiceComparator
		{
			get { return new PrefetchPathElement2(new EntityCollection<EntInvoiceComparatorEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EntInvoiceComparatorEntityFactory))), (IEntityRelation)GetRelationsForField("EntInvoiceComparator")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvoiceComparatorEntity, 0, null, null, null, null, "EntInvoiceComparator", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntorderAuditLog' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntorderAuditLogs
		{
			get { return new PrefetchPathElement2(new EntityCollection<ENTOrderAuditLogEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("EntorderAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderAuditLogEntity, 0, null, null, null, null, "EntorderAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntOrderDelivery' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntOrderDeliveries
		{
			// This is the one-to-many path to deliveries that point at this order.
			// PrefetchPathEntOrderDelivery is a separate many-to-one path to the single delivery
			// this order points at.
			get { return new PrefetchPathElement2(new EntityCollection<EntOrderDeliveryEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EntOrderDeliveryEntityFactory))), (IEntityRelation)GetRelationsForField("EntOrderDeliveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderDeliveryEntity, 0, null, null, null, null, "EntOrderDeliveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTOrderLine' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTOrderLines
		{
			get { return new PrefetchPathElement2(new EntityCollection<ENTOrderLineEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderLineEntityFactory))), (IEntityRelation)GetRelationsForField("ENTOrderLines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderLineEntity, 0, null, null, null, null, "ENTOrderLines", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTOrderNote' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTOrderNotes
		{
			get { return new PrefetchPathElement2(new EntityCollection<ENTOrderNoteEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderNoteEntityFactory))), (IEntityRelation)GetRelationsForField("ENTOrderNotes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderNoteEntity, 0, null, null, null, null, "ENTOrderNotes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntPurchManualDeliveryDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntPurchManualDeliveryDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<EntPurchManualDeliveryDetailEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EntPurchManualDeliveryDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EntPurchManualDeliveryDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchManualDeliveryDetailEntity, 0, null, null, null, null, "EntPurchManualDeliveryDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPurchOrderTracking' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrderTrackings
		{
			get { return new PrefetchPathElement2(new EntityCollection<ENTPurchOrderTrackingEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPurchOrderTrackings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderTrackingEntity, 0, null, null, null, null, "ENTPurchOrderTrackings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTSupOrder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTSupOrders
		{
			get { return new PrefetchPathElement2(new EntityCollection<ENTSupOrderEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ENTSupOrderEntityFactory))), (IEntityRelation)GetRelationsForField("ENTSupOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTSupOrderEntity, 0, null, null, null, null, "ENTSupOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTTechDocument' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTTechDocuments
		{
			get { return new PrefetchPathElement2(new EntityCollection<ENTTechDocumentEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ENTTechDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("ENTTechDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTTechDocumentEntity, 0, null, null, null, null, "ENTTechDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Acccompany' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// The many-to-one paths from here on fetch the one parent record each order
			// references. The collection type is still used because a prefetch fills many orders
			// at once.
			get { return new PrefetchPathElement2(new EntityCollection<AcccompanyEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get { return new PrefetchPathElement2(new EntityCollection<AccountMasterEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection<CompanyEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Department' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get { return new PrefetchPathElement2(new EntityCollection<DepartmentEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyRejectionReason' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyRejectionReason
		{
			get { return new PrefetchPathElement2(new EntityCollection<CompanyRejectionReasonEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CompanyRejectionReasonEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyRejectionReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyRejectionReasonEntity, 0, null, null, null, null, "CompanyRejectionReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntOrderDelivery' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntOrderDelivery
		{
			// This uses the "EntOrderDelivery" relation, not "EntOrderDeliveries". Mixing up the
			// two names would load the opposite direction of the delivery link.
			get { return new PrefetchPathElement2(new EntityCollection<EntOrderDeliveryEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EntOrderDeliveryEntityFactory))), (IEntityRelation)GetRelationsForField("EntOrderDelivery")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderDeliveryEntity, 0, null, null, null, null, "EntOrderDelivery", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTOrderStage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTOrderStage
		{
			// The field name string must match the name the relation is registered under; a
			// mismatch fails when the element is built, not when the query runs.
			get { return new PrefetchPathElement2(new EntityCollection<ENTOrderStageEntity>((IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderStageEntityFactory))), (IEntityRelation)GetRelationsForField("ENTOrderStage")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderStageEntity, 0, null, null, null, null, "ENTOrderStage", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	}
}
