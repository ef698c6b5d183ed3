using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMarlinsSpokenResult'.<br/><br/></summary>
	[Serializable]
	public class CrewMarlinsSpokenResultEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity> _crewDocumentMarlins;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewMarlinsSpokenResultEntity()
		{
			// Runs once per type before any instance exists, so every instance shares the same
			// dictionaries; changes made through the static properties affect all instances.
			SetupCustomPropertyHashtables();
		}
		
		private bool _isValid;
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() {
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary; the keys must match the field names
			// exactly, because lookups are done by name.
			_fieldsCustomProperties.Add("MspActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MspDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MspId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MspMark", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MspUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MspUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="CrewMarlinsSpokenResultEntity"/> class.</summary>
		public CrewMarlinsSpokenResultEntity():base("CrewMarlinsSpokenResultEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary>Initializes a new instance of the <see cref="CrewMarlinsSpokenResultEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMarlinsSpokenResultEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CrewMarlinsSpokenResultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewMarlinsSpokenResultEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewMarlinsSpokenResultEntity</param>
		public CrewMarlinsSpokenResultEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewMarlinsSpokenResultEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewMarlinsSpokenResultEntity"/> class.</summary>
		/// <param name="mspId">PK value for CrewMarlinsSpokenResult which data should be fetched into this CrewMarlinsSpokenResult object</param>
		public CrewMarlinsSpokenResultEntity(System.String mspId):base("CrewMarlinsSpokenResultEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; no data is fetched here, and the entity stays new until an
			// adapter fetches into it.
			this.MspId = mspId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewMarlinsSpokenResultEntity"/> class.</summary>
		/// <param name="mspId">PK value for CrewMarlinsSpokenResult which data should be fetched into this CrewMarlinsSpokenResult object</param>
		/// <param name="validator">The custom validator object for this CrewMarlinsSpokenResultEntity</param>
		public CrewMarlinsSpokenResultEntity(System.String mspId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewMarlinsSpokenResultEntity")
		{
			InitClassEmpty(validator, null);
			this.MspId = mspId;
		}


		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMarlinsSpokenResultEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The related collection is read back only in non-fast mode, matching GetObjectData,
			// which writes it under the same key and the same condition; changing one side alone
			// breaks round-tripping.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{ 
				_crewDocumentMarlins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>)info.GetValue("_crewDocumentMarlins", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>));
			
				// Perform any additional deserialization actions
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		#region Custom Methods
		/// <summary> Sets a value for a related entity when the name of the property is known. The property can
		/// either be a collection or a single entity. In case of a collection it will add the related
		/// entity to the collection.</summary>
		/// <param name="propertyName">Name of the property which related entity has to be set.</param>
		/// <param name="entity">Entity which contains the data which has to be set in the property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)entity);
					break;
				default:
					// Unknown names are passed to the base handler, unlike SetRelatedEntity, which
					// ignores them silently.
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets a relationcollection based on field name. </summary>
		/// <returns>Found relationcollection.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations for field.</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					// Relations are created fresh on every call; PrefetchPathCrewDocumentMarlins
					// takes element [0], so this case must keep the MspId relation first.
					toReturn.Add(Relations.CrewDocumentMarlinsEntityUsingMspId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Adapter method which allows inheritors to control lazy loading behavior for related entities that have one-way relations.
		/// Return false to indicate that the SetRelatedEntity(.., <relationName>) should not affect related instances.</summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
            int numberOfOneWayRelations = 0;
            switch(propertyName) {
				default:
					break;
			}
            // No one-way relations are declared here, so the answer always comes from the base
            // class.
            return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to add to the relation</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to set the related entity for.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to remove from the relation</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to unset the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					base.PerformRelatedEntityRemoval(this.CrewDocumentMarlins, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that depend on this entity.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Only this one collection is reported; depending and dependent entity lists stay
			// empty because the entity has no many-to-one relations.
			toReturn.Add(this.CrewDocumentMarlins);
			return toReturn;
		}
		#endregion
		
		/// <summary>Serializes the member data of this entity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Related documents are written only when the collection is non-empty and the
				// entity is not marked for deletion; otherwise null is stored, and the
				// deserializing constructor then leaves the field null so the navigator recreates
				// it lazily.
				info.AddValue("_crewDocumentMarlins", ((_crewDocumentMarlins!=null) && (_crewDocumentMarlins.Count>0) && !this.MarkedForDeletion)?_crewDocumentMarlins:null);
			}

			// Serialize any other state, set properties of the built-in .NET ISerializable mechanism
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all the relations for this entity, but yields them in reverse direction.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call; nothing is cached.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMarlinsSpokenResultRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which filters on the related entities of type 'CrewDocumentMarlins' of this entity.</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewDocumentMarlins()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters the documents on their MspId equal to this entity's current MspId; for a new
			// entity whose key is still null, the predicate compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.MspId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MspId));
			return bucket;
		}

		/// <summary>Creates a new entity factory of the type for this entity</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, so all instances use one factory object.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMarlinsSpokenResultEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (EntityCollection's saving within a transaction). </summary>
		/// <param name="collectionsQueue">Collections queue</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueued after the base collections so the dequeue in
			// GetFromMemberEntityCollectionsQueue reads them back in the same order. A null
			// collection is still enqueued to keep the positions aligned.
			collectionsQueue.Enqueue(_crewDocumentMarlins);
		}

		/// <summary>Adds the member collections from the collections queue after a save, for adding refetched entities</summary>
		/// <param name="collectionsQueue">Collections queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Must dequeue in exactly the order AddToMemberEntityCollectionsQueue enqueued: base
			// collections first, then this one. Adding another collection means adding it at the
			// same position in both methods.
			_crewDocumentMarlins = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		/// 	<see langword="true"/> if [has populated member entity collections]; otherwise, <see langword="false"/>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Checks only that the collection was created, not that it holds entities; an empty
			// collection still counts.
			toReturn |= _crewDocumentMarlins!=null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue, for dependency injection for fetches</summary>
		/// <param name="collectionsQueue">Queue containing the collections.</param>
		/// <param name="requiredQueue">Queue containing booleans.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One boolean is consumed per member collection, after the base class has taken its
			// own, so the required flags line up with the collections. A false flag enqueues null,
			// which leaves the navigator unloaded.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentMarlinsEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables. Used by relatedEntityStoreDelegate passed to DAO.</summary>
		/// <returns>A Dictionary of related objects</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The stored field is returned as is, so it can be null when the documents were never
			// touched.
			toReturn.Add("CrewDocumentMarlins", _crewDocumentMarlins);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs after Fields and Validator are set, so injected code sees
			// an initialised entity.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMarlinsSpokenResultEntity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by a caller are used as given; otherwise a fresh, empty field set
			// makes this a new entity.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is attached.
			this.Validator = validator;
			
			// Initialize members / relations
			InitClassMembers();	
			
			OnInitialized();
		}
	
		#region Class Property Declarations
		/// <summary>Gets a reference to all relations of the CrewMarlinsSpokenResultEntity object.</summary>
		/// <remarks>Facility to prefetch related entities from a persistent storage.</remarks>
		/// <returns>Current active IRelationCollection instance for this CrewMarlinsSpokenResultEntity object.</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMarlinsSpokenResultRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMarlinsSpokenResultRelations(); }
		}
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>These are added to entity instances, but can be overwritten per instance, so per instance they can contain different values.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDocumentMarlins' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewDocumentMarlins
		{
			// One-to-many prefetch of documents joined on MspId, built from the first relation
			// that GetRelationsForField returns for "CrewDocumentMarlins".
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)CrewMarlinsSpokenResultEntity.GetRelationsForField("CrewDocumentMarlins")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsSpokenResultEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, 0, null, null, null, null, "CrewDocumentMarlins", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewMarlinsSpokenResultEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the fields of this type.</summary>
		/// <remarks>The CustomPropertiesOfType property in the inheritance hierarchy should be shadowed using the new keyword using this property's implementation as the method's implementation, so that the use of this property results in the correct custom properties collection for that particular entity class definition.<br/><br/>
		/// This property should shadow the static 'FieldsCustomProperties' property in the same class.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewMarlinsSpokenResultEntity.FieldsCustomProperties;}
		}
		
		/// <summary> The MspActive property of the Entity CrewMarlinsSpokenResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsSpokenResult"."MSP_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): 0, 0, 0, 0.</remarks>
		public virtual System.Boolean MspActive
		{
			// Read with the default-for-null option, so a null database value comes back as false
			// rather than throwing on the cast.
			get { return (System.Boolean)GetValue((int)CrewMarlinsSpokenResultFieldIndex.MspActive, true); }
			set	{ SetValue((int)CrewMarlinsSpokenResultFieldIndex.MspActive, value); }
		}

		/// <summary> The MspDescription property of the Entity CrewMarlinsSpokenResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsSpokenResult"."MSP_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): 1, 0, 0, 0.</remarks>
		public virtual System.String MspDescription
		{
			get { return (System.String)GetValue((int)CrewMarlinsSpokenResultFieldIndex.MspDescription, true); }
			set	{ SetValue((int)CrewMarlinsSpokenResultFieldIndex.MspDescription, value); }
		}

		/// <summary> The MspId property of the Entity CrewMarlinsSpokenResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsSpokenResult"."MSP_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 38.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): 0, 1, 0, 0.</remarks>
		public virtual System.String MspId
		{
			get { return (System.String)GetValue((int)CrewMarlinsSpokenResultFieldIndex.MspId, true); }
			// This is the primary key, at most 38 characters; OnBeforeEntitySave fills it only
			// while it is still null.
			set	{ SetValue((int)CrewMarlinsSpokenResultFieldIndex.MspId, value); }
		}

		/// <summary> The MspMark property of the Entity CrewMarlinsSpokenResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsSpokenResult"."MSP_MARK".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): 1, 0, 0, 0.</remarks>
		public virtual Nullable<System.Int32> MspMark
		{
			// The only nullable mapping here: read without substituting a default, so a null mark
			// stays null.
			get { return (Nullable<System.Int32>)GetValue((int)CrewMarlinsSpokenResultFieldIndex.MspMark, false); }
			set	{ SetValue((int)CrewMarlinsSpokenResultFieldIndex.MspMark, value); }
		}

		/// <summary> The MspUpdatedBy property of the Entity CrewMarlinsSpokenResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsSpokenResult"."MSP_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 190.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): 1, 0, 0, 0.</remarks>
		public virtual System.String MspUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMarlinsSpokenResultFieldIndex.MspUpdatedBy, true); }
			set	{ SetValue((int)CrewMarlinsSpokenResultFieldIndex.MspUpdatedBy, value); }
		}

		/// <summary> The MspUpdatedOn property of the Entity CrewMarlinsSpokenResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsSpokenResult"."MSP_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): 1, 0, 0, 0.</remarks>
		public virtual System.DateTime MspUpdatedOn
		{
			// A null column comes back as the default value rather than null, since the property
			// is not nullable.
			get { return (System.DateTime)GetValue((int)CrewMarlinsSpokenResultFieldIndex.MspUpdatedOn, true); }
			set	{ SetValue((int)CrewMarlinsSpokenResultFieldIndex.MspUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewMarlinsSpokenResult<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsSpokenResult"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): 0, 0, 0, 1.</remarks>
		public virtual System.Guid Rowguid
		{
			// The column is database-generated, so a value set here for a new entity may be
			// replaced on save.
			get { return (System.Guid)GetValue((int)CrewMarlinsSpokenResultFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMarlinsSpokenResultFieldIndex.Rowguid, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewMarlinsSpokenResult.CrewDocumentMarlins - CrewDocumentMarlins.MspId (1:n)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentMarlinsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentMarlinsEntity> CrewDocumentMarlins
		{
			// Creates the collection on first access, so reading this property never returns null,
			// while HasPopulatedMemberEntityCollections reports true from then on.
			get	{ return GetOrCreateEntityCollection<CrewDocumentMarlinsEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory>("CrewMarlinsSpokenResult", true, false, ref _crewDocumentMarlins); }
		}
		#endregion
		
		#region Custom Entity code
 
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		/// <remarks>Mainly used for Linq4LLBLGen, but has to be defined in all entities.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get {	return false;}
		}

		/// <summary>Gets the type of the entity</summary>
		/// <remarks>Mainly used for Linq4LLBLGen, but has to be defined in all entities.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsSpokenResultEntity;}}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Included Code

		#region EntityValidation

		/// <summary>
		/// Event occurs when the Entity Validation has changed. 
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets whether the Entity Validation is valid.  Validation for individual Fields is not considered.
		/// </summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			// The event is raised only when the value actually changes, so repeated validations
			// with the same outcome stay silent.
			set { if (this._isValid != value)
				{
					this._isValid = value;

					// Raise the event.
					if (ValidationChanged != null)
						ValidationChanged(this, System.EventArgs.Empty); 
				}
			}
		}

		/// <summary>
		/// MemberNames class. 
		/// </summary>
		/// <remarks>Used for WPF / Silverlight Validation.</remarks>
		public static class MemberNames
		{
			/// <summary>
			/// Used as the key for field errors on the related collection, and must match the
			/// navigator name exactly.
			/// </summary>
			public static readonly string CrewDocumentMarlins = "CrewDocumentMarlins";
		}

		readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

 

	
        /// <summary>
		/// Validates the CrewMarlinsSpokenResult Entity.  Field level validation is also considered.
		/// </summary>
		public bool ValidateThis()
		{
			// Keep track of errors per field.
			foreach (var rule in _validationRules)
			{
				// Each rule returns an error text, or null or empty when it passes; the dictionary
				// key is the field name that the error is attached to. With no rules registered,
				// the result depends only on errors already recorded.
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);

					// Raise a PropertyChanged for IsValid.
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Entity validation has occurred.  Check to see if there were errors.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null ||
				this.DataErrorInfoErrorsPerField.Count == 0);

			return this.IsValidEntity;
		}

		#endregion

		#region AutoSetAuditFields

		/// <summary>
		/// Fields are matched by name suffix, so this entity's MspUpdatedBy and MspUpdatedOn are
		/// stamped on every save, while the CreatedBy and CreatedOn branches find no field here. A
		/// null user id leaves the previous UpdatedBy value in place; the UpdatedOn stamp uses
		/// local time from DateTime.Now.
		/// </summary>
		void SetAuditFields()
		{
			// Resolved through the global service locator on every save; a missing registration
			// throws here and aborts the save.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// List the CreateBy / CreateOn fields if the entity is new.
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{ 
						// The current user is looked up again for each matching field, so one save
						// may query the context user service more than once.
						if (contextUserService.GetCurrentUser().UserId != null)
						{ this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId; }
					}

					if (fieldname.EndsWith("CreatedOn"))
					{ this.Fields[fieldname].CurrentValue = DateTime.Now; }
				}

				// List every update.
				if (fieldname.EndsWith("UpdatedBy"))
				{
						if (contextUserService.GetCurrentUser().UserId != null)
						{ this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId; }
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{ this.Fields[fieldname].CurrentValue = DateTime.Now; }
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields entirely, so UpdatedBy and UpdatedOn
		/// keep whatever values the caller set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion
	

		#region PKGeneratorAndValidation

		/// <summary>
		/// Order matters: audit stamps are applied first so they are present when validation runs,
		/// validation then throws before any key is generated, and the key is assigned last, just
		/// before the entity is written.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// auto set the audit fields, as dictated by the field level extended properties.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			// Entity Validation
			if (this.ValidateThis() == false)
			{
				System.Text.StringBuilder strBuilderErrors = new System.Text.StringBuilder();
				// Errors can exist from SetRelatedEntityFieldError or earlier runs, not only from
				// the rules just evaluated, because ValidateThis never clears previous field
				// errors.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					// Errors have been found.  Loop through these and add them to the string builder. 
					foreach (var fieldname in this.DataErrorInfoErrorsPerField)
					{
						strBuilderErrors.Append(Environment.NewLine);
						strBuilderErrors.Append(fieldname.Value); 
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strBuilderErrors.ToString(), 
					this);
			}

			// Primary Key Auto Generator
			// This is to only PKs that are of type string, as this is a very specific service interface
			// If the entity is new, we want to check and process accordingly
			if (this.IsNew)
			{
				// We are only interested in single column pk's of type string
				if (this.PrimaryKeyFields.Count == 1)
				{
					// We are only interested in datatypes of string 
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// If the pk field has NOT been manually set, leverage the standard generator
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Reached only for a new entity with a single string primary key whose
							// value is still null, so a caller-supplied key is never overwritten.
							// If the generator does not recognise this entity as standard, the key
							// stays null and the save goes ahead without one.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// if the entity.pk data type matches that of the standard generator, then apply the value automatically
							if (pkg.IsEvraToStandardIdentifier(this))
							{ this.PrimaryKeyFields[0].CurrentValue = pkg.GeneratePrimaryKey(this); }
						}
					}
				}
			}
		}

		#endregion

		#region RelatedEntityValidation

		/// <summary>
		/// Lets a related entity's validation attach an error to this entity; the error counts
		/// against IsValidEntity at the next ValidateThis, and so blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false); 

			// Raise a PropertyChanged for IsValid.
			this.OnPropertyChanged(fieldname); 
		}

		#endregion

		#endregion
	}
}
