namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewOptimiserResponse'.<br/><br/>
	/// Collections of this type are used by the DataAccessAdapter class.
	/// </summary>
	/// <remarks>Don't use the constructors available in this class, as they're there for internal use.</remarks>
	[global::System.Serializable]
	public class CrewOptimiserResponseEntity : CommonEntityBase
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity> _crewOptimiserResponseBerths;
		private CrewOptimiserRequestEntity _crewOptimiserRequest;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Member Declarations
		#endregion
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, is constructed.</summary>
		static CrewOptimiserResponseEntity()
		{
			// The static tables are built once per AppDomain, before any instance exists. They are
			// shared by all instances and must not be changed per entity.
			SetupCustomPropertyHashtables();
		}
		// __LLBLGENPRO_USER_CODE_REGION_START StaticConstructor
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		// __LLBLGENPRO_USER_CODE_REGION_START MembersDeclaration
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public CrewOptimiserResponseEntity():base("CrewOptimiserResponseEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewOptimiserResponseEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CrewOptimiserResponseEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewOptimiserResponseEntity</param>
		public CrewOptimiserResponseEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewOptimiserResponseEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="oreId">PK value for CrewOptimiserResponse which data should be fetched into this CrewOptimiserResponse object</param>
		public CrewOptimiserResponseEntity(System.String oreId):base("CrewOptimiserResponseEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because the fields object does not exist
			// before InitClassEmpty.
			OreId = oreId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="oreId">PK value for CrewOptimiserResponse which data should be fetched into this CrewOptimiserResponse object</param>
		/// <param name="validator">The custom validator object for this CrewOptimiserResponseEntity</param>
		public CrewOptimiserResponseEntity(System.String oreId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewOptimiserResponseEntity")
		{
			InitClassEmpty(validator, null);
			// The key is assigned after initialization, because the fields object does not exist
			// before InitClassEmpty.
			OreId = oreId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewOptimiserResponseEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Field initializers do not run when deserializing, so the rules dictionary is created
			// here explicitly to avoid a null at validation.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// This must mirror GetObjectData. It reads the same keys under the same optimization
			// check, or deserialization fails or loses related data.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._crewOptimiserResponseBerths = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>)info.GetValue("_crewOptimiserResponseBerths", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>));
				this._crewOptimiserRequest = (CrewOptimiserRequestEntity)info.GetValue("_crewOptimiserRequest", typeof(CrewOptimiserRequestEntity));
				if(this._crewOptimiserRequest!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handler on the
					// restored request is attached again by hand.
					this._crewOptimiserRequest.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END

				base.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is retrieved and is set up for synchronization, when applicable.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((global::EvraTo.DataServices.ShipSure.DAL.CrewOptimiserResponseFieldIndex)fieldIndex)
			{
				case global::EvraTo.DataServices.ShipSure.DAL.CrewOptimiserResponseFieldIndex.OrqId:
					// A direct change of OrqId means the loaded request no longer matches. It is
					// detached without resetting the FK, so the new value the caller just set
					// survives.
					DesetupSyncCrewOptimiserRequest(true, false);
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
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewOptimiserRequest":
					this.CrewOptimiserRequest = (CrewOptimiserRequestEntity)entity;
					break;
				case "CrewOptimiserResponseBerths":
					// In prefetch, each fetched berth is appended. Fetching the same path twice
					// can add the same berth again.
					this.CrewOptimiserResponseBerths.Add((CrewOptimiserResponseBerthEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type 'CrewOptimiserResponseEntity' to other entity types</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewOptimiserResponseEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the field with the name specified.</summary>
		// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForFieldMethod
		internal static new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName) {
		// __LLBLGENPRO_USER_CODE_REGION_END
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewOptimiserRequest":
					toReturn.Add(Relations.CrewOptimiserRequestEntityUsingOrqId);
					break;
				case "CrewOptimiserResponseBerths":
					toReturn.Add(Relations.CrewOptimiserResponseBerthEntityUsingOreId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any
		/// 								single-sided relations.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations itself, so a null query depends on
					// the base alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null)); 
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property in this entity, specified by the propertyname passed in. Only the foreign key fields will be set.</summary>
		/// <param name="relatedEntity">The related entity instance, mapped by the property specified by propertyName</param>
		/// <param name="fieldName">Name of the related entity property which maps to the relation to process. </param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRequest":
					SetupSyncCrewOptimiserRequest(relatedEntity);
					break;
				case "CrewOptimiserResponseBerths":
					this.CrewOptimiserResponseBerths.Add((CrewOptimiserResponseBerthEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property in this entity, specified by the propertyname passed in. Only the foreign key fields will be set to null,
		/// if there is a mapped property and signalRelatedEntityManyToOne is true</summary>
		/// <param name="relatedEntity">The related entity of which the property is mapped onto this entity. This instance will be unset, not this instance.</param>
		/// <param name="fieldName">Name of the related entity property which maps to the relation to process.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity (if loaded) that the relation
		/// is being removed from this entity.</param>
		/// <remarks>Setting signalRelatedEntityManyToOne is for internal framework usage. Not by user code. Only useful for deep saves</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRequest":
					// Here the FK fields are reset too, because the relation itself is being
					// removed rather than replaced through the FK.
					DesetupSyncCrewOptimiserRequest(false, true);
					break;
				case "CrewOptimiserResponseBerths":
					this.PerformRelatedEntityRemoval(this.CrewOptimiserResponseBerths, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list with entities of dependent objects, which have to be saved after this entity was saved (because this entity is dependent on those entities).</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list with entities of objects which are depending on this entity (so have to be saved BEFORE this entity is saved).</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The request is returned as an entity to save before this one, because this entity's
			// OrqId comes from it. A null request adds nothing and the current OrqId is saved
			// unchanged.
			if(this._crewOptimiserRequest!=null)
			{
				toReturn.Add(this._crewOptimiserRequest);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list with IEntityCollections of collections which are depending on this entity.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections() 
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The berths are returned as a dependent collection, so in a recursive save they are
			// saved after this entity and can receive its OreId.
			toReturn.Add(this.CrewOptimiserResponseBerths);
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Protected method which will fill _fieldsToSerialize and _entityFieldStatesToSerialize with the right information for Binary Serialization</summary>
		/// <param name="info">Serialization info object to fill. </param>
		/// <param name="context">Streaming context to use. </param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Under Fast optimization the related objects are not written here, and the
			// deserialization constructor skips reading them under the same condition. The names
			// and the condition in both places must stay in step.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The berth collection is written only when it holds at least one berth and the
				// entity is not marked for deletion. For example, a Count of 0 is stored as null,
				// and the deserialization constructor then reads back null, not an empty
				// collection.
				info.AddValue("_crewOptimiserResponseBerths", ((this._crewOptimiserResponseBerths!=null) && (this._crewOptimiserResponseBerths.Count>0) && !this.MarkedForDeletion?_crewOptimiserResponseBerths:null));
				// A related request is not serialized for an entity marked for deletion.
				info.AddValue("_crewOptimiserRequest", (!this.MarkedForDeletion?this._crewOptimiserRequest:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the List of all EntityRelation objects the type of this instance has.</summary>
		/// <returns>List with all relations this entity has.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewOptimiserResponseRelations().GetAllRelations();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START InclusionExclusionLogic
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Gets a predicateexpression which filters on this entity
		/// </summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewOptimiserResponseBerths()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses OreId as it is at call time. On a new entity whose key is not yet
			// generated, the value is null.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewOptimiserResponseBerthFields.OreId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OreId));
			return toReturn;
		}

		/// <summary>
		/// Gets a predicateexpression which filters on this entity
		/// </summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewOptimiserRequest()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses OrqId as it is at call time, so it matches whichever request the FK
			// points to now, loaded or not.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewOptimiserRequestFields.OrqId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrqId));
			return toReturn;
		}

		/// <summary>
		/// Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity. Is used in entity collection classes when a new entity has to be created.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserResponseEntityFactory));
		}

		/// <summary>Adds the member entity collections of this entity to the queue passed in.</summary>
		/// <param name="collectionsQueue">queue to enqueue the collections in</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base queues its collections first. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must dequeue in exactly the same order, or
			// collections are assigned to the wrong fields.
			collectionsQueue.Enqueue(this._crewOptimiserResponseBerths);
		}

		/// <summary>Dequeues the collections of queue and places them in the fields reserved for them together with setting their parent.</summary>
		/// <param name="collectionsQueue">queue with collections to use.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the next queued item is the berth collection. This holds only while
			// the queue order matches AddToMemberEntityCollectionsQueue.
			this._crewOptimiserResponseBerths = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Checks if any of the member entity collections are instantiated.</summary>
		/// <returns>true if at least one member entity collection is instantiated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool fieldsDirty = false;
			// An instantiated but empty collection still counts as populated here. Only null
			// counts as absent.
			fieldsDirty |= this._crewOptimiserResponseBerths!=null;
			return fieldsDirty || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collection queue with member entitycollections.</summary>
		/// <param name="collectionsQueue">A queue with all the collections in this object</param>
		/// <param name="requiredQueue">A queue with boolean binary switches indicating which collections are required to persist, to avoid not empty delete queries for 1:n
		/// collections when not required</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued from requiredQueue for each collection, in the same order as
			// AddToMemberEntityCollectionsQueue enqueues it. A false flag yields null instead of
			// an empty collection, so no needless delete query runs for the berths.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserResponseBerthEntityFactory))) : null);
		}

		/// <summary>Gets the related data objects of the current object as a dictionary.</summary>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var dictionaryToReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			dictionaryToReturn.Add("CrewOptimiserRequest", this._crewOptimiserRequest);
			dictionaryToReturn.Add("CrewOptimiserResponseBerths", this._crewOptimiserResponseBerths);
			return dictionaryToReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END			

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreCompliancePercentOverall", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreRecruitmentCount", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreReliefCount", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreResponseFileName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreStatus", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreUnplannedBerthCount", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OreUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewOptimiserRequest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewOptimiserRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewOptimiserRequest, new System.ComponentModel.PropertyChangedEventHandler(OnCrewOptimiserRequestPropertyChanged), "CrewOptimiserRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewOptimiserResponseRelations.CrewOptimiserRequestEntityUsingOrqIdStatic, true, signalRelatedEntity, "CrewOptimiserResponses", resetFKFields, new int[] { (int)CrewOptimiserResponseFieldIndex.OrqId } );
			// The member is cleared after the framework call, because that call needs the old
			// instance to unhook its handlers.
			_crewOptimiserRequest = null;
		}

		/// <summary> setups the sync logic for member _crewOptimiserRequest</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewOptimiserRequest(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same request instance is a no-op, which avoids tearing down and
			// rebuilding the synchronization for nothing.
			if(_crewOptimiserRequest!=relatedEntity)
			{
				// The old request is unhooked, and the FK fields reset, before the new one is
				// stored. The old instance then no longer pushes changes into OrqId.
				DesetupSyncCrewOptimiserRequest(true, true);
				_crewOptimiserRequest = (CrewOptimiserRequestEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewOptimiserRequest, new System.ComponentModel.PropertyChangedEventHandler(OnCrewOptimiserRequestPropertyChanged), "CrewOptimiserRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewOptimiserResponseRelations.CrewOptimiserRequestEntityUsingOrqIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewOptimiserRequestPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewOptimiserResponseEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as they are. Otherwise a fresh set is
			// created, which marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so injected code and
			// OnInitClassMembersComplete can rely on both.
			InitClassMembers();
			OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewOptimiserResponseRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on getting the
			// same instance twice.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewOptimiserResponseRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Prefetch Path Element, used to specify a FetchPath to this entity</summary>
		// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathMethod
		public static new SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewOptimiserResponseBerths
		{
			get
			{
				// Index 0 relies on GetRelationsForField adding exactly one relation for this
				// name. A name without a case there would return an empty collection and fail
				// here.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserResponseBerthEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewOptimiserResponseBerths")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseBerthEntity, 0, null, null, null, null, "CrewOptimiserResponseBerths", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Prefetch Path Element, used to specify a FetchPath to this entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewOptimiserRequest
		{
			get
			{
				// Index 0 relies on the single relation GetRelationsForField adds for
				// CrewOptimiserRequest.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserRequestEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewOptimiserRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity, 0, null, null, null, null, "CrewOptimiserRequest", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewOptimiserResponseEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned from this property should be cached in the singleton .CustomProperties</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be cached in the singleton .FieldsCustomProperties</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewOptimiserResponseEntity.FieldsCustomProperties;}
		}
		
		/// <summary> The OreCompliancePercentOverall property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."ore_comp_pdf_overall".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.</remarks>
		public virtual System.Nullable<System.Decimal> OreCompliancePercentOverall
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CrewOptimiserResponseFieldIndex.OreCompliancePercentOverall, false); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OreCompliancePercentOverall, value); }
		}
		/// <summary> The OreCreatedBy property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."ore_created_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String OreCreatedBy
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseFieldIndex.OreCreatedBy, true); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OreCreatedBy, value); }
		}
		/// <summary> The OreCreatedOn property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."ore_created_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime OreCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewOptimiserResponseFieldIndex.OreCreatedOn, true); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OreCreatedOn, value); }
		}
		/// <summary> The OreId property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."ore_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 11.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String OreId
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseFieldIndex.OreId, true); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OreId, value); }
		}
		/// <summary> The OreRecruitmentCount property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."ore_rec_count".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.Int32> OreRecruitmentCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewOptimiserResponseFieldIndex.OreRecruitmentCount, false); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OreRecruitmentCount, value); }
		}
		/// <summary> The OreReliefCount property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."ore_rlf_count".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.Int32> OreReliefCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewOptimiserResponseFieldIndex.OreReliefCount, false); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OreReliefCount, value); }
		}
		/// <summary> The OreResponseFileName property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."ore_response_file".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.</remarks>
		public virtual System.String OreResponseFileName
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseFieldIndex.OreResponseFileName, true); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OreResponseFileName, value); }
		}
		/// <summary> The OreStatus property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."ore_status".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.Int32> OreStatus
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewOptimiserResponseFieldIndex.OreStatus, false); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OreStatus, value); }
		}
		/// <summary> The OreUnplannedBerthCount property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."ore_unplanned_berth_count".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.Int32> OreUnplannedBerthCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewOptimiserResponseFieldIndex.OreUnplannedBerthCount, false); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OreUnplannedBerthCount, value); }
		}
		/// <summary> The OreUpdatedBy property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."ore_updated_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String OreUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseFieldIndex.OreUpdatedBy, true); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OreUpdatedBy, value); }
		}
		/// <summary> The OreUpdatedOn property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."ore_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime OreUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewOptimiserResponseFieldIndex.OreUpdatedOn, true); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OreUpdatedOn, value); }
		}
		/// <summary> The OrqId property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."orq_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 11.</remarks>
		public virtual System.String OrqId
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseFieldIndex.OrqId, true); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.OrqId, value); }
		}
		/// <summary> The Rowguid property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewOptimiserResponseFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.Rowguid, value); }
		}
		/// <summary> The SitId property of the Entity CrewOptimiserResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserResponse"."sit_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 11.</remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)CrewOptimiserResponseFieldIndex.SitId, true); }
			set	{ SetValue((int)CrewOptimiserResponseFieldIndex.SitId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewOptimiserResponseBerthEntity' which has a 1:n relation with this entity. (one to many).</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewOptimiserResponseBerthEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity> CrewOptimiserResponseBerths { get { return GetOrCreateEntityCollection<CrewOptimiserResponseBerthEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserResponseBerthEntityFactory>("CrewOptimiserResponse", true, false, ref _crewOptimiserResponseBerths); } }
		/// <summary> Gets / sets related entity of type 'CrewOptimiserRequestEntity' which has a m:1 relation with this entity. (many to one). This entity represents the one side of the relation.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewOptimiserRequestEntity CrewOptimiserRequest
		{
			get { return _crewOptimiserRequest; }
			set
			{
				// During deserialization the relation is wired directly, bypassing the navigator,
				// which would otherwise try to update the request's reverse collection while the
				// graph is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncCrewOptimiserRequest(value);
				}
				else
				{
					// __LLBLGENPRO_USER_CODE_REGION_START CrewOptimiserRequestSetter
					// __LLBLGENPRO_USER_CODE_REGION_END
					SetSingleRelatedEntityNavigator(value, "CrewOptimiserResponses", "CrewOptimiserRequest", _crewOptimiserRequest, true);
				}
			}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
		    get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns integer value for the entity type of this entity, which corresponds with the value in the enum "EntityType". Only useful in entity inheriton scenario's.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseEntity; }
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>
		/// Called when Initializing
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public event System.EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
					// The event fires only when the validity value actually changes. Repeated
					// saves with the same outcome raise nothing.
					if (this.ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
		
		public bool ValidateThis()
		{
			 // Each rule returns an error text, or null or empty when the field passes. A rule
			 // that fails records its message against the field named by its key and raises
			 // PropertyChanged for that field, so bound UI can show the error. A passing rule
			 // leaves any earlier error on that field in place.
			 foreach (var validationRule in _validationRules)
			 {
				var validationResult = validationRule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			 }
			// Validity counts every field error the entity holds, not only those raised by the
			// rules just run. An error set earlier through SetRelatedEntityFieldError therefore
			// also blocks the save until it is cleared. No errors at all, whether the map is null
			// or empty, counts as valid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save that audits. A
			// container with no IContextUserService registered makes the save fail here.
			var resolver = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IContextUserService>();
			var fieldList = this.Fields.GetFieldNames();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means OreCreatedBy,
			// OreCreatedOn, OreUpdatedBy and OreUpdatedOn.
			foreach(string fieldName in fieldList)
			{
				// CreatedBy and CreatedOn are stamped only on insert. UpdatedBy and UpdatedOn are
				// stamped on every save, so a new row gets the same user and nearly the same time
				// in both pairs.
				if (this.IsNew)
				{
				if (fieldName.EndsWith("CreatedBy"))
					{
					// If the current user has no id, the By field is left unchanged rather than
					// overwritten with null.
					if (resolver.GetCurrentUser().UserId != null)
					{ 
					this.Fields[fieldName].CurrentValue = resolver.GetCurrentUser().UserId;
					}
					}
				if (fieldName.EndsWith("CreatedOn"))
				{
				// This is local server time, not UTC, so stored times depend on the clock and time
				// zone of the machine that saves.
				this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
				if (resolver.GetCurrentUser().UserId != null)
				{
				this.Fields[fieldName].CurrentValue = resolver.GetCurrentUser().UserId;
				}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
				this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		// __LLBLGENPRO_USER_CODE_REGION_END
	  	
	  	/// <summary> Executes logic which has to be invoked before a save action is performed</summary>
		/// <remarks>Only used during recursive saves</remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the created and updated fields keep whatever values
			// the caller set. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
			SetAuditFields();
			}
		
			// execute validation method
			if (!ValidateThis())
			{
				// handle validation error
				var errorMsg = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValue in DataErrorInfoErrorsPerField)
					{
						errorMsg.Append(System.Environment.NewLine);
						errorMsg.Append(keyValue.Value);
					}
				}
				// The save is aborted by throwing, not by returning false. The message joins every
				// recorded field error, one per line, so the caller sees all failures at once and
				// no row is written for this entity.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine
																			   + errorMsg.ToString(),
																			   this);
			}
			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, that is still null. A key already set, for example through the OreId
			// constructor, is kept as is. Saving an existing row never changes its key.
			if (this.IsNew)
			{
				// This step runs after auditing and validation, so a validation rule never sees
				// the generated key on a new entity.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)	
						{
						// The key generator is resolved from the service locator only when a key
						// is actually needed.
						var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// scheme. If it does not, the key stays null here and must be supplied
						// some other way before the insert.
						if (generator.IsEvraToStandardIdentifier(this))
							{	
						string pk = generator.GeneratePrimaryKey(this);		
						this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError (string fieldname, string result)
		{
			// The error is recorded with the same call the rules use, so it also makes
			// ValidateThis fail until it is cleared.
			this.SetEntityFieldError(fieldname,result,false);
			this.OnPropertyChanged(fieldname);
		}
		/// <summary>Member names meant to be used in validators. </summary>
		public static class MemberNames
		{
			///<summary>Member name CrewOptimiserRequest</summary>
			public static readonly string CrewOptimiserRequest = "CrewOptimiserRequest";
			///<summary>Member name CrewOptimiserResponseBerths</summary>
			public static readonly string CrewOptimiserResponseBerths = "CrewOptimiserResponseBerths";

		}
	}
}

// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityCode
// __LLBLGENPRO_USER_CODE_REGION_END
