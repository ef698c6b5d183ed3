using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWDocVerificationTracker'.<br/><br/></summary>
	[Serializable]
	public class CRWDocVerificationTrackerEntity : CommonEntityBase
	{
		private CrewDocumentEntity _crewDocument;
		private CrewDocumentStatusEntity _crewDocumentStatu;
		private CrewPoolEntity _crewPool;
		private UserTaskDetailEntity _userTaskDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid; 

		static CRWDocVerificationTrackerEntity()
		{
			// Runs once per type, before the first instance exists, so the static dictionaries are
			// never null when read through the instance overrides.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Validation delegate mapping</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public CRWDocVerificationTrackerEntity():base("CRWDocVerificationTrackerEntity")
		{
			// Fields must exist before any property is read or set, so initialization runs first
			// in every constructor.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWDocVerificationTrackerEntity(IEntityFields2 fields):base("CRWDocVerificationTrackerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWDocVerificationTrackerEntity</param>
		public CRWDocVerificationTrackerEntity(IValidator validator):base("CRWDocVerificationTrackerEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cdvId">PK value for CRWDocVerificationTracker which data should be fetched into this CRWDocVerificationTracker object</param>
		public CRWDocVerificationTrackerEntity(System.String cdvId):base("CRWDocVerificationTrackerEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value in memory; the record is not fetched here.
			this.CdvId = cdvId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="cdvId">PK value for CRWDocVerificationTracker which data should be fetched into this CRWDocVerificationTracker object</param>
		/// <param name="validator">The custom validator object for this CRWDocVerificationTrackerEntity</param>
		public CRWDocVerificationTrackerEntity(System.String cdvId, IValidator validator):base("CRWDocVerificationTrackerEntity")
		{
			InitClassEmpty(validator, null);
			this.CdvId = cdvId;
		}
		
		/// <summary> Protected CTor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWDocVerificationTrackerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rebuilt here because field initializers do not run under the serialization
			// constructor; without it ValidateThis would throw on a deserialized entity.
			this._validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// they are not read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewDocument = (CrewDocumentEntity)info.GetValue("_crewDocument", typeof(CrewDocumentEntity));
				if(_crewDocument!=null)
				{
					// The AfterSave subscription is restored by hand because event handlers are
					// not carried across serialization.
					_crewDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentStatu = (CrewDocumentStatusEntity)info.GetValue("_crewDocumentStatu", typeof(CrewDocumentStatusEntity));
				if(_crewDocumentStatu!=null)
				{
					_crewDocumentStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					_crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userTaskDetail = (UserTaskDetailEntity)info.GetValue("_userTaskDetail", typeof(UserTaskDetailEntity));
				if(_userTaskDetail!=null)
				{
					_userTaskDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Must run after all related entities are read, so the framework can reconnect
				// them to this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of FK field which value was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the related entity object that no longer matches,
			// without resetting the field that was just set.
			switch((CRWDocVerificationTrackerFieldIndex)fieldIndex)
			{
				case CRWDocVerificationTrackerFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				case CRWDocVerificationTrackerFieldIndex.CrdId:
					DesetupSyncCrewDocument(true, false);
					break;
				case CRWDocVerificationTrackerFieldIndex.DstId:
					DesetupSyncCrewDocumentStatu(true, false);
					break;
				case CRWDocVerificationTrackerFieldIndex.TskId:
					DesetupSyncUserTaskDetail(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the properyName specified is recognized as a valid navigator property (case sensitive),
		/// the call is forwarded to the specialized property Set methods, otherwise the call is forwarded to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocument":
					this.CrewDocument = (CrewDocumentEntity)entity;
					break;
				case "CrewDocumentStatu":
					this.CrewDocumentStatu = (CrewDocumentStatusEntity)entity;
					break;
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				case "UserTaskDetail":
					this.UserTaskDetail = (UserTaskDetailEntity)entity;
					break;
				default:
					// Unknown names go to a hook rather than the base class, so a misspelt name is
					// silently ignored unless that hook handles it.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Navigator property name</param>
		/// <returns>RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations over which traversal is needed to get to the field's target</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDocument":
					toReturn.Add(Relations.CrewDocumentEntityUsingCrdId);
					break;
				case "CrewDocumentStatu":
					toReturn.Add(Relations.CrewDocumentStatusEntityUsingDstId);
					break;
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "UserTaskDetail":
					toReturn.Add(Relations.UserTaskDetailEntityUsingTskId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether this entity supports one way relations</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfRelationsInCheck=0;
			// No property has a one-way relation here, so the answer always comes from the base
			// class.
			switch(propertyName ?? String.Empty)
			{
				default:
					return ((numberOfRelationsInCheck > 0)?true:base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a valid navigator property,
		/// the call is forwarded to the specialized property Set methods, otherwise the call is forwarded to the base class.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of fieldname of the relation to set the related entity for.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocument":
					SetupSyncCrewDocument(relatedEntity);
					break;
				case "CrewDocumentStatu":
					SetupSyncCrewDocumentStatu(relatedEntity);
					break;
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "UserTaskDetail":
					SetupSyncUserTaskDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property name specified is recognized as a valid navigator property,
		/// the call is forwarded to the specialized property Set methods, otherwise the call is forwarded to the base class.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of field of the relation to unset the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocument":
					// Called by the related side, so it is not signalled back; the foreign key
					// field is reset to keep it consistent with the cleared reference.
					DesetupSyncCrewDocument(false, true);
					break;
				case "CrewDocumentStatu":
					DesetupSyncCrewDocumentStatu(false, true);
					break;
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "UserTaskDetail":
					DesetupSyncUserTaskDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in this Entity which are depending on this Entity, meaning entities which will be persisted after this entity. The entities in the returned list
		/// will be saved by the framework to prevent FK constraint errors upon save. This method is for advanced usage.</summary>
		/// <returns>a list of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing references this entity, so there are no entities to save after it.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, contained in this Entity which are depended on this Entity, meaning they are persisted before this entity. The entities in the returned list
		/// will be saved by the framework to prevent FK constraint errors upon save. This method is for advanced usage.</summary>
		/// <returns>a list of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// These are the referenced (parent) entities; they are returned so they are saved
			// before this row and its foreign keys are valid at insert.
			if(_crewDocument!=null)
			{
				toReturn.Add(_crewDocument);
			}
			if(_crewDocumentStatu!=null)
			{
				toReturn.Add(_crewDocumentStatu);
			}
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_userTaskDetail!=null)
			{
				toReturn.Add(_userTaskDetail);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections, contained in this Entity and depending objects referenced by those entity collections.
		/// This method is for advanced usage.</summary>
		/// <returns>a list of IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Serializes the data belonging to this object, by serializing the objects referenced by it. Data output is provided in <i>info</i></summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not carried along with a deleted row.
				info.AddValue("_crewDocument", (!this.MarkedForDeletion?_crewDocument:null));
				info.AddValue("_crewDocumentStatu", (!this.MarkedForDeletion?_crewDocumentStatu:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_userTaskDetail", (!this.MarkedForDeletion?_userTaskDetail:null));
			}
			// Called in both modes so the entity's own field data is always written.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWDocVerificationTrackerRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, based on the relations specified. These should be set by the modeller in the property 'CustomProperties' of the RelationDTO</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocument()
		{
			var bucket = new RelationPredicateBucket();
			// Filters the related table on the key value held in this entity; a null CrdId yields
			// a predicate that compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return bucket;
		}
		
		/// <summary>Gets all related data objects, based on the relations specified. These should be set by the modeller in the property 'CustomProperties' of the RelationDTO</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentStatu()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentStatusFields.DstId, null, ComparisonOperator.Equal, this.DstId));
			return bucket;
		}
		
		/// <summary>Gets all related data objects, based on the relations specified. These should be set by the modeller in the property 'CustomProperties' of the RelationDTO</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}
		
		/// <summary>Gets all related data objects, based on the relations specified. These should be set by the modeller in the property 'CustomProperties' of the RelationDTO</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDetail()
		{
			var bucket = new RelationPredicateBucket();
			// The task is matched on the related entity's Id field, which TskId refers to.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserTaskDetailFields.Id, null, ComparisonOperator.Equal, this.TskId));
			return bucket;
		}
		


		/// <summary>Creates a new IEntityFactory2 object which is capable of creating fields and entities for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWDocVerificationTrackerEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue for adds.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue for adds.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections, meaning member entity collections which were
		/// actually fetched by query. This is required for the addition to the save queue, to determine at that point if a member
		/// entity collection was actually fetched or is just empty because it was never queried.
		/// This method is also used to determine whether the member entity collections are to be processed in a recursive save action.</summary>
		/// <returns>true if there are member entity collections with Entity elements, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue for removes (DELETE).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A boolean queue which stores per EntityCollection in which order it was placed in the normal queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in the Per Object Related Data container</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewDocument", _crewDocument);
			toReturn.Add("CrewDocumentStatu", _crewDocumentStatu);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("UserTaskDetail", _userTaskDetail);

			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets its own empty dictionary; sharing one instance would make a custom
			// property added for one field appear on all of them.
			_fieldsCustomProperties.Add("ArchiveCrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdvCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdvRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdvRequestedon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdvVerifiedby", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdvVerifiedon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TskId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedData method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler is built with a new delegate instance; removal still works because
			// delegates compare by target and method, not by reference.
			this.PerformDesetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWDocVerificationTrackerRelations.CrewDocumentEntityUsingCrdIdStatic, true, signalRelatedEntity, "CRWDocVerificationTrackers", resetFKFields, new int[] { (int)CRWDocVerificationTrackerFieldIndex.CrdId } );
			_crewDocument = null;
		}

		/// <summary>setups the sync logic for member _crewDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocument(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so the old reference is not unhooked and
			// hooked again.
			if(_crewDocument!=relatedEntity)
			{		
				// The previous related entity is unhooked and the foreign key reset before the new
				// one is attached, so the new entity's key value ends up in CrdId.
				DesetupSyncCrewDocument(true, true);
				_crewDocument = (CrewDocumentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWDocVerificationTrackerRelations.CrewDocumentEntityUsingCrdIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters</param>
		private void OnCrewDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName ?? String.Empty)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewDocumentStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedData method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewDocumentStatu, new PropertyChangedEventHandler( OnCrewDocumentStatuPropertyChanged ), "CrewDocumentStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWDocVerificationTrackerRelations.CrewDocumentStatusEntityUsingDstIdStatic, true, signalRelatedEntity, "CRWDocVerificationTrackers", resetFKFields, new int[] { (int)CRWDocVerificationTrackerFieldIndex.DstId } );
			_crewDocumentStatu = null;
		}

		/// <summary>setups the sync logic for member _crewDocumentStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentStatu(IEntityCore relatedEntity)
		{
			if(_crewDocumentStatu!=relatedEntity)
			{		
				DesetupSyncCrewDocumentStatu(true, true);
				_crewDocumentStatu = (CrewDocumentStatusEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewDocumentStatu, new PropertyChangedEventHandler( OnCrewDocumentStatuPropertyChanged ), "CrewDocumentStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWDocVerificationTrackerRelations.CrewDocumentStatusEntityUsingDstIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters</param>
		private void OnCrewDocumentStatuPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName ?? String.Empty)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewPool</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedData method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWDocVerificationTrackerRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "CRWDocVerificationTrackers", resetFKFields, new int[] { (int)CRWDocVerificationTrackerFieldIndex.CplId } );
			_crewPool = null;
		}

		/// <summary>setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			if(_crewPool!=relatedEntity)
			{		
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWDocVerificationTrackerRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters</param>
		private void OnCrewPoolPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName ?? String.Empty)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userTaskDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedData method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserTaskDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWDocVerificationTrackerRelations.UserTaskDetailEntityUsingTskIdStatic, true, signalRelatedEntity, "CRWDocVerificationTrackers", resetFKFields, new int[] { (int)CRWDocVerificationTrackerFieldIndex.TskId } );
			_userTaskDetail = null;
		}

		/// <summary>setups the sync logic for member _userTaskDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserTaskDetail(IEntityCore relatedEntity)
		{
			if(_userTaskDetail!=relatedEntity)
			{		
				DesetupSyncUserTaskDetail(true, true);
				_userTaskDetail = (UserTaskDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userTaskDetail, new PropertyChangedEventHandler( OnUserTaskDetailPropertyChanged ), "UserTaskDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWDocVerificationTrackerRelations.UserTaskDetailEntityUsingTskIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters</param>
		private void OnUserTaskDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName ?? String.Empty)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes this entity, as an empty instance</summary>
		/// <param name="fields">Optional field values to set to this entity</param>
		/// <param name="validator">The validator to use with this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields are used as given; otherwise a fresh field set is created,
			// which must happen before any property access.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		/// <summary>Gets the relation objects. The name of this method expects the name of the member on which the relation objects are wanted, however for 1:1 relations,
		/// the name doesn't matter. This method is for convenience reasons, to assist the developer in writing code without the need to look-up a relation object.</summary>
		public static CRWDocVerificationTrackerRelations Relations
		{
			// A new relations object is created on every access; cache it locally when it is used
			// in a loop.
			get	{ return new CRWDocVerificationTrackerRelations(); }
		}

		/// <summary>Gets all custom properties of the type (static)</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewDocument' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewDocument
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// each of these four names.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWDocVerificationTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, 0, null, null, null, null, "CrewDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewDocumentStatus' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewDocumentStatu
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentStatusEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewDocumentStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWDocVerificationTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentStatusEntity, 0, null, null, null, null, "CrewDocumentStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewPool' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPool
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWDocVerificationTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'UserTaskDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserTaskDetail
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("UserTaskDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWDocVerificationTrackerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, 0, null, null, null, null, "UserTaskDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets all custom properties of the type (non-static)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; }	}

		/// <summary>Gets the custom properties for the fields of this type (static)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this type (non-static)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		

		/// <summary>The ArchiveCrdId property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.String ArchiveCrdId
		{
			get { return (System.String)GetValue((int)CRWDocVerificationTrackerFieldIndex.ArchiveCrdId, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.ArchiveCrdId, value); }
		}

		/// <summary>The CdvCancelled property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.Boolean CdvCancelled
		{
			get { return (System.Boolean)GetValue((int)CRWDocVerificationTrackerFieldIndex.CdvCancelled, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CdvCancelled, value); }
		}

		/// <summary>The CdvCreatedBy property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.String CdvCreatedBy
		{
			get { return (System.String)GetValue((int)CRWDocVerificationTrackerFieldIndex.CdvCreatedBy, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CdvCreatedBy, value); }
		}

		/// <summary>The CdvCreatedOn property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.DateTime CdvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWDocVerificationTrackerFieldIndex.CdvCreatedOn, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CdvCreatedOn, value); }
		}

		/// <summary>The CdvId property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.String CdvId
		{
			get { return (System.String)GetValue((int)CRWDocVerificationTrackerFieldIndex.CdvId, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CdvId, value); }
		}

		/// <summary>The CdvRemarks property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.String CdvRemarks
		{
			get { return (System.String)GetValue((int)CRWDocVerificationTrackerFieldIndex.CdvRemarks, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CdvRemarks, value); }
		}

		/// <summary>The CdvRequestedon property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual Nullable<System.DateTime> CdvRequestedon
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CRWDocVerificationTrackerFieldIndex.CdvRequestedon, false); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CdvRequestedon, value); }
		}

		/// <summary>The CdvUpdatedBy property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.String CdvUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWDocVerificationTrackerFieldIndex.CdvUpdatedBy, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CdvUpdatedBy, value); }
		}

		/// <summary>The CdvUpdatedOn property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.DateTime CdvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWDocVerificationTrackerFieldIndex.CdvUpdatedOn, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CdvUpdatedOn, value); }
		}

		/// <summary>The CdvVerifiedby property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.String CdvVerifiedby
		{
			get { return (System.String)GetValue((int)CRWDocVerificationTrackerFieldIndex.CdvVerifiedby, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CdvVerifiedby, value); }
		}

		/// <summary>The CdvVerifiedon property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual Nullable<System.DateTime> CdvVerifiedon
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CRWDocVerificationTrackerFieldIndex.CdvVerifiedon, false); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CdvVerifiedon, value); }
		}

		/// <summary>The CplId property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.String CplId
		{
			get { return (System.String)GetValue((int)CRWDocVerificationTrackerFieldIndex.CplId, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CplId, value); }
		}

		/// <summary>The CrdId property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)CRWDocVerificationTrackerFieldIndex.CrdId, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.CrdId, value); }
		}

		/// <summary>The DstId property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.String DstId
		{
			get { return (System.String)GetValue((int)CRWDocVerificationTrackerFieldIndex.DstId, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.DstId, value); }
		}

		/// <summary>The Rowguid property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWDocVerificationTrackerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.Rowguid, value); }
		}

		/// <summary>The TskId property of the Entity CRWDocVerificationTracker<br/><br/></summary>
		public virtual System.String TskId
		{
			get { return (System.String)GetValue((int)CRWDocVerificationTrackerFieldIndex.TskId, true); }
			set	{ SetValue((int)CRWDocVerificationTrackerFieldIndex.TskId, value); }
		}


		/// <summary>Gets / sets related entity of type 'CrewDocumentEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewDocumentEntity CrewDocument
		{
			get
			{
				return _crewDocument;
			}
			set
			{
				// During deserialization the sync is wired directly, bypassing navigator logic
				// that would otherwise also update the related entity's collection side.
				if (this.IsDeserializing)
				{
					SetupSyncCrewDocument(value);
				}
				else
				{
					// Outside deserialization the framework also keeps the inverse collection
					// "CRWDocVerificationTrackers" on the related entity in step.
					SetSingleRelatedEntityNavigator(value, "CRWDocVerificationTrackers", "CrewDocument", _crewDocument, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CrewDocumentStatusEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewDocumentStatusEntity CrewDocumentStatu
		{
			get
			{
				return _crewDocumentStatu;
			}
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncCrewDocumentStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWDocVerificationTrackers", "CrewDocumentStatu", _crewDocumentStatu, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CrewPoolEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get
			{
				return _crewPool;
			}
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWDocVerificationTrackers", "CrewPool", _crewPool, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'UserTaskDetailEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual UserTaskDetailEntity UserTaskDetail
		{
			get
			{
				return _userTaskDetail;
			}
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncUserTaskDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWDocVerificationTrackers", "UserTaskDetail", _userTaskDetail, true);
				}
			}
		}


		/// <summary>Gets the hierarchy type this entity is an instance of. When the entity is in an inheritance hierarchy, it's recommended to use this property to
		/// determine in what subtype you need to cast the entity to.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Gets a value indicating whether the entity is a subtype in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWDocVerificationTrackerEntity; } }
		
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Will be raised when the entity's IsValidEntity property is changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets IsValidEntity</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise it once.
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

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Runs the custom validation rules.</summary>
		/// <remarks>This method should only be called after the custom validation rules deriving classes have added the custom validation rules to the  _validationRules collection.</remarks>
		/// <returns>true if the validation passed. If it fails it will set the error messages for the fields which have found to be invalid.</returns>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all failing fields get their error at once.
			// An empty or null result counts as a pass.
			foreach(var keyValuePair in _validationRules)
			{
				string result = keyValuePair.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// The error is recorded per field name; the rule key must therefore match a
					// field or property name for the error to show against it.
					SetEntityFieldError(keyValuePair.Key, result, false);
					// Raised so that bound UI refreshes the error display for that field.
					OnPropertyChanged(keyValuePair.Key);
				}
			}
			// Recomputed from every recorded field error, so with no rules registered the result
			// depends only on errors set elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Set up Auditable field values
		/// </summary>
		private void SetAuditFields() 
		{
			// Resolved through the Common Service Locator on every save, so a provider for
			// IContextUserService must be registered before any entity is saved without
			// ByPassAutoAuditing.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Audit fields are matched by name suffix, so any field ending in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped; here that is CdvCreatedBy,
            // CdvCreatedOn, CdvUpdatedBy and CdvUpdatedOn.
            foreach (var fieldName in Fields.GetFieldNames()) 
			{
				// Creation stamps are written only while the entity is new, so an update keeps the
				// stored creator and creation time.
				if (IsNew) 
				{
					if (fieldName.EndsWith("CreatedBy")) 
					{
						// A null user id leaves the existing value in place rather than
						// overwriting it with null.
						if (contextUserService.GetCurrentUser().UserId != null) 
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn")) 
					{
						// Local server time, not UTC; the creation and update stamps of one new
						// entity may differ by the time spent iterating fields.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Update stamps are written on both insert and update.
				if (fieldName.EndsWith("UpdatedBy")) 
				{
					if (contextUserService.GetCurrentUser().UserId != null) 
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn")) 
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// In case of system batch using which never See UI, It may allow to modify Auto Audit values by using ByPassAutoAuditing to true
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		
		
		/// <summary>
		/// Runs in a fixed order: audit fields are stamped first, so validation rules see the final
		/// CreatedBy/UpdatedBy/On values; validation runs before the key is generated, so an
		/// invalid entity throws without consuming a generated key. Any exception thrown here
		/// aborts the save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing) 
			{
				// Skipped only when ByPassAutoAuditing is true, in which case whatever audit
				// values the caller set are written as they stand.
				SetAuditFields();
			}
			// ValidateThis reports failure when any field error is recorded, including errors set
			// earlier through SetRelatedEntityFieldError, not only those from the rules run now.
			if(!ValidateThis())
			{
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}
				// The message lists one error text per line, in the order the per-field error
				// dictionary yields them; field names are not included.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}
			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. A caller-assigned CdvId, including an empty
			// string, is kept as is.
			if (this.IsNew) 
			{ 
				if (this.PrimaryKeyFields.Count == 1) 
				{ 
					if(this.PrimaryKeyFields[0].DataType == typeof(String)) 
					{ 
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator itself decides whether this entity takes a standard
							// key; when it declines, the key stays null and the save proceeds with
							// it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this)) 
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					} 
				} 
			}		
		}

		/// <summary>
		/// Sets Field error on related entity.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Marks the error without raising it, so it only blocks a save if ValidateThis runs
			// afterwards and the field error is still present.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);		
		}

		/// <summary>
		/// Names of the navigator properties, matching the strings used in the relation and
		/// prefetch switches above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewDocument = "CrewDocument";
			public static readonly string CrewDocumentStatu = "CrewDocumentStatu";
			public static readonly string CrewPool = "CrewPool";
			public static readonly string UserTaskDetail = "UserTaskDetail";
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
