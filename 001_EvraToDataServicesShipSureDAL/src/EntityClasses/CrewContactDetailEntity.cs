namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewContactDetail'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	public class CrewContactDetailEntity : CommonEntityBase
	{
		[global::System.Runtime.Serialization.DataMember]
		public string LastValidatedBy { get; set; }

		#region Allow Entity Defaults for new Crew 

		/// <summary>To be used for new Crew </summary>
		public void SetDefaultValuesForContactDetailsOfNewCrew()
		{

			// New crew contacts start as the primary contact.
			this.CcnPrimary = true;
			this.CcnActive = true;

			// Mobile is the default type, so a new crew contact is checked as a phone number and
			// needs a country and a valid number unless the type is changed.
			this.CctId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewContactCommunicationType.Mobile);

		}

		#endregion

		#region Class Member Declarations
		private CountryEntity _country;
		private CrewCommunicationTypeEntity _crewCommunicationType;
		private CrewNextOfKinEntity _crewNextOfKin;
		private CrewPersonalDetailEntity _crewPersonalDetail;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
			/// <summary>Member name CrewCommunicationType</summary>
			public static readonly string CrewCommunicationType = "CrewCommunicationType";
			/// <summary>Member name CrewNextOfKin</summary>
			public static readonly string CrewNextOfKin = "CrewNextOfKin";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static CrewContactDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CrewContactDetailEntity():base("CrewContactDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewContactDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CrewContactDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewContactDetailEntity</param>
		public CrewContactDetailEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewContactDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ccnId">PK value for CrewContactDetail which data should be fetched into this CrewContactDetail object</param>
		public CrewContactDetailEntity(System.String ccnId):base("CrewContactDetailEntity")
		{
			InitClassEmpty(null, null);
			this.CcnId = ccnId;
		}

		/// <summary> CTor</summary>
		/// <param name="ccnId">PK value for CrewContactDetail which data should be fetched into this CrewContactDetail object</param>
		/// <param name="validator">The custom validator object for this CrewContactDetailEntity</param>
		public CrewContactDetailEntity(System.String ccnId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewContactDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CcnId = ccnId;
		}

		/// <summary> Private CTor, for binary deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewContactDetailEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Binary deserialisation skips field initialisers and OnInitialized, so the rule
			// dictionary is recreated here and its rules are added again.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			CreateValidationRules();

			// Related entities are only present in the stream when fast serialisation is off,
			// matching GetObjectData; each one is re-hooked to OnEntityAfterSave because event
			// handlers are not serialised.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_crewCommunicationType = (CrewCommunicationTypeEntity)info.GetValue("_crewCommunicationType", typeof(CrewCommunicationTypeEntity));
				if(_crewCommunicationType!=null)
				{
					_crewCommunicationType.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_crewNextOfKin = (CrewNextOfKinEntity)info.GetValue("_crewNextOfKin", typeof(CrewNextOfKinEntity));
				if(_crewNextOfKin!=null)
				{
					_crewNextOfKin.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
			
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup of a foreign key relation when a field of the entity was changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value by hand drops the cached related entity, so it cannot
			// stay out of step with the new id; the key itself is not reset.
			switch((CrewContactDetailFieldIndex)fieldIndex)
			{
				case CrewContactDetailFieldIndex.CctId:
					DesetupSyncCrewCommunicationType(true, false);
					break;
				case CrewContactDetailFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case CrewContactDetailFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewContactDetailFieldIndex.NokId:
					DesetupSyncCrewNextOfKin(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewCommunicationType":
					this.CrewCommunicationType = (CrewCommunicationTypeEntity)entity;
					break;
				case "CrewNextOfKin":
					this.CrewNextOfKin = (CrewNextOfKinEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the specified fieldName if that field points to another entity.<see cref="EntityCore.GetRelationsForFieldOfType"/>													 /// for more information.</summary>
		/// <param name="fieldName">Name of the fieldname to get the relations collection for.</param>
		/// <returns>The relations collection for the specified fieldname</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for specified field</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Country":
					toReturn.Add(CrewContactDetailEntity.Relations.CountryEntityUsingCntId);
					break;
				case "CrewCommunicationType":
					toReturn.Add(CrewContactDetailEntity.Relations.CrewCommunicationTypeEntityUsingCctId);
					break;
				case "CrewNextOfKin":
					toReturn.Add(CrewContactDetailEntity.Relations.CrewNextOfKinEntityUsingNokId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(CrewContactDetailEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if for the fieldname specified there is a related one-way set, so to the entity referenced by field fieldName. If field fieldName references
		/// an entity then it checks if that entity is in HierarchyStatus.FullyLoaded or HierarchyStatus.NeedsFetch. If so, it returns true otherwise false. 
		/// Is used by the Entity property getter to check if an action is required, e.g. fetching the entity because it was set to null.</summary>
		/// <param name="propertyName">Name of the property to check the one-way related entity for.</param>
		/// <returns>True if the related entity is loaded (HierarchyStatus FullyLoaded or NeedsFetch set.) , false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No one-way relations exist, so the decision is always left to the base class.
			return (numberOfOneWayRelations > 0)  ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity for the entity field specified in a type safe manner.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the fieldname which references the related entity.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					this.SetupSyncCountry(relatedEntity);
					break;
				case "CrewCommunicationType":
					this.SetupSyncCrewCommunicationType(relatedEntity);
					break;
				case "CrewNextOfKin":
					this.SetupSyncCrewNextOfKin(relatedEntity);
					break;
				case "CrewPersonalDetail":
					this.SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity for the field specified. If the field has a related entity (so not a collection) it will unset that entity.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which holds the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting resets the matching foreign key field but does not signal back to the
			// related entity, since the call comes from that side.
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewCommunicationType":
					DesetupSyncCrewCommunicationType(false, true);
					break;
				case "CrewNextOfKin":
					DesetupSyncCrewNextOfKin(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all entities referenced by this entity which depend on their parent, so have this entity as a parent and can't exist without it.</summary>
		/// <returns>Collection with all entities referenced by this entity which depend on their parent, so have this entity as a parent and can't exist without it.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all entities referenced by this entity which this entity depend upon, so where this entity is the subordinate in the relation.</summary>
		/// <returns>Collection with all entities referenced by this entity which this entity depends on, so where this entity is the subordinate in the relation</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only related entities that are loaded are returned; these are the entities this
			// record depends on, so the framework saves them before this one.
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_crewCommunicationType!=null)
			{
				toReturn.Add(_crewCommunicationType);
			}
			if(_crewNextOfKin!=null)
			{
				toReturn.Add(_crewNextOfKin);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}

		/// <summary>Gets the collection of entity collections referenced by this entity.</summary>
		/// <returns>Collections with all entity collections referenced by this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are written as null, so
				// deleting one record does not carry its graph across the wire.
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_crewCommunicationType", (!this.MarkedForDeletion?_crewCommunicationType:null));
				info.AddValue("_crewNextOfKin", (!this.MarkedForDeletion?_crewNextOfKin:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewContactDetailRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Country' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCountry()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewCommunicationType' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewCommunicationType()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCommunicationTypeFields.CctId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CctId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewNextOfKin' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewNextOfKin()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewNextOfKinFields.NokId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.NokId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CrewCommunicationType", _crewCommunicationType);
			toReturn.Add("CrewNextOfKin", _crewNextOfKin);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnLastValidatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnLastValidatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnNote", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnPrimary", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CctId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NokId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _country, new global::System.ComponentModel.PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContactDetailRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "CrewContactDetails", resetFKFields, new int[] { (int)CrewContactDetailFieldIndex.CntId } );
			_country = null;
		}

		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// The reference comparison keeps reassigning the same entity from detaching and
			// reattaching it, which would otherwise reset the foreign key field.
			if(_country!=relatedEntity)
			{
				// The previous related entity is detached, and its foreign key reset, before the
				// new one is stored and hooked up.
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new global::System.ComponentModel.PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContactDetailRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCountryPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
		}

		/// <summary> Removes the sync logic for member _crewCommunicationType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewCommunicationType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewCommunicationType, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewCommunicationTypePropertyChanged ), "CrewCommunicationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContactDetailRelations.CrewCommunicationTypeEntityUsingCctIdStatic, true, signalRelatedEntity, "CrewContactDetails", resetFKFields, new int[] { (int)CrewContactDetailFieldIndex.CctId } );
			_crewCommunicationType = null;
		}

		/// <summary> setups the sync logic for member _crewCommunicationType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewCommunicationType(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewCommunicationType!=relatedEntity)
			{
				DesetupSyncCrewCommunicationType(true, true);
				_crewCommunicationType = (CrewCommunicationTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewCommunicationType, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewCommunicationTypePropertyChanged ), "CrewCommunicationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContactDetailRelations.CrewCommunicationTypeEntityUsingCctIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewCommunicationTypePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
		}

		/// <summary> Removes the sync logic for member _crewNextOfKin</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewNextOfKin(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewNextOfKin, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewNextOfKinPropertyChanged ), "CrewNextOfKin", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContactDetailRelations.CrewNextOfKinEntityUsingNokIdStatic, true, signalRelatedEntity, "CrewContactDetails", resetFKFields, new int[] { (int)CrewContactDetailFieldIndex.NokId } );
			_crewNextOfKin = null;
		}

		/// <summary> setups the sync logic for member _crewNextOfKin</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewNextOfKin(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewNextOfKin!=relatedEntity)
			{
				DesetupSyncCrewNextOfKin(true, true);
				_crewNextOfKin = (CrewNextOfKinEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewNextOfKin, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewNextOfKinPropertyChanged ), "CrewNextOfKin", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContactDetailRelations.CrewNextOfKinEntityUsingNokIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewNextOfKinPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContactDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewContactDetails", resetFKFields, new int[] { (int)CrewContactDetailFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewContactDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContactDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Gets the custom properties hashtable per field, which contains custom properties
		/// which are typesafe, so which are specific for the entity type this fieldscustomproperties object is for. </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		#region Class Property Declarations
		/// <summary> Gets / sets the value of the CustomProperties for the type this entity is in. 
		/// <br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewContactDetailEntity.CustomProperties;}
		}
		
		/// <summary> Gets the value of the custom properties hashtable for the individual fields. 
		/// <br/><br/></summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the Relations object holding all relations of this entity with other entity classes. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewContactDetailRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewContactDetailRelations(); }
		}

		/// <summary> Gets the custom properties hashtable, which contains custom properties which are not typesafe and specific for this entity.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the value of the related field 'CntId' for the related entity 'Country'.<br/><br/> If the related field Value that is returned is not NULL, related entity data is fetched, otherwise null is returned. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCountry
		{
			// Prefetch paths here are all many-to-one and take the single relation that
			// GetRelationsForField returns for the name; an unknown name would give an empty
			// collection and fail at [0].
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets the value of the related field 'CctId' for the related entity 'CrewCommunicationType'.<br/><br/> If the related field Value that is returned is not NULL, related entity data is fetched, otherwise null is returned. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewCommunicationType
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCommunicationTypeEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewCommunicationType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCommunicationTypeEntity, 0, null, null, null, null, "CrewCommunicationType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets the value of the related field 'NokId' for the related entity 'CrewNextOfKin'.<br/><br/> If the related field Value that is returned is not NULL, related entity data is fetched, otherwise null is returned. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewNextOfKin
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewNextOfKinEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewNextOfKin")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewNextOfKinEntity, 0, null, null, null, null, "CrewNextOfKin", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets the value of the related field 'CrwId' for the related entity 'CrewPersonalDetail'.<br/><br/> If the related field Value that is returned is not NULL, related entity data is fetched, otherwise null is returned. </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The CcnActive property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CcnActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.Boolean CcnActive
		{
			get { return (System.Boolean)GetValue((int)CrewContactDetailFieldIndex.CcnActive, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CcnActive, value); }
		}

		/// <summary> The CcnCreatedBy property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CcnCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 450.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.String CcnCreatedBy
		{
			get { return (System.String)GetValue((int)CrewContactDetailFieldIndex.CcnCreatedBy, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CcnCreatedBy, value); }
		}

		/// <summary> The CcnCreatedOn property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CcnCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.DateTime CcnCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContactDetailFieldIndex.CcnCreatedOn, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CcnCreatedOn, value); }
		}

		/// <summary> The CcnId property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CcnId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, true, false</remarks>
		public virtual System.String CcnId
		{
			get { return (System.String)GetValue((int)CrewContactDetailFieldIndex.CcnId, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CcnId, value); }
		}

		/// <summary> The CcnLastValidatedBy property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CcnLastValidatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 450.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.String CcnLastValidatedBy
		{
			get { return (System.String)GetValue((int)CrewContactDetailFieldIndex.CcnLastValidatedBy, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CcnLastValidatedBy, value); }
		}

		/// <summary> The CcnLastValidatedOn property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CcnLastValidatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): true, true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> CcnLastValidatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewContactDetailFieldIndex.CcnLastValidatedOn, false); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CcnLastValidatedOn, value); }
		}

		/// <summary> The CcnNote property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CcnNote".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.String CcnNote
		{
			get { return (System.String)GetValue((int)CrewContactDetailFieldIndex.CcnNote, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CcnNote, value); }
		}

		/// <summary> The CcnPrimary property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CcnPrimary".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.Boolean CcnPrimary
		{
			get { return (System.Boolean)GetValue((int)CrewContactDetailFieldIndex.CcnPrimary, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CcnPrimary, value); }
		}

		/// <summary> The CcnUpdatedBy property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CcnUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 450.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.String CcnUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContactDetailFieldIndex.CcnUpdatedBy, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CcnUpdatedBy, value); }
		}

		/// <summary> The CcnUpdatedOn property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CcnUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.DateTime CcnUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContactDetailFieldIndex.CcnUpdatedOn, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CcnUpdatedOn, value); }
		}

		/// <summary> The CcnValue property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CcnValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.String CcnValue
		{
			get { return (System.String)GetValue((int)CrewContactDetailFieldIndex.CcnValue, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CcnValue, value); }
		}

		/// <summary> The CctId property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CctId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.String CctId
		{
			get { return (System.String)GetValue((int)CrewContactDetailFieldIndex.CctId, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CctId, value); }
		}

		/// <summary> The CntId property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CntId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CrewContactDetailFieldIndex.CntId, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CntId, value); }
		}

		/// <summary> The CrwId property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewContactDetailFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.CrwId, value); }
		}

		/// <summary> The NokId property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."NokId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.String NokId
		{
			get { return (System.String)GetValue((int)CrewContactDetailFieldIndex.NokId, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.NokId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewContactDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is updatable, is PK, is identity): false, true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContactDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContactDetailFieldIndex.Rowguid, value); }
		}
		
		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>More info: <br/>Mapping type: N:1<br/> Referenced Entity: 'Country'</summary>

		[global::System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get	{ return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					// Outside deserialisation the framework navigator updates both ends of the
					// relation and the foreign key field; during deserialisation only the local
					// sync is set up, because the other side is already being restored.
					SetSingleRelatedEntityNavigator(value, "CrewContactDetails", "Country", _country, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewCommunicationTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>More info: <br/>Mapping type: N:1<br/> Referenced Entity: 'CrewCommunicationType'</summary>

		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewCommunicationTypeEntity CrewCommunicationType
		{
			get	{ return _crewCommunicationType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewCommunicationType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactDetails", "CrewCommunicationType", _crewCommunicationType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewNextOfKinEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>More info: <br/>Mapping type: N:1<br/> Referenced Entity: 'CrewNextOfKin'</summary>

		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewNextOfKinEntity CrewNextOfKin
		{
			get	{ return _crewNextOfKin; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewNextOfKin(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactDetails", "CrewNextOfKin", _crewNextOfKin, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>More info: <br/>Mapping type: N:1<br/> Referenced Entity: 'CrewPersonalDetail'</summary>

		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContactDetails", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}
		#endregion
		
		#region Custom Entity behavior 

		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;
		
		protected override bool LLBLGenProIsSubType => false;

		#region Included Code

		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactDetailEntity;
		
		private void CreateValidationRules()
		{
			// Rules are kept in a dictionary keyed by field name and run in insertion order, and
			// each one returns an empty string when the field is valid.
			_validationRules[CrewContactDetailFieldIndex.CctId.ToString()] = () => 
			{
				string errorText = string.Empty;
				// Every rule returns no error for an inactive record, so deactivated contact
				// details can still be saved with incomplete data.
				if(this.CcnActive)
				{
					if (string.IsNullOrWhiteSpace(this.CctId))
					{
						errorText = "Contact type cannot be blank.";
					}
				}
				return errorText;
			};

			_validationRules[CrewContactDetailFieldIndex.CntId.ToString()] = () => 
			{
				string errorText = string.Empty;
				if(this.CcnActive)
				{
					// Home and Mobile numbers need a country, used as the international dialling
					// code; other contact types may leave CntId empty.
					if (this.CctId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewContactCommunicationType.Home).ToString()
						|| this.CctId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewContactCommunicationType.Mobile).ToString())
					{
						if (string.IsNullOrWhiteSpace(this.CntId))
						{
							errorText = "International code cannot be blank.";
						}
					}
				}
				return errorText;
			};

			_validationRules[CrewContactDetailFieldIndex.CcnValue.ToString()] = () => 
			{
				string errorText = string.Empty;
				string trimVal = string.Empty;
				if(this.CcnActive)
				{
					if (!string.IsNullOrWhiteSpace(this.CctId))
					{
						if(this.CctId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewContactCommunicationType.Home).ToString()
						|| this.CctId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewContactCommunicationType.Mobile).ToString())
						{							
							if (string.IsNullOrWhiteSpace(this.CcnValue)) 
							{
								errorText = "Contact number cannot be blank.";
							}
							else if (!System.Text.RegularExpressions.Regex.Match(this.CcnValue, "^[0-9*#+() -]+$").Success)
							{
								errorText = "Enter valid contact number";
							}
							else if (System.Text.RegularExpressions.Regex.Match(this.CcnValue, "^[0-9*#+() -]+$").Success)
							{
								// Spaces, dashes, plus signs and brackets are stripped before
								// counting, but * and # stay in, so they count as digits. Example:
								// "+44 (20) 1234-5678" becomes "442012345678", 12 characters,
								// which is accepted.
								string[] splitVal = System.Text.RegularExpressions.Regex.Split(this.CcnValue, " |-|\\+|\\(|\\)");
								trimVal = string.Join("", splitVal);
							}
							// trimVal stays empty when the number was blank or invalid, so the
							// length checks never overwrite those earlier messages.
							if(!string.IsNullOrWhiteSpace(trimVal))
							{
								// The counted length must be between 7 and 16 inclusive; "123-456"
								// gives 6 and fails, while 17 counted characters are rejected as
								// too long.
								if(trimVal.Length < 7)
								{
									errorText = "Contact number should be greater than 6 digits.";
								}
								else if(trimVal.Length > 16)
								{
									errorText = "Contact number cannot be greater than 16 digits.";
								}
							}
						}
						else if(this.CctId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewContactCommunicationType.Email).ToString())
						{
							System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"^([\w\.\-]+)@([\w\-\.]+)([.]+[(\w)]{2,})", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
							if (!string.IsNullOrWhiteSpace(this.CcnValue))
							{						
								var match = rx.Match(this.CcnValue ?? string.Empty);
								// Match only finds a prefix, so comparing it with the whole value
								// acts as a full-string check; trailing text such as a space or a
								// second address makes the value invalid.
								if (match.Value != this.CcnValue)
								{
									errorText = "Enter valid Email Id.";
								}
								else if (this.CcnValue.Length < 5)
								{
									errorText = "Email should be greater than 4 characters";
								}
							}
							else if (string.IsNullOrWhiteSpace(this.CcnValue)) 
							{
								errorText = "Email Id cannot be blank.";
							}
						}
						else 
						{
							if(string.IsNullOrWhiteSpace(this.CcnValue))
							{
								errorText = "Contact value cannot be blank.";
							}
							else if (this.CcnValue.Length > 100)
							{
								errorText = "Contact value cannot be greater than 100 characters.";
							}
						}
					}
				}
				return errorText;
			};
		}
		
		/// <summary>
		/// Rules are built after base initialisation. Every constructor path reaches this method
		/// through InitClassEmpty, including the ones that take a key.
		/// </summary>
		protected override void OnInitialized() {
			base.OnInitialized();
			CreateValidationRules();
		}
		public event global::System.EventHandler ValidationChanged;
		
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The event is raised only when validity actually changes, not on every
					// validation run.
					ValidationChanged?.Invoke(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Lets the entity validate itself and notify UI objects of all errors by raising DataErrorInfo.ErrorsChanged and 
		/// ErrorInfo.Error.
		/// </summary>
		/// <returns>True if entity has no errors; false otherwise.</returns>
		public bool ValidateThis()
		{
			// Failing rules write an error; a rule that now passes clears the error on its field.
			foreach (var rule in _validationRules)
			{
				var errorText = rule.Value();
				if (!string.IsNullOrEmpty(errorText))
				{
					// The rule key is the field index name, such as "CcnValue", so the error
					// attaches to that field for data-binding consumers.
					SetEntityFieldError(rule.Key, errorText, false);
					OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is taken from the whole per-field error store, not just from the rules run
			// here, so an error set earlier through SetRelatedEntityFieldError or by other code
			// also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps creator fields only on new records and updater fields on every save, matching
		/// fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
		/// UpdatedOn is covered without naming it.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id the By fields keep their existing value,
						// which for a new record may leave a non-nullable column unset.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is stored, not UTC.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		#region View Properties

		/// <summary>
		/// Bypass the auto auditing by the Save method
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Called before the save of an Entity in the database
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Check whether AutoAuditing is to be performed
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Before saving in the database, validate the entity again
			if (!ValidateThis())
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				// Aborts the save by throwing; the message joins every field error on its own
				// line, and the entity itself is passed along so callers can inspect the failing
				// record.
				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {System.Environment.NewLine}{sb.ToString()}", this);
			}

			// Check if the Id is a Evrato standard Id like VSPRS_001 or similar and if an auto value is to be generated
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								// The generated id is written straight into the key field before
								// the insert, so the CcnId constructors are only needed when the
								// caller wants to choose the id.
								string nextId = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = nextId;
							}
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Lets other code, such as a parent screen, attach an error to a field of this entity;
		/// that error also makes ValidateThis report the entity as invalid until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		
	}
}
