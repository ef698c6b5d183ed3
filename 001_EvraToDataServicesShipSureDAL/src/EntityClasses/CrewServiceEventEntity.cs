namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewServiceEvent'.<br/><br/></summary>
	[global::System.Serializable]
	public class CrewServiceEventEntity : CommonEntityBase		
	{
		private CrewEventTypeEntity _crewEventType;

		private CrewMovementTypeEntity _crewMovementType;

		private CrewPersonalDetailEntity _crewPersonalDetail;

		private CrewRankEntity _crewRank;

		private CrewServiceDetailEntity _crewServiceDetail;

		private UserDetailEntity _userDetailCreatedBy;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
        static CrewServiceEventEntity()
        {
            // Runs once per type, before any instance or static member is used, so the custom
            // property tables are never null.
            SetupCustomPropertyHashtables();
        }

	    readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="CrewServiceEventEntity"/> class.</summary>
		public CrewServiceEventEntity():base("CrewServiceEventEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewServiceEventEntity"/> class and uses an already existing object for refetch purposes. Only useful in entity fetch situations.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewServiceEventEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CrewServiceEventEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewServiceEventEntity"/> class and uses an already existing validator. Only useful in entity fetch situations.</summary>
		/// <param name="validator">Validator object to set as the validator for this entity.</param>
		public CrewServiceEventEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewServiceEventEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewServiceEventEntity"/> class</summary>
		/// <param name="evtId">PK value for CrewServiceEvent which data should be fetched into this CrewServiceEvent object</param>
		public CrewServiceEventEntity(global::System.String evtId):base("CrewServiceEventEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. The constructor does not fetch the row.
			this.EvtId = evtId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewServiceEventEntity"/> class</summary>
		/// <param name="evtId">PK value for CrewServiceEvent which data should be fetched into this CrewServiceEvent object</param>
		/// <param name="validator">The custom validator object for this CrewServiceEventEntity</param>
        public CrewServiceEventEntity(global::System.String evtId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewServiceEventEntity")
		{
			InitClassEmpty(validator, null);
			this.EvtId = evtId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewServiceEventEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
			// This gives a fresh rule dictionary. OnInitialized is not called on this path,
			// so the rules are created here.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			CreateValidationRules();

			// The related entities are read only when they were written. This must stay symmetric
			// with the same check in GetObjectData, or the deserializer would look for missing
			// values.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewEventType = (CrewEventTypeEntity)info.GetValue("_crewEventType", typeof(CrewEventTypeEntity));
				if(_crewEventType!=null)
				{
					// Event subscriptions are not part of the serialized data. Each restored
					// related entity has OnEntityAfterSave hooked again here.
					_crewEventType.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewMovementType = (CrewMovementTypeEntity)info.GetValue("_crewMovementType", typeof(CrewMovementTypeEntity));
				if(_crewMovementType!=null)
				{
					_crewMovementType.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_userDetailCreatedBy = (UserDetailEntity)info.GetValue("_userDetailCreatedBy", typeof(UserDetailEntity));
				if(_userDetailCreatedBy!=null)
				{
					_userDetailCreatedBy.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}

				// The field info provider is reattached only in this non-Fast branch.
				base.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
				


		/// <summary>Performs any action which might be necessary when the passed fieldIndex changes state. This method is called from a property setter.</summary>
		/// <remarks>Will not set IsDirty, this is already done when this method gets called.</remarks>
		/// <remarks>Will not reset the data on fields whose value depends on the field passed, though subclasses can override the method to alter this behavior.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct change to a foreign key field detaches the matching navigator. The related
			// entity is told about it, but the foreign key is not reset, so the newly set value
			// stands.
			switch((CrewServiceEventFieldIndex)fieldIndex)
			{
				case CrewServiceEventFieldIndex.CrwId:
					// CrwId is tied to CrewPersonalDetail. Every foreign key field needs its own
					// case here, or its navigator keeps pointing at the old entity.
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewServiceEventFieldIndex.EtyId:
					DesetupSyncCrewEventType(true, false);
					break;
				case CrewServiceEventFieldIndex.EvtCreatedBy:
					DesetupSyncUserDetailCreatedBy(true, false);
					break;
				case CrewServiceEventFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewServiceEventFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewServiceEventFieldIndex.StsId:
					DesetupSyncCrewMovementType(true, false);
					break;
				default:
					// Non-foreign-key fields are left to the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary>Sets a related entity property to the entity specified. For internal use only.</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity to set as the property's value.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// The names must match the navigator property names and MemberNames. An unknown name
			// goes to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CrewEventType":
					this.CrewEventType = (CrewEventTypeEntity)entity;
					break;
				case "CrewMovementType":
					this.CrewMovementType = (CrewMovementTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "UserDetailCreatedBy":
					this.UserDetailCreatedBy = (UserDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the passed in property name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection for the passed in property name, otherwise an empty collection</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>
		/// Returns exactly one relation for each known navigator name and an empty collection for
		/// any other name.
		/// </summary>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewEventType":
					toReturn.Add(Relations.CrewEventTypeEntityUsingEtyId);
					break;
				case "CrewMovementType":
					toReturn.Add(Relations.CrewMovementTypeEntityUsingStsId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "UserDetailCreatedBy":
					toReturn.Add(Relations.UserDetailEntityUsingEvtCreatedBy);
					break;

				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks valid state transitions for the entity to prevent invalid connection state</summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <returns>True if valid, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// numberOfOneWayRelations is always zero here, so the result comes entirely
					// from the base check.
					return ((numberOfOneWayRelations > 0)||base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the passed in value, using the referenced relation. If the value is null, the property is considered to be reset.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property to set or reset on this entity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Called when a relation is established. It only hooks up the member and its events;
			// for unknown names nothing happens.
			switch(fieldName)
			{
				case "CrewEventType":
					SetupSyncCrewEventType(relatedEntity);
					break;
				case "CrewMovementType":
					SetupSyncCrewMovementType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "UserDetailCreatedBy":
					SetupSyncUserDetailCreatedBy(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property on this entity, if the passed in entity currently is referenced by this entity via the specified property.If the property isn't using a RelationPredicateBucket, the fkfields which belong to this property are set to null or to the default value.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property in which the entity to unset is referenced</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting resets the foreign key field of the relation but does not signal the
			// related entity. The signalRelatedEntityManyToOne argument is not used.
			switch(fieldName)
			{
				case "CrewEventType":
					DesetupSyncCrewEventType(false, true);
					break;
				case "CrewMovementType":
					DesetupSyncCrewMovementType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "UserDetailCreatedBy":
					DesetupSyncUserDetailCreatedBy(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this CrewServiceEventEntity instance has a relation with, where the entities are held in a property according to the type of relationship this entity has with the entity.
		/// The actual entity is retrieved through the property names in this instance for the relations.</summary>
		/// <returns>List with related entities</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no relations in which it is the primary key side, so the list is
			// always empty.
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this CrewServiceEventEntity instance has a relation with, where the entities are held in a property according to the type of relationship the related entity has with this entity.
		/// The actual entity is retrieved through the property names in this instance for the relations.</summary>
		/// <returns>List with related entities</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// These are the primary key side entities this row points to. Only non-null ones are
			// returned.
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewEventType != null)
			{
				toReturn.Add(_crewEventType);
			}
			if(_crewMovementType != null)
			{
				toReturn.Add(_crewMovementType);
			}
			if(_crewPersonalDetail != null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank != null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewServiceDetail != null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_userDetailCreatedBy != null)
			{
				toReturn.Add(_userDetailCreatedBy);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities this CrewServiceEventEntity instance has a relation with, where the entities are held in a member collection property according to the type of relationship this entity has with the entity.
		/// The actual entity is retrieved through the property names in this instance for the relations.</summary>
		/// <returns>List with related entities</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// There are no one-to-many collections on this entity, so the list is always empty.
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Writes the related entities of this entity to the serialization info.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Under the Fast optimization the related entities are left out here. Keep this in
			// step with the deserialization constructor.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so they
				// are not carried along with it.
				info.AddValue("_crewEventType", (!this.MarkedForDeletion?_crewEventType:null));
				info.AddValue("_crewMovementType", (!this.MarkedForDeletion?_crewMovementType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_userDetailCreatedBy", (!this.MarkedForDeletion?_userDetailCreatedBy:null));

			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>Evaluated list of all relations of this entity. Only includes relations of entities which are part of an inheritance hierarchy if this
		/// entity is part of that inheritance hierarchy, otherwise IEntityRelation objects of the subtypes of this entity are not included.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call.
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewServiceEventRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewEventTypeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket filtering on the related entity's primary key</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewEventType()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters the event type on its key equal to this row's EtyId. When EtyId is null, the
			// bucket compares against null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewEventTypeFields.EtyId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EtyId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewMovementTypeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket filtering on the related entity's primary key</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewMovementType()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMovementTypeFields.StsId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.StsId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewPersonalDetailEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket filtering on the related entity's primary key</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewRankEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket filtering on the related entity's primary key</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewServiceDetailEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket filtering on the related entity's primary key</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'UserDetailEntity', using a relation of type 'n:1'</summary>
		/// <returns>A bucket filtering on the related entity's primary key</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserDetailCreatedBy()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The creator is looked up by UsrId matching EvtCreatedBy, not a field named
			// EvtCreatedBy on the user side.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EvtCreatedBy));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the factory capable of producing entity objects for this entity's type.</summary>
		/// <returns>Ready to use IEntityFactory2 implementing object.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by factory type.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceEventEntityFactory));
		}
				

		/// <summary>Adds the member collections which are targets of FK's of this entity to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections of this entity which should be deserialized. It's a subset of the total number of member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Returns true if this entity has any populated member entity collections.</summary>
		/// <returns>True if there are populated member entity collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// There are no member collections, so only the base result counts.
			return (false) || base.HasPopulatedMemberEntityCollections();
		}
				

		/// <summary>Creates the member entity collections queue which should be used to serialize the member entity collections of this entity.</summary>
		/// <param name="collectionsQueue">The unpopulated queue.</param>
		/// <param name="requiredQueue">Queue with a flag which indicates which entity collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with field name as the key and its custom property's value as the value of the entry</returns>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets all related data objects, referenced by name by this Entity. Used by dataaccess logic.</summary>
		/// <returns>Name-Referenced Entity pairs</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// There is one entry per navigator, with null when it is not set. The keys match
			// MemberNames.
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewEventType", _crewEventType);
			toReturn.Add("CrewMovementType", _crewMovementType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("UserDetailCreatedBy", _userDetailCreatedBy);
			return toReturn;
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook sees the injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets an empty dictionary. A lookup by any of these field names succeeds
            // but finds no entries.
            _customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
            global::System.Collections.Generic.Dictionary<string, string> tmp;
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("CrwId", tmp);
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("EtyId", tmp);
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("EvtCancelled", tmp);
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("EvtCreatedBy", tmp);
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("EvtCreatedOn", tmp);
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("EvtDate", tmp);
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("EvtId", tmp);
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("EvtNotes", tmp);
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("RnkId", tmp);
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", tmp);
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("SetId", tmp);
            tmp = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("StsId", tmp);
        }
		
		/// <summary>Removes the sync logic for member _crewEventType</summary>
		/// <param name="signalRelatedEntity">if set to true the related entity will be signalled for the change, and optionally for deletion/update. When it's false, the related entity is not informed.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument lists the foreign key field that is reset when resetFKFields is
			// true. "CrewServiceEvents" must match the reverse navigator on the related type.
			this.PerformDesetupSyncRelatedEntity( _crewEventType, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewEventTypePropertyChanged ), "CrewEventType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.CrewEventTypeEntityUsingEtyIdStatic, true, signalRelatedEntity, "CrewServiceEvents", resetFKFields, new int[] { (int)CrewServiceEventFieldIndex.EtyId } );		
			// The member is cleared only after the base call, which still needs the old instance
			// to unhook its handler.
			_crewEventType = null;
		}
		
		/// <summary>setups the sync logic for member _crewEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewEventType(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// The comparison is by reference. Assigning the same instance again is a no-op, and no
			// handlers are added twice.
			if(_crewEventType!=relatedEntity)
			{
				// The old entity is detached, with signalling and a foreign key reset, before the
				// new one is stored. Otherwise the previous entity would keep its handler and its
				// link.
				DesetupSyncCrewEventType(true, true);
				_crewEventType = (CrewEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewEventType, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewEventTypePropertyChanged ), "CrewEventType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.CrewEventTypeEntityUsingEtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are received from the related entity.</summary>
		/// <param name="sender">The instance on which a property has changed.</param>
		/// <param name="e">The event data containing the name of the property that changed.</param>
		private void OnCrewEventTypePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			// This handler reacts to no property; it exists so that setup and desetup subscribe
			// and unsubscribe the same delegate.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewMovementType</summary>
		/// <param name="signalRelatedEntity">if set to true the related entity will be signalled for the change, and optionally for deletion/update. When it's false, the related entity is not informed.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMovementType(bool signalRelatedEntity, bool resetFKFields)
		{
			// This resets StsId, the foreign key of the movement type relation.
			this.PerformDesetupSyncRelatedEntity( _crewMovementType, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewMovementTypePropertyChanged ), "CrewMovementType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.CrewMovementTypeEntityUsingStsIdStatic, true, signalRelatedEntity, "CrewServiceEvents", resetFKFields, new int[] { (int)CrewServiceEventFieldIndex.StsId } );		
			_crewMovementType = null;
		}
		
		/// <summary>setups the sync logic for member _crewMovementType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMovementType(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewMovementType!=relatedEntity)
			{
				DesetupSyncCrewMovementType(true, true);
				_crewMovementType = (CrewMovementTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewMovementType, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewMovementTypePropertyChanged ), "CrewMovementType", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.CrewMovementTypeEntityUsingStsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are received from the related entity.</summary>
		/// <param name="sender">The instance on which a property has changed.</param>
		/// <param name="e">The event data containing the name of the property that changed.</param>
		private void OnCrewMovementTypePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">if set to true the related entity will be signalled for the change, and optionally for deletion/update. When it's false, the related entity is not informed.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// This resets CrwId, the foreign key of the personal detail relation.
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewServiceEvents", resetFKFields, new int[] { (int)CrewServiceEventFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are received from the related entity.</summary>
		/// <param name="sender">The instance on which a property has changed.</param>
		/// <param name="e">The event data containing the name of the property that changed.</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">if set to true the related entity will be signalled for the change, and optionally for deletion/update. When it's false, the related entity is not informed.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse name here is "CrewServiceEvent", not plural like the other relations. It
			// must match the navigator on CrewRankEntity and the string used in the CrewRank
			// setter.
			this.PerformDesetupSyncRelatedEntity( _crewRank, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewServiceEvent", resetFKFields, new int[] { (int)CrewServiceEventFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are received from the related entity.</summary>
		/// <param name="sender">The instance on which a property has changed.</param>
		/// <param name="e">The event data containing the name of the property that changed.</param>
		private void OnCrewRankPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">if set to true the related entity will be signalled for the change, and optionally for deletion/update. When it's false, the related entity is not informed.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// This resets SetId, the foreign key of the service detail relation.
			this.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewServiceEvents", resetFKFields, new int[] { (int)CrewServiceEventFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewServiceDetail, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are received from the related entity.</summary>
		/// <param name="sender">The instance on which a property has changed.</param>
		/// <param name="e">The event data containing the name of the property that changed.</param>
		private void OnCrewServiceDetailPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _userDetailCreatedBy</summary>
		/// <param name="signalRelatedEntity">if set to true the related entity will be signalled for the change, and optionally for deletion/update. When it's false, the related entity is not informed.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetailCreatedBy(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse name "CrewServiceEventCreatedBy" must match the navigator on
			// UserDetailEntity and the string in the UserDetailCreatedBy setter.
			this.PerformDesetupSyncRelatedEntity( _userDetailCreatedBy, new global::System.ComponentModel.PropertyChangedEventHandler( OnUserDetailCreatedByPropertyChanged ), "UserDetailCreatedBy", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.UserDetailEntityUsingEvtCreatedByStatic, true, signalRelatedEntity, "CrewServiceEventCreatedBy", resetFKFields, new int[] { (int)CrewServiceEventFieldIndex.EvtCreatedBy } );		
			_userDetailCreatedBy = null;
		}
		
		/// <summary>setups the sync logic for member _userDetailCreatedBy</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetailCreatedBy(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_userDetailCreatedBy!=relatedEntity)
			{
				DesetupSyncUserDetailCreatedBy(true, true);
				_userDetailCreatedBy = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetailCreatedBy, new global::System.ComponentModel.PropertyChangedEventHandler( OnUserDetailCreatedByPropertyChanged ), "UserDetailCreatedBy", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewServiceEventRelations.UserDetailEntityUsingEvtCreatedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are received from the related entity.</summary>
		/// <param name="sender">The instance on which a property has changed.</param>
		/// <param name="e">The event data containing the name of the property that changed.</param>
		private void OnUserDetailCreatedByPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewServiceEventEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// The given fields object is reused for refetch; otherwise a new empty set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after the fields and validator are in place, and before
			// OnInitialized creates the validation rules.
			InitClassMembers();
			OnInitialized();
		}
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewServiceEventRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewServiceEventRelations(); }
		}

		/// <summary>Gets the PrefetchPathElement2 object for the navigator property CrewEventType</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewEventType
		{
			get
			{
				// Index zero relies on GetRelationsForField returning exactly one relation for
				// this name. Renaming the case there would make this throw.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewEventTypeEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewEventType")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceEventEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewEventTypeEntity, 0, null, null, null, null, "CrewEventType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the PrefetchPathElement2 object for the navigator property CrewMovementType</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewMovementType
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMovementTypeEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewMovementType")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceEventEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, 0, null, null, null, null, "CrewMovementType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the PrefetchPathElement2 object for the navigator property CrewPersonalDetail</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceEventEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the PrefetchPathElement2 object for the navigator property CrewRank</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRank")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceEventEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the PrefetchPathElement2 object for the navigator property CrewServiceDetail</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceEventEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the PrefetchPathElement2 object for the navigator property UserDetailCreatedBy</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserDetailCreatedBy
		{
			get
			{
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("UserDetailCreatedBy")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceEventEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailCreatedBy", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with field name as the key and its custom property's value as the value of the entry</returns>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewServiceEventEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom field properties for this entity type, type is 'field name':'Property value'</summary>
        public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom field properties for this entity type, type is 'field name':'Property value'</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
        protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewServiceEventEntity.FieldsCustomProperties;}
		}

		/// <summary>The CrwId property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."CRW_ID". Char(36), Nullable.<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String CrwId
		{
			// Char(36) foreign key that links to CrewPersonalDetail. Setting it detaches the
			// navigator through PerformDesyncSetupFKFieldChange.
			get { return (global::System.String)GetValue((int)CrewServiceEventFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.CrwId, value); }
		}

		/// <summary>The EtyId property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."ETY_ID". Char(36), Nullable.<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String EtyId
		{
			get { return (global::System.String)GetValue((int)CrewServiceEventFieldIndex.EtyId, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.EtyId, value); }
		}

		/// <summary>The EvtCancelled property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."EVT_CANCELLED". Bit, Not Nullable.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: ((0))</remarks>
		public virtual global::System.Boolean EvtCancelled
		{
			get { return (global::System.Boolean)GetValue((int)CrewServiceEventFieldIndex.EvtCancelled, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.EvtCancelled, value); }
		}

		/// <summary>The EvtCreatedBy property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."EVT_CREATED_BY". Char(36), Nullable.<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String EvtCreatedBy
		{
			get { return (global::System.String)GetValue((int)CrewServiceEventFieldIndex.EvtCreatedBy, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.EvtCreatedBy, value); }
		}

		/// <summary>The EvtCreatedOn property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."EVT_CREATED_ON". DateTime, Not Nullable.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: getdate()</remarks>
		public virtual global::System.DateTime EvtCreatedOn
		{
			get { return (global::System.DateTime)GetValue((int)CrewServiceEventFieldIndex.EvtCreatedOn, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.EvtCreatedOn, value); }
		}

		/// <summary>The EvtDate property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."EVT_DATE". DateTime, Nullable.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.DateTime EvtDate
		{
			get { return (global::System.DateTime)GetValue((int)CrewServiceEventFieldIndex.EvtDate, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.EvtDate, value); }
		}

		/// <summary>The EvtId property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."EVT_ID". Char(36), Not Nullable.<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual global::System.String EvtId
		{
			// Primary key. On save, a new entity with a null key may receive a generated one.
			get { return (global::System.String)GetValue((int)CrewServiceEventFieldIndex.EvtId, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.EvtId, value); }
		}

		/// <summary>The EvtNotes property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."EVT_NOTES". Char(255), Nullable.<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String EvtNotes
		{
			get { return (global::System.String)GetValue((int)CrewServiceEventFieldIndex.EvtNotes, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.EvtNotes, value); }
		}

		/// <summary>The RnkId property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."RNK_ID". Char(36), Nullable.<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String RnkId
		{
			get { return (global::System.String)GetValue((int)CrewServiceEventFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.RnkId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."rowguid". UniqueIdentifier, Not Nullable.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: (newid())</remarks>
		public virtual global::System.Guid Rowguid
		{
			get { return (global::System.Guid)GetValue((int)CrewServiceEventFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.Rowguid, value); }
		}

		/// <summary>The SetId property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."SET_ID". Char(36), Nullable.<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String SetId
		{
			get { return (global::System.String)GetValue((int)CrewServiceEventFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.SetId, value); }
		}

		/// <summary>The StsId property of the Entity CrewServiceEvent<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MUK_CrewServiceEvent"."STS_ID". Char(36), Nullable.<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String StsId
		{
			get { return (global::System.String)GetValue((int)CrewServiceEventFieldIndex.StsId, true); }
			set	{ SetValue((int)CrewServiceEventFieldIndex.StsId, value); }
		}

		/// <summary>Gets / sets the related entity of type 'CrewEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewEventTypeEntity CrewEventType
		{
			get
			{
				return _crewEventType;
			}
			set
			{
				// During deserialization the member is wired directly, without notifying the
				// related entity through the navigator logic.
				if(this.IsDeserializing)
				{
					SetupSyncCrewEventType(value);
				}
				else
				{
					// Outside deserialization, the navigator logic updates both sides and the
					// foreign key field.
					SetSingleRelatedEntityNavigator(value, "CrewServiceEvents", "CrewEventType", _crewEventType, true);
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'CrewMovementTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewMovementTypeEntity CrewMovementType
		{
			get
			{
				return _crewMovementType;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewMovementType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewServiceEvents", "CrewMovementType", _crewMovementType, true);
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewServiceEvents", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					// This uses the same singular reverse name as DesetupSyncCrewRank; the two
					// must stay equal.
					SetSingleRelatedEntityNavigator(value, "CrewServiceEvent", "CrewRank", _crewRank, true);
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get
			{
				return _crewServiceDetail;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewServiceEvents", "CrewServiceDetail", _crewServiceDetail, true);
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetailCreatedBy
		{
			get
			{
				return _userDetailCreatedBy;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetailCreatedBy(value);
				}
				else
				{
					// This uses the same reverse name as DesetupSyncUserDetailCreatedBy; the two
					// must stay equal.
					SetSingleRelatedEntityNavigator(value, "CrewServiceEventCreatedBy", "UserDetailCreatedBy", _userDetailCreatedBy, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>The EntityType value for this entity instance</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceEventEntity; }
		}
	
		#region DataErrorInfo

		/// <summary>
		/// Creates the validation rules.
		/// </summary>
		void CreateValidationRules()
		{
            // set new reset error state delegates for table : CrewServiceEvent 

             _validationRules[CrewServiceEventFieldIndex.EtyId.ToString()] = () =>
             {
				// An empty string means the rule passed. ValidateThis only records an error when
				// the message is non-empty.
				var result = string.Empty;

				// The check is skipped for cancelled events, so a cancelled event may be saved
				// without an event type.
				if(EvtCancelled == false)
				{
					if (System.String.IsNullOrEmpty(EtyId))
					{
					    // This text goes into the field error and, on a failed save, into the
					    // exception message.
					    result = "Type cannot be blank";
                    }
				}

				return result;
			};

            _validationRules[CrewServiceEventFieldIndex.EvtDate.ToString()] = () =>
			{
				var result = string.Empty;

				// The same rule applies here: cancelled events bypass this check.
				if(EvtCancelled == false)
				{
					if (EvtDate == default(global::System.DateTime))
					{
					    result = "Date cannot be blank";
                    }
				}

				return result;
			};
		}
		/// <summary>
		/// Called when partials are initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// The rules are built after base initialization so that they sit on a fully set-up
			// instance. Every construction path that goes through InitClassEmpty ends up here.
			CreateValidationRules();
		}

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event global::System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value>
		///     <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity { get { return _isValid; } set { if (_isValid != value) { _isValid = value; if (ValidationChanged != null) { ValidationChanged(this, global::System.EventArgs.Empty); } } } }
		/// <summary>
		/// stores the state of current validation.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Runs every rule in _validationRules. Any rule that returns a non-empty message records a
		/// field error and raises a change notification for that field.
		/// </summary>
		public bool ValidateThis()
		{
			// A failing rule adds its error; a passing rule removes the error recorded earlier.
			foreach (var rule in _validationRules)
			{
				var msg = rule.Value();
				if (!string.IsNullOrEmpty(msg))
				{
                    this.SetEntityFieldError(rule.Key, msg, false);
                    OnPropertyChanged(rule.Key);
				}
				else
				{
                    this.SetEntityFieldError(rule.Key, string.Empty, false);
                    OnPropertyChanged(rule.Key);
				}
            }
			
		    // The result counts every recorded field error, including those set through
		    // SetRelatedEntityFieldError, not just the ones produced by this loop. A null or empty
		    // error collection means the entity is valid.
		    IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
		}
		#endregion	
				#region Common Interface implementation
		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// A service locator must be configured before any save that audits. Without one, this
			// lookup fails and the save is aborted.
			var ctxUserId = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix, not by a fixed list. For this entity,
			// EvtCreatedBy and EvtCreatedOn match. No field ends in UpdatedBy or UpdatedOn, so
			// those branches do nothing here.
			foreach (var fldName in this.Fields.GetFieldNames())
			{
				// The creator and creation time are written only while the entity is new. Later
				// saves leave them as first stored.
				if (this.IsNew)
				{
					// When the current user id is null, the CreatedBy field keeps whatever value
					// it already had.
					if (fldName.EndsWith("CreatedBy") && ctxUserId.GetCurrentUser().UserId != null)
					{					    
							this.Fields[fldName].CurrentValue = ctxUserId.GetCurrentUser().UserId;
					}
					if (fldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						this.Fields[fldName].CurrentValue = global::System.DateTime.Now;
					}
				}
                // The UpdatedBy and UpdatedOn fields are written on every audited save, whether
                // the entity is new or not.
                if (fldName.EndsWith("UpdatedBy") && ctxUserId.GetCurrentUser().UserId != null)
				{				    
						this.Fields[fldName].CurrentValue = ctxUserId.GetCurrentUser().UserId;
				}
				if (fldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fldName].CurrentValue = global::System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass auto auditing].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the audit fields keep the values the caller gave them.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// Validation runs after the audit fields are filled, so audit values are in place when
			// the rules are checked. A failure throws, which stops the save before any primary key
			// is generated.
			if (!ValidateThis())
			{
				// Each field error is placed on its own line after a fixed header. For example,
				// two errors give the header, then a line break, then the first message, then a
				// line break, then the second message.
				var errmsg = new System.Text.StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in this.DataErrorInfoErrorsPerField)
                    {
                        errmsg.Append(global::System.Environment.NewLine);
                        errmsg.Append(err.Value);
                    }
                }

				// The exception carries this entity, so a handler can tell which entity failed.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + global::System.Environment.NewLine 
					+ errmsg, this);
			}

            // A key is generated only for a new entity with a single string primary key that is
            // still null. A key the caller has already set is kept.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();                        
                        // The key service decides whether this entity gets a generated key. When
                        // it declines, the key stays null going into the save.
                        if (pkGen.IsEvraToStandardIdentifier(this))
                        {
                            var id = pkGen.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = id;
                        }
                    }
                }
            }
		}
		#endregion

		/// <summary>
		/// Records an error from outside the rule set and notifies bindings. ValidateThis then
		/// counts it toward IsValidEntity.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
		}


		/// <summary>Member names class which is used by SetRelatedEntity and (in derived classes) GetRelatedEntitiesOverMultiRelationsWithTargetType.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the cases in SetRelatedEntityProperty, GetRelationsForField
			/// and SetRelatedEntity.
			/// </summary>
			public static readonly string CrewEventType = "CrewEventType";
			public static readonly string CrewMovementType = "CrewMovementType";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewRank = "CrewRank";
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			public static readonly string UserDetailCreatedBy = "UserDetailCreatedBy";
		}
	}
}
