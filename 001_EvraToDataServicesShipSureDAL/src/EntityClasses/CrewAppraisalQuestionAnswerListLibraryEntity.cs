#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAppraisalQuestionAnswerListLibrary'.<br/><br/></summary>
	[Serializable]
	public class CrewAppraisalQuestionAnswerListLibraryEntity : CommonEntityBase
	{
		private EntityCollection<CrewAppraisalQuestionAnswerListEntity> _crewAppraisalQuestionAnswerLists;
		private EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity> _crewAppraisalQuestionAnswerListLibraries;
		private EntityCollection<CrewAppraisalQuestionnaireLibraryEntity> _crewAppraisalQuestionnaireLibraries;
		private CrewAppraisalQuestionAnswerListLibraryEntity _crewAppraisalQuestionAnswerListLibrary;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid;
		#region Class Member Declarations
		#endregion

        /// <summary> Method that performs the deletion of an Answer from the Library</summary>
        public void DeleteAppraisalAnswer()
        {
            // This is a soft delete. It only clears the active flag in memory. Nothing is written
            // until the entity is saved, and the row, its child options and its links stay in
            // place.
            this.QalIsActive = false;
        }

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewAppraisalQuestionAnswerListLibraryEntity()
		{
			// The static constructor runs once per AppDomain, before any instance exists. Every
			// field gets an empty property map, so lookups by field name succeed and return no
			// entries.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The rule map is keyed by field name. Each delegate returns an error message, or null or
		/// empty when the field is valid. Nothing in this class adds entries, so ValidateThis
		/// passes unless field errors were recorded some other way.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewAppraisalQuestionAnswerListLibraryEntity() : base("CrewAppraisalQuestionAnswerListLibraryEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalQuestionAnswerListLibraryEntity(IEntityFields2 fields) : base("CrewAppraisalQuestionAnswerListLibraryEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalQuestionAnswerListLibraryEntity</param>
		public CrewAppraisalQuestionAnswerListLibraryEntity(IValidator validator) : base("CrewAppraisalQuestionAnswerListLibraryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="qalId">PK value for CrewAppraisalQuestionAnswerListLibrary which data should be fetched into this CrewAppraisalQuestionAnswerListLibrary object</param>
		public CrewAppraisalQuestionAnswerListLibraryEntity(System.String qalId) : base("CrewAppraisalQuestionAnswerListLibraryEntity")
		{
			InitClassEmpty(null, null);
			// Setting QalId only assigns the key value. Nothing is fetched here, and a new entity
			// keeps IsNew until it is loaded or saved.
			this.QalId = qalId;
		}

		/// <summary> CTor</summary>
		/// <param name="qalId">PK value for CrewAppraisalQuestionAnswerListLibrary which data should be fetched into this CrewAppraisalQuestionAnswerListLibrary object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalQuestionAnswerListLibraryEntity</param>
		public CrewAppraisalQuestionAnswerListLibraryEntity(System.String qalId, IValidator validator) : base("CrewAppraisalQuestionAnswerListLibraryEntity")
		{
			InitClassEmpty(validator, null);
			this.QalId = qalId;
		}
				
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalQuestionAnswerListLibraryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// The related members are read only when serialization is not in Fast mode, mirroring
			// GetObjectData. The key names must match the ones written there exactly, or
			// deserialization cannot find the values.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewAppraisalQuestionAnswerLists = (EntityCollection<CrewAppraisalQuestionAnswerListEntity>)info.GetValue("_crewAppraisalQuestionAnswerLists", typeof(EntityCollection<CrewAppraisalQuestionAnswerListEntity>));
				this._crewAppraisalQuestionAnswerListLibraries = (EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity>)info.GetValue("_crewAppraisalQuestionAnswerListLibraries", typeof(EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity>));
				this._crewAppraisalQuestionnaireLibraries = (EntityCollection<CrewAppraisalQuestionnaireLibraryEntity>)info.GetValue("_crewAppraisalQuestionnaireLibraries", typeof(EntityCollection<CrewAppraisalQuestionnaireLibraryEntity>));
				this._crewAppraisalQuestionAnswerListLibrary = (CrewAppraisalQuestionAnswerListLibraryEntity)info.GetValue("_crewAppraisalQuestionAnswerListLibrary", typeof(CrewAppraisalQuestionAnswerListLibraryEntity));
				// References restored here go straight into the backing fields without SetupSync.
				// AfterSave is therefore subscribed by hand so this entity is still notified when
				// the restored parent or colour lookup is saved.
				if(this._crewAppraisalQuestionAnswerListLibrary!=null)
				{
					this._crewAppraisalQuestionAnswerListLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(this._vesselAttributeLookup!=null)
				{
					this._vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fix-up runs only after all related members are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
						
		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a key column is changed directly, the matching in-memory reference is detached,
			// so the object and the key value cannot disagree. The old related entity is told to
			// drop this one from its collection, but the key is not reset, so the newly assigned
			// value stays.
			switch((CrewAppraisalQuestionAnswerListLibraryFieldIndex)fieldIndex)
			{
				case CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIdParent:
					DesetupSyncCrewAppraisalQuestionAnswerListLibrary(true, false);
					break;
				case CrewAppraisalQuestionAnswerListLibraryFieldIndex.VlkIdColor:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAppraisalQuestionAnswerListLibrary":
					this.CrewAppraisalQuestionAnswerListLibrary = (CrewAppraisalQuestionAnswerListLibraryEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalQuestionAnswerLists":
					this.CrewAppraisalQuestionAnswerLists.Add((CrewAppraisalQuestionAnswerListEntity)entity);
					break;
				case "CrewAppraisalQuestionAnswerListLibraries":
					this.CrewAppraisalQuestionAnswerListLibraries.Add((CrewAppraisalQuestionAnswerListLibraryEntity)entity);
					break;
				case "CrewAppraisalQuestionnaireLibraries":
					this.CrewAppraisalQuestionnaireLibraries.Add((CrewAppraisalQuestionnaireLibraryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the entity with the mappedby name passed in and the entity. Not all relations are supported.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewAppraisalQuestionAnswerListLibraryEntity.GetRelationsForField(fieldName);
		}
				
		/// <summary>Gets all relations of this entity. Useful for entity agnostic code.</summary>
		/// <remarks>For code generation only</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalQuestionAnswerListLibrary":
					toReturn.Add(CrewAppraisalQuestionAnswerListLibraryEntity.Relations.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdQalIdParent);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(CrewAppraisalQuestionAnswerListLibraryEntity.Relations.VesselAttributeLookupEntityUsingVlkIdColor);
					break;
				case "CrewAppraisalQuestionAnswerLists":
					toReturn.Add(CrewAppraisalQuestionAnswerListLibraryEntity.Relations.CrewAppraisalQuestionAnswerListEntityUsingQalId);
					break;
				// The same self-relation as the parent reference, seen from the parent side:
				// children point back through QalIdParent.
				case "CrewAppraisalQuestionAnswerListLibraries":
					toReturn.Add(CrewAppraisalQuestionAnswerListLibraryEntity.Relations.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdParent);
					break;
				case "CrewAppraisalQuestionnaireLibraries":
					toReturn.Add(CrewAppraisalQuestionAnswerListLibraryEntity.Relations.CrewAppraisalQuestionnaireLibraryEntityUsingQalId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Checks all one way relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays zero and the decision
			// is always left to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalQuestionAnswerListLibrary":
					SetupSyncCrewAppraisalQuestionAnswerListLibrary(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "CrewAppraisalQuestionAnswerLists":
					this.CrewAppraisalQuestionAnswerLists.Add((CrewAppraisalQuestionAnswerListEntity)relatedEntity);
					break;
				case "CrewAppraisalQuestionAnswerListLibraries":
					this.CrewAppraisalQuestionAnswerListLibraries.Add((CrewAppraisalQuestionAnswerListLibraryEntity)relatedEntity);
					break;
				case "CrewAppraisalQuestionnaireLibraries":
					this.CrewAppraisalQuestionnaireLibraries.Add((CrewAppraisalQuestionnaireLibraryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisalQuestionAnswerListLibrary":
					// Unsetting through the framework resets the foreign key field, and it does
					// not signal back to the other side, because that side is already performing
					// the removal.
					DesetupSyncCrewAppraisalQuestionAnswerListLibrary(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "CrewAppraisalQuestionAnswerLists":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionAnswerLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalQuestionAnswerListLibraries":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionAnswerListLibraries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalQuestionnaireLibraries":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionnaireLibraries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity has a relation to. These entities are not nessecary related using a relation which is part of this entity, but can also be a
		/// m:n relation with this entity as the 'pk' side.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are (indirectly) related to the current entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the two many-to-one references, the parent and the colour lookup, are listed
			// here. Child collections are reported through GetMemberEntityCollections instead.
			if(_crewAppraisalQuestionAnswerListLibrary!=null)
			{
				toReturn.Add(_crewAppraisalQuestionAnswerListLibrary);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary> Gets a list of all relatedcollections this entity has relations to. These entities are not nessecary related using a relation which is part of this entity, but can also be a 
		/// m:n relation with this entity as the 'pk' side.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAppraisalQuestionAnswerLists);
			toReturn.Add(this.CrewAppraisalQuestionAnswerListLibraries);
			toReturn.Add(this.CrewAppraisalQuestionnaireLibraries);
			return toReturn;
		}

		/// <summary>Serializes the related entities and collections of this entity, unless the entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity, and this
				// entity is not marked for deletion. Otherwise null is stored, and after
				// deserialization the property getter recreates an empty collection on first
				// access.
				info.AddValue("_crewAppraisalQuestionAnswerLists", ((_crewAppraisalQuestionAnswerLists!=null) && (_crewAppraisalQuestionAnswerLists.Count>0) && !this.MarkedForDeletion) ? _crewAppraisalQuestionAnswerLists : null);
				info.AddValue("_crewAppraisalQuestionAnswerListLibraries", ((_crewAppraisalQuestionAnswerListLibraries!=null) && (_crewAppraisalQuestionAnswerListLibraries.Count>0) && !this.MarkedForDeletion) ? _crewAppraisalQuestionAnswerListLibraries : null);
				info.AddValue("_crewAppraisalQuestionnaireLibraries", ((_crewAppraisalQuestionnaireLibraries!=null) && (_crewAppraisalQuestionnaireLibraries.Count>0) && !this.MarkedForDeletion) ? _crewAppraisalQuestionnaireLibraries : null);
				// Single references are dropped when the entity is marked for deletion, so a
				// deleted entity does not carry its parent or colour lookup across serialization.
				info.AddValue("_crewAppraisalQuestionAnswerListLibrary", (!this.MarkedForDeletion ? _crewAppraisalQuestionAnswerListLibrary : null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion ? _vesselAttributeLookup : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, independent of the direction of the relations.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAppraisalQuestionAnswerListLibraryRelations().GetAllRelations();
		}

		/// <summary>Gets the relation collection used to obtain the list of new items in 'CrewAppraisalQuestionAnswerLists', using the relation with filter: ' QalIdParent'.</summary>
		/// <returns>A fully set up relation filter, what can be supplied to functions which support it.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerLists()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Answer lists are matched on their own QalId against this entity's QalId.
			toReturn.PredicateExpression.Add(CrewAppraisalQuestionAnswerListFields.QalId==this.QalId);
			return toReturn;
		}
		/// <summary>Gets the relation collection used to obtain the list of new items in 'CrewAppraisalQuestionAnswerListLibraries', using the relation with filter: ' QalIdParent'.</summary>
		/// <returns>A fully set up relation filter, what can be supplied to functions which support it.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerListLibraries()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Child options are the rows whose QalIdParent equals this QalId. The parent is found
			// the other way round, in GetRelationInfoCrewAppraisalQuestionAnswerListLibrary.
			toReturn.PredicateExpression.Add(CrewAppraisalQuestionAnswerListLibraryFields.QalIdParent==this.QalId);
			return toReturn;
		}
		/// <summary>Gets the relation collection used to obtain the list of new items in 'CrewAppraisalQuestionnaireLibraries', using the relation with filter: ' QalIdParent'.</summary>
		/// <returns>A fully set up relation filter, what can be supplied to functions which support it.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionnaireLibraries()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(CrewAppraisalQuestionnaireLibraryFields.QalId==this.QalId);
			return toReturn;
		}
		/// <summary>Gets the relation collection used to obtain the new item in 'CrewAppraisalQuestionAnswerListLibrary', using the relation with filter: ' QalId'.</summary>
		/// <returns>A fully set up relation filter, what can be supplied to functions which support it.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerListLibrary()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// When QalIdParent is null, this predicate compares against null, so a top-level
			// option has no parent to fetch.
			toReturn.PredicateExpression.Add(CrewAppraisalQuestionAnswerListLibraryFields.QalId==this.QalIdParent);
			return toReturn;
		}
		/// <summary>Gets the relation collection used to obtain the new item in 'VesselAttributeLookup', using the relation with filter: ' VlkId'.</summary>
		/// <returns>A fully set up relation filter, what can be supplied to functions which support it.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// When VlkIdColor is null, there is no colour lookup to match.
			toReturn.PredicateExpression.Add(VesselAttributeLookupFields.VlkId==this.VlkIdColor);
			return toReturn;
		}

		/// <summary>
		/// Returns the entity factory for the entity of this type.
		/// </summary>
		/// <returns>Entity factory for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerListLibraryEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewAppraisalQuestionAnswerLists);
			collectionsQueue.Enqueue(_crewAppraisalQuestionAnswerListLibraries);
			collectionsQueue.Enqueue(_crewAppraisalQuestionnaireLibraries);
		}

		/// <summary>Gets the member entity collections from the collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the same three-collection order as
			// AddToMemberEntityCollectionsQueue, after the base class has taken its own entries.
			_crewAppraisalQuestionAnswerLists = (EntityCollection<CrewAppraisalQuestionAnswerListEntity>)collectionsQueue.Dequeue();
			_crewAppraisalQuestionAnswerListLibraries = (EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity>)collectionsQueue.Dequeue();
			_crewAppraisalQuestionnaireLibraries = (EntityCollection<CrewAppraisalQuestionnaireLibraryEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are populated member entity collections in this entity.</summary>
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Here "populated" means the collection has been created, not that it holds entities.
			// An empty but accessed collection counts.
			bool toReturn = false;
			toReturn |= this._crewAppraisalQuestionAnswerLists != null;
			toReturn |= this._crewAppraisalQuestionAnswerListLibraries != null;
			toReturn |= this._crewAppraisalQuestionnaireLibraries != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue on requiredQueue must line up with the enqueue order used in
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue: answer
			// lists, child options, then questionnaire libraries. Changing the order in one place
			// only would cast a collection into the wrong type.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalQuestionAnswerListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerListEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerListLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalQuestionnaireLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionnaireLibraryEntityFactory))) : null);
		}

		/// <summary>Creates a new related data container for this entity.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisalQuestionAnswerListLibrary", this._crewAppraisalQuestionAnswerListLibrary);
			toReturn.Add("VesselAttributeLookup", this._vesselAttributeLookup);
			toReturn.Add("CrewAppraisalQuestionAnswerLists", this._crewAppraisalQuestionAnswerLists);
			toReturn.Add("CrewAppraisalQuestionAnswerListLibraries", this._crewAppraisalQuestionAnswerListLibraries);
			toReturn.Add("CrewAppraisalQuestionnaireLibraries", this._crewAppraisalQuestionnaireLibraries);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so overrides of that
			// hook already see injected members.
			base.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalIsMultipleSelection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdColor", fieldHashtable);
		}

		/// <summary>
		/// Designsupport method, for Domain mapping of the QalIdParent member of the CrewAppraisalQuestionAnswerListLibrary entity. Do not use for runtime logic
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will notify the 'other side' entity (if set) that it should remove itself from that entity, otherwise it won't. It will always unset the reference to the other entity</param>
		/// <param name="resetFKFields">If set to true it will also reset the values in the related fields referenced by this entity (so the ones coming from the other entity). Default: false</param>
		/// <remarks>Should not be used for runtime logic</remarks>
		private void DesetupSyncCrewAppraisalQuestionAnswerListLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument limits the reset to QalIdParent. Detaching the parent never
			// touches VlkIdColor.
			base.PerformDesetupSyncRelatedEntity(_crewAppraisalQuestionAnswerListLibrary, new PropertyChangedEventHandler( OnCrewAppraisalQuestionAnswerListLibraryPropertyChanged ), "CrewAppraisalQuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerListLibraryRelations.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdQalIdParentStatic, true, signalRelatedEntity, "CrewAppraisalQuestionAnswerListLibraries", resetFKFields, new int[] { (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIdParent } );		
			_crewAppraisalQuestionAnswerListLibrary = null;
		}
		
		/// <summary> setups the sync logic for member _crewAppraisalQuestionAnswerListLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalQuestionAnswerListLibrary(IEntityCore relatedEntity)
		{
			// The comparison is by reference. Assigning the same instance does nothing. A
			// different instance first detaches the old one, signalling it and resetting the key,
			// then attaches the new one and subscribes to its property changes.
			if(_crewAppraisalQuestionAnswerListLibrary!=relatedEntity)
			{
				DesetupSyncCrewAppraisalQuestionAnswerListLibrary(true, true);
				_crewAppraisalQuestionAnswerListLibrary = (CrewAppraisalQuestionAnswerListLibraryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalQuestionAnswerListLibrary, new PropertyChangedEventHandler( OnCrewAppraisalQuestionAnswerListLibraryPropertyChanged ), "CrewAppraisalQuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerListLibraryRelations.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdQalIdParentStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity CrewAppraisalQuestionAnswerListLibrary. These events are used to do further actions, depending on the property changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCrewAppraisalQuestionAnswerListLibraryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnRelatedEntityPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Designsupport method, for Domain mapping of the VlkIdColor member of the CrewAppraisalQuestionAnswerListLibrary entity. Do not use for runtime logic
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will notify the 'other side' entity (if set) that it should remove itself from that entity, otherwise it won't. It will always unset the reference to the other entity</param>
		/// <param name="resetFKFields">If set to true it will also reset the values in the related fields referenced by this entity (so the ones coming from the other entity). Default: false</param>
		/// <remarks>Should not be used for runtime logic</remarks>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument limits the reset to VlkIdColor. Detaching the colour lookup leaves
			// the parent key alone.
			base.PerformDesetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerListLibraryRelations.VesselAttributeLookupEntityUsingVlkIdColorStatic, true, signalRelatedEntity, "CrewAppraisalQuestionAnswerListLibraries", resetFKFields, new int[] { (int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.VlkIdColor } );		
			_vesselAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalQuestionAnswerListLibraryRelations.VesselAttributeLookupEntityUsingVlkIdColorStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity VesselAttributeLookup. These events are used to do further actions, depending on the property changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnRelatedEntityPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalQuestionAnswerListLibraryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is supplied, a fresh one is created, which makes the entity
			// start as new and empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Included code

		#endregion
		#region Relations
		#endregion

		/// <summary>Gets the Relation objects needed to build a relation-aware query/ DynamicQuery</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalQuestionAnswerListLibraryRelations Relations
		{
			// A new relations object is created on every access, so callers must not rely on
			// getting the same instance twice.
			get	{ return new CrewAppraisalQuestionAnswerListLibraryRelations(); }
		}

		/// <summary>Gets a hashtable with custom property key-value pair. These properties are gathered using reflection when the class is initialized with its default values
		/// using InitClassEmpty.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a PrefetchPathElement2 object, which represents a prefetch path element from this entity to the CrewAppraisalQuestionAnswerLists for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerLists
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// An unrecognised name would return an empty collection and fail at the index.
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalQuestionAnswerListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a PrefetchPathElement2 object, which represents a prefetch path element from this entity to the CrewAppraisalQuestionAnswerListLibraries for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerListLibraries
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerListLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerListLibraries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListLibraryEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerListLibraries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a PrefetchPathElement2 object, which represents a prefetch path element from this entity to the CrewAppraisalQuestionnaireLibraries for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionnaireLibraries
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalQuestionnaireLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionnaireLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionnaireLibraries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionnaireLibraryEntity, 0, null, null, null, null, "CrewAppraisalQuestionnaireLibraries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a PrefetchPathElement2 object, which represents a prefetch path element from this entity to the CrewAppraisalQuestionAnswerListLibrary for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerListLibrary
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerListLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerListLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListLibraryEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerListLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a PrefetchPathElement2 object, which represents a prefetch path element from this entity to the VesselAttributeLookup for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets a hashtable with the custom key-value pair for this Type. The key is the CustomPropertyName, and the value the value. This hashtable is generated 
		/// using reflection with the values from the .config file and will hold all custom property key-value pairs for this type. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; }}
		
		/// <summary>Gets the fields custom properties. These properties are gathered using reflection when the class is initialized with default values. 
		/// The hashtable will hold a CustomPropertiesHashtable per field which has custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> Gets a hashtable with the custom property key-values pairs per field for this entity. The key is the field name, and the value the custom properties of that field.
		/// This hashtable is generated using reflection with the values from the .config file</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		
		/// <summary> The QalCreatedBy property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.String QalCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalCreatedBy, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalCreatedBy, value); }
		}

		/// <summary> The QalCreatedOn property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.DateTime QalCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalCreatedOn, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalCreatedOn, value); }
		}

		/// <summary> The QalDescription property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.String QalDescription
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalDescription, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalDescription, value); }
		}

		/// <summary> The QalId property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.String QalId
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalId, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalId, value); }
		}

		/// <summary> The QalIdParent property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.String QalIdParent
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIdParent, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIdParent, value); }
		}

		/// <summary> The QalIsActive property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.Boolean QalIsActive
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIsActive, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIsActive, value); }
		}

		/// <summary> The QalIsMultipleSelection property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.Boolean QalIsMultipleSelection
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIsMultipleSelection, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalIsMultipleSelection, value); }
		}

		/// <summary> The QalName property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.String QalName
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalName, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalName, value); }
		}

		/// <summary> The QalSequence property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual Nullable<System.Int32> QalSequence
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalSequence, false); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalSequence, value); }
		}

		/// <summary> The QalUpdatedBy property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.String QalUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalUpdatedBy, value); }
		}

		/// <summary> The QalUpdatedOn property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.DateTime QalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.QalUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.Rowguid, value); }
		}

		/// <summary> The VlkIdColor property of the Entity CrewAppraisalQuestionAnswerListLibrary<br/><br/></summary>
		public virtual System.String VlkIdColor
		{
			get { return (System.String)GetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.VlkIdColor, true); }
			set	{ SetValue((int)CrewAppraisalQuestionAnswerListLibraryFieldIndex.VlkIdColor, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalQuestionAnswerListEntity' which has to be THE SAME instance as the instance passed to the constructor of this instance. 
		/// If this entity is passed to that constructor, this property should be set to that entity automatically. This property is thread-safe, but if one thread resets the value and 
		/// another thread tries to read the value, you'll get yourself a null value object.. a thread-race. So don't reset the value, only use this property to retrieve related entities.<br/></summary>
		[TypeContainedAttribute(typeof(CrewAppraisalQuestionAnswerListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListEntity> CrewAppraisalQuestionAnswerLists { get { return GetOrCreateEntityCollection<CrewAppraisalQuestionAnswerListEntity, CrewAppraisalQuestionAnswerListEntityFactory>("CrewAppraisalQuestionAnswerListLibrary", true, false, ref _crewAppraisalQuestionAnswerLists); } }

		/// <summary> Gets / sets related entity of type 'CrewAppraisalQuestionAnswerListLibraryEntity' which has to be THE SAME instance as the instance passed to the constructor of this instance. 
		/// If this entity is passed to that constructor, this property should be set to that entity automatically. This property is thread-safe, but if one thread resets the value and 
		/// another thread tries to read the value, you'll get yourself a null value object.. a thread-race. So don't reset the value, only use this property to retrieve related entities.<br/></summary>
		[TypeContainedAttribute(typeof(CrewAppraisalQuestionAnswerListLibraryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity> CrewAppraisalQuestionAnswerListLibraries { get { return GetOrCreateEntityCollection<CrewAppraisalQuestionAnswerListLibraryEntity, CrewAppraisalQuestionAnswerListLibraryEntityFactory>("CrewAppraisalQuestionAnswerListLibrary", true, false, ref _crewAppraisalQuestionAnswerListLibraries); } }

		/// <summary> Gets / sets related entity of type 'CrewAppraisalQuestionnaireLibraryEntity' which has to be THE SAME instance as the instance passed to the constructor of this instance. 
		/// If this entity is passed to that constructor, this property should be set to that entity automatically. This property is thread-safe, but if one thread resets the value and 
		/// another thread tries to read the value, you'll get yourself a null value object.. a thread-race. So don't reset the value, only use this property to retrieve related entities.<br/></summary>
		[TypeContainedAttribute(typeof(CrewAppraisalQuestionnaireLibraryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalQuestionnaireLibraryEntity> CrewAppraisalQuestionnaireLibraries { get { return GetOrCreateEntityCollection<CrewAppraisalQuestionnaireLibraryEntity, CrewAppraisalQuestionnaireLibraryEntityFactory>("CrewAppraisalQuestionAnswerListLibrary", true, false, ref _crewAppraisalQuestionnaireLibraries); } }

		/// <summary> Gets / sets related entity of type 'CrewAppraisalQuestionAnswerListLibraryEntity'<br/><br/></summary>
        [Browsable(false)]
		public virtual CrewAppraisalQuestionAnswerListLibraryEntity CrewAppraisalQuestionAnswerListLibrary
		{
			get	{ return _crewAppraisalQuestionAnswerListLibrary; }
			set
			{
				// During deserialization the sync is set up directly instead of through the
				// navigator. This avoids adding this entity to the other side's collection while
				// that graph is still being rebuilt.
				if(IsDeserializing)
				{
					SetupSyncCrewAppraisalQuestionAnswerListLibrary(value);
				}
				else
				{
					// Outside deserialization, the navigator updates both sides: it adds or
					// removes this entity in the parent's CrewAppraisalQuestionAnswerListLibraries
					// and sets QalIdParent accordingly.
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionAnswerListLibraries", "CrewAppraisalQuestionAnswerListLibrary", _crewAppraisalQuestionAnswerListLibrary, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity'<br/><br/></summary>
        [Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get	{ return _vesselAttributeLookup; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					// Assigning the lookup also sets VlkIdColor and maintains the lookup's
					// CrewAppraisalQuestionAnswerListLibraries collection.
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalQuestionAnswerListLibraries", "VesselAttributeLookup", _vesselAttributeLookup, true);
				}
			}
		}
		
		/// <summary>Gets the InheritsFrom type of the Entity class this element is mapped on.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype, which means LLBLGenProIsInHierarchyOfType will not return InheritanceHierarchyType.None</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerListLibraryEntity; } }
		#region Custom Entity code

		/// <summary>Fires after the constructor finished running.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Fires after the IsValidEntity flag has a value change. Factors in the events contributing to the validation process of the entity
		/// which is the Save routine and the Data Annotations</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Specifies the class is valid based on ValidationRules and / or DataAnnotations. This is calculated prior to the saving process so entity consumers
		/// may use this property to perform pre-validation rendering in a data form that uses editable fields</summary>
		public bool IsValidEntity 
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change of the flag. Repeated
				// validations with the same outcome raise no event.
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
		/// Used by the UI to check if the entity is valid and displays error info for the UI.
		/// </summary>
		/// <returns>true if successful, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, and null or empty means the rule passed. A
			// failing rule adds its error to the field and raises a property change so bound
			// controls refresh. Passing rules never clear earlier errors, so an error stays until
			// something else removes it.
			foreach (var field in _validationRules)
			{
				// test the validation rules and add an error if there is one.
				var result = field.Value(); // Result will be the error message
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(field.Key, result, false);
					OnPropertyChanged(field.Key);
				}
			}

			// The result depends on every field error recorded on the entity, not only on the
			// rules run above. Errors set through SetRelatedEntityFieldError or elsewhere also
			// make the entity invalid. No errors, or a null error map, counts as valid.
			if (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0)
			{
				IsValidEntity = true;
			}
			else
			{
				IsValidEntity = false;
			}

			// The return value mirrors IsValidEntity, which was just set, so callers and
			// ValidationChanged subscribers see the same outcome.
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save. A save
			// outside a configured container fails here unless ByPassAutoAuditing is set.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit columns are found by name suffix rather than by field index. Any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a
			// column changes whether it is audited.
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Creation columns are written only on the first save of a new entity. The update
				// columns below are written on every save, including the first, so a new row has
				// both set.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value
						// and is not cleared. On a new entity that means whatever the caller set,
						// possibly null.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}						
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time. CreatedOn and UpdatedOn come from
						// separate calls, so on a new row they can differ by a few ticks.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>This method is needs to get called before attempting a save</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing skips only the stamping of the Created/Updated columns.
			// Validation and key generation still run, so a caller that sets audit values itself
			// must still pass validation.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var error = new System.Text.StringBuilder();
				// The error map can be null here. In that case the message ends after the fixed
				// prefix and lists no field errors.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorlog in DataErrorInfoErrorsPerField)
					{
						error.Append(Environment.NewLine);
						error.Append(errorlog.Value);
					}
				}
				
				// The message lists every field error on its own line after the fixed prefix. The
				// exception carries this entity, so the caller can inspect the failing instance.
				// Throwing from here stops the save, and no key is generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + error.ToString(), this);
			}

			// If the single primary key is an empty string field and uses the standard identifier, generate its value
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator PKGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows the standard
							// identifier scheme. When it returns false, the key stays null and the
							// save goes on with whatever the database or the caller supplies.
							if (PKGenerator.IsEvraToStandardIdentifier(this))
							{
								string result = PKGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against a field from outside the entity, such as a check involving
		/// related data. The next ValidateThis, and therefore the next save, then fails until the
		/// error is removed.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>The names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAppraisalQuestionAnswerListLibrary</summary>
			public static readonly string CrewAppraisalQuestionAnswerListLibrary = "CrewAppraisalQuestionAnswerListLibrary";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name CrewAppraisalQuestionAnswerLists</summary>
			public static readonly string CrewAppraisalQuestionAnswerLists = "CrewAppraisalQuestionAnswerLists";
			/// <summary>Member name CrewAppraisalQuestionAnswerListLibraries</summary>
			public static readonly string CrewAppraisalQuestionAnswerListLibraries = "CrewAppraisalQuestionAnswerListLibraries";
			/// <summary>Member name CrewAppraisalQuestionnaireLibraries</summary>
			public static readonly string CrewAppraisalQuestionnaireLibraries = "CrewAppraisalQuestionnaireLibraries";
		}
	}
}
#pragma warning restore
