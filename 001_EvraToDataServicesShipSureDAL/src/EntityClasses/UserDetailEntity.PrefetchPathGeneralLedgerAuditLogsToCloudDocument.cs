using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserDetail'.<br/><br/></summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary>Sets the related entity property to the entity specified. If the entity is not null, it will also establish the bi-directional relations.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncInspection(IEntityCore relatedEntity)
		{
			// Reference equality is checked first, so assigning the same instance again returns at
			// once. That keeps an already established link from being torn down and rebuilt, and
			// keeps repeated assignment from looping through the two sides.
			if(_inspection==relatedEntity)
			{
				return;
			}
			// Clear the old link before taking the new one, so the previous entity stops raising
			// change events into this one and drops its back-reference. Without this step the old
			// entity would still point here.
			DesetupSyncInspection(true, true);
			// The cast throws InvalidCastException if relatedEntity is not an InspectionEntity. A
			// null argument passes the cast and leaves the link empty, because the desetup step
			// above has already run.
			_inspection = (InspectionEntity)relatedEntity;
			// The related entity is wired to this one only after the field holds it. The handler
			// is created from the same method group that the desetup call passes, so the
			// unsubscribe finds a delegate that compares equal.
			base.PerformSetupSyncRelatedEntity( _inspection, new PropertyChangedEventHandler( OnInspectionPropertyChanged ), "Inspection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserDetailRelations.InspectionEntityUsingVstUpdatedByStatic, false, new string[0] );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnInspectionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			// The switch has only a default branch, so no property of the related inspection
			// triggers any work here. To react to a change, add a case named by the property
			// string.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Sets the sync logic for member _posetahistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosetahistory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names UsrId as the foreign key field on this side to reset.
			// The resetFKFields argument is not passed through, and a literal false is passed in
			// that position, so the caller's flag has no effect here.
			base.PerformDesetupSyncRelatedEntity( _posetahistory, new PropertyChangedEventHandler( OnPosetahistoryPropertyChanged ), "Posetahistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserDetailRelations.PosetahistoryEntityUsingPehUpdatedByStatic, false, signalRelatedEntity, "UserDetail", false, new int[] { (int)UserDetailFieldIndex.UsrId } );
			// Null the field only after the base call has unhooked the handler, because that call
			// needs the current instance to detach from.
			_posetahistory = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the entity is not null, it will also establish the bi-directional relations.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncPosetahistory(IEntityCore relatedEntity)
		{
			// The method returns early on the same instance, so setting the current Posetahistory
			// again does not clear and re-establish the link.
			if(_posetahistory==relatedEntity)
			{
				return;
			}
			// Dropping the old Posetahistory first unhooks its change handler and, because
			// signalRelatedEntity is true, tells that entity to unset its side of the link.
			DesetupSyncPosetahistory(true, true);
			// A null argument leaves the link cleared. An entity of another type fails the cast
			// after the old link has already been removed.
			_posetahistory = (PosetahistoryEntity)relatedEntity;
			// The relation passed here has to match the one in DesetupSyncPosetahistory, or later
			// unlinking would work against a different relation than the one set up.
			base.PerformSetupSyncRelatedEntity( _posetahistory, new PropertyChangedEventHandler( OnPosetahistoryPropertyChanged ), "Posetahistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserDetailRelations.PosetahistoryEntityUsingPehUpdatedByStatic, false, new string[0] );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPosetahistoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			// No Posetahistory property is handled. Every change falls through to the empty
			// default branch.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Sets the sync logic for member _vesVisitAuditLog</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesVisitAuditLog(bool signalRelatedEntity, bool resetFKFields)
		{
			// The arguments mirror the Posetahistory desetup: signalRelatedEntity is passed
			// through, resetFKFields is not used, and UsrId is the field index given.
			base.PerformDesetupSyncRelatedEntity( _vesVisitAuditLog, new PropertyChangedEventHandler( OnVesVisitAuditLogPropertyChanged ), "VesVisitAuditLog", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserDetailRelations.VesVisitAuditLogEntityUsingValUpdatedByStatic, false, signalRelatedEntity, "UserDetail", false, new int[] { (int)UserDetailFieldIndex.UsrId } );
			// Clearing the field after the base call lets the next SetupSyncVesVisitAuditLog
			// compare against null, so a later non-null assignment is never skipped by the
			// equality check.
			_vesVisitAuditLog = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the entity is not null, it will also establish the bi-directional relations.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		private void SetupSyncVesVisitAuditLog(IEntityCore relatedEntity)
		{
			// Reassigning the linked audit log instance is a no-op, with no unlink and no events.
			if(_vesVisitAuditLog==relatedEntity)
			{
				return;
			}
			// Tear down before assign, with the same order and reasons as the other two setup
			// methods.
			DesetupSyncVesVisitAuditLog(true, true);
			// Passing null here leaves this entity with no linked audit log.
			_vesVisitAuditLog = (VesVisitAuditLogEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesVisitAuditLog, new PropertyChangedEventHandler( OnVesVisitAuditLogPropertyChanged ), "VesVisitAuditLog", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserDetailRelations.VesVisitAuditLogEntityUsingValUpdatedByStatic, false, new string[0] );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesVisitAuditLogPropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			// There is only an empty default branch, so changes on the related audit log are
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntityType</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields and Validator are set, so partial-class hooks must
			// not read fields at this point. OnInitialized at the end sees the entity fully
			// prepared.
			OnInitializing();
			// A null fields argument falls back to a fresh field set, which lets callers omit
			// fields when creating a new entity.
			Fields=fields ?? CreateFields();
			Validator = validator;

			// Member initialization runs after Fields is assigned, because member setup may depend
			// on the field set being present.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns a new instance of the relations class for this entity.</summary>
		public static UserDetailRelations Relations
		{
			// Each access builds a new relations object, so callers do not share or change one
			// instance.
			get	{ return new UserDetailRelations(); }
		}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// The same static dictionary is returned on every access, so a change made through it
			// is seen by all instances.
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerAuditLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerAuditLogs
		{
			// Each getter builds a new path element and collection, so a caller can tune one path
			// without affecting others. Index [0] takes the first relation found for the field
			// name. The call fails if GetRelationsForField returns no relation for that name, so
			// the string must match a field that has a relation.
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerAuditLogEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditLogEntity, 0, null, null, null, null, "GeneralLedgerAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerMemo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerMemosReceiver
		{
			// Receiver and Sender both target GeneralLedgerMemoEntity and differ only in the field
			// name. That name selects which relation, and so which foreign key, the prefetch joins
			// on.
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerMemoEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerMemoEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerMemosReceiver")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerMemoEntity, 0, null, null, null, null, "GeneralLedgerMemosReceiver", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerMemo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerMemosSender
		{
			// This getter uses the same entity type as PrefetchPathGeneralLedgerMemosReceiver, but
			// it is a distinct relation through the "GeneralLedgerMemosSender" field.
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerMemoEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerMemoEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerMemosSender")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerMemoEntity, 0, null, null, null, null, "GeneralLedgerMemosSender", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerNotes' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerNotes
		{
			// The field name is passed twice, once for the relation lookup and once as the
			// property name that fetched rows populate. Both must stay equal to the real field
			// name.
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerNotesEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerNotesEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerNotes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerNotesEntity, 0, null, null, null, null, "GeneralLedgerNotes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerNotes' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerNotes1
		{
			// The numeric suffix only tells apart a second relation to GeneralLedgerNotesEntity.
			// The field name string is what selects it.
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerNotesEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerNotesEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerNotes1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerNotesEntity, 0, null, null, null, null, "GeneralLedgerNotes1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerTransaction' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactionUpdatedBy
		{
			// The UpdatedBy and CreatedBy paths both load GeneralLedgerTransactionEntity rows,
			// each through its own relation.
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerTransactionEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransactionUpdatedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransactionUpdatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerTransaction' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactionsCreatedBy
		{
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerTransactionEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerTransactionEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransactionsCreatedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransactionsCreatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceBasicServiceItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceBasicServiceItemUpdatedBy
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceBasicServiceItemEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(InvoiceBasicServiceItemEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceBasicServiceItemUpdatedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBasicServiceItemEntity, 0, null, null, null, null, "InvoiceBasicServiceItemUpdatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceDocument' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDocuments
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceDocumentEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDocumentEntity, 0, null, null, null, null, "InvoiceDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeader
		{
			// Despite the singular name, this is declared OneToMany and fills a collection.
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceHeaderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceMemo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceMemosFromUser
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceMemoEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(InvoiceMemoEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceMemosFromUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMemoEntity, 0, null, null, null, null, "InvoiceMemosFromUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceMemo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceMemosToUser
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceMemoEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(InvoiceMemoEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceMemosToUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMemoEntity, 0, null, null, null, null, "InvoiceMemosToUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceTemporaryMemo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemporaryMemos
		{
			// The three InvoiceTemporaryMemo paths differ only in the field string:
			// InvoiceTemporaryMemos, InvoiceTemporaryMemos1 and InvoiceTemporaryMemos2.
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceTemporaryMemoEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryMemoEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemporaryMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryMemoEntity, 0, null, null, null, null, "InvoiceTemporaryMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceTemporaryMemo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemporaryMemos1
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceTemporaryMemoEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryMemoEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemporaryMemos1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryMemoEntity, 0, null, null, null, null, "InvoiceTemporaryMemos1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceTemporaryMemo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemporaryMemos2
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceTemporaryMemoEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryMemoEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemporaryMemos2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryMemoEntity, 0, null, null, null, null, "InvoiceTemporaryMemos2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInvHeaderMemo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInvHeaderMemos
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesInvHeaderMemoEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(VesInvHeaderMemoEntityFactory))), (IEntityRelation)GetRelationsForField("VesInvHeaderMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInvHeaderMemoEntity, 0, null, null, null, null, "VesInvHeaderMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInvHeaderMemo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInvHeaderMemos1
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesInvHeaderMemoEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(VesInvHeaderMemoEntityFactory))), (IEntityRelation)GetRelationsForField("VesInvHeaderMemos1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInvHeaderMemoEntity, 0, null, null, null, null, "VesInvHeaderMemos1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsUser' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsUsers
		{
			get { return new PrefetchPathElement2(new EntityCollection<ApsUserEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ApsUserEntityFactory))), (IEntityRelation)GetRelationsForField("ApsUsers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserEntity, 0, null, null, null, null, "ApsUsers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetAuditLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetAuditLogs
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetAuditLogEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(BudgetAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEntity, 0, null, null, null, null, "BudgetAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CloudDocument' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCloudDocument
		{
			// The relation is declared OneToMany even though the name is singular, so the prefetch
			// loads every matching CloudDocument row into the collection.
			get { return new PrefetchPathElement2(new EntityCollection<CloudDocumentEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CloudDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CloudDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudDocumentEntity, 0, null, null, null, null, "CloudDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
	}
}
