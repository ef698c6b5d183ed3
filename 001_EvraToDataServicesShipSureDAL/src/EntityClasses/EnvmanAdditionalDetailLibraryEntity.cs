namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Microsoft.Practices.ServiceLocation;

		/// <summary>
		/// Entity class which represents the entity 'EnvmanAdditionalDetailLibrary'.<br /><br />
		/// </summary>
		[Serializable]
		public class EnvmanAdditionalDetailLibraryEntity : CommonEntityBase
		{
			private EntityCollection<EnvmanAdditionaDetailEventMappingEntity> _envmanAdditionaDetailEventMappings;
			private EnvmanAttributeLookupEntity _envmanAttributeLookup;
			private static Dictionary<string, string> _customProperties;
			private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

			private bool _isValid;

			/// <summary>
			/// The custom property tables are built once per type, before any instance exists.
			/// </summary>
			static EnvmanAdditionalDetailLibraryEntity()
			{
				SetupCustomPropertyHashtables();
			}
			private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
			/// <summary> CTor</summary>
			public EnvmanAdditionalDetailLibraryEntity():base("EnvmanAdditionalDetailLibraryEntity")
			{
				InitClassEmpty(null, null);
			}

			/// <summary> CTor</summary>
			/// <param name="fields">Fields object to set as the fields for this entity.</param>
			public EnvmanAdditionalDetailLibraryEntity(IEntityFields2 fields):base("EnvmanAdditionalDetailLibraryEntity")
			{
				InitClassEmpty(null, fields);
			}

			/// <summary> CTor</summary>
			/// <param name="validator">The custom validator object for this EnvmanAdditionalDetailLibraryEntity</param>
			public EnvmanAdditionalDetailLibraryEntity(IValidator validator):base("EnvmanAdditionalDetailLibraryEntity")
			{
				InitClassEmpty(validator, null);
			}
				
			/// <summary> CTor</summary>
			/// <param name="eadId">PK value for EnvmanAdditionalDetailLibrary which data should be fetched into this EnvmanAdditionalDetailLibrary object</param>
			public EnvmanAdditionalDetailLibraryEntity(System.String eadId):base("EnvmanAdditionalDetailLibraryEntity")
			{
				InitClassEmpty(null, null);
				EadId = eadId;
			}

			/// <summary> CTor</summary>
			/// <param name="eadId">PK value for EnvmanAdditionalDetailLibrary which data should be fetched into this EnvmanAdditionalDetailLibrary object</param>
			/// <param name="validator">The custom validator object for this EnvmanAdditionalDetailLibraryEntity</param>
			public EnvmanAdditionalDetailLibraryEntity(System.String eadId, IValidator validator):base("EnvmanAdditionalDetailLibraryEntity")
			{
				InitClassEmpty(validator, null);
				EadId = eadId;
			}

			/// <summary>Private CTor for deserialization</summary>
			/// <param name="info"></param>
			/// <param name="context"></param>
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected EnvmanAdditionalDetailLibraryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				_validationRules = new Dictionary<string, Func<string>>();
				// This mirrors GetObjectData. Under Fast optimization the related members are not
				// read here.
				if(SerializationHelper.Optimization != SerializationOptimization.Fast)
				{
					_envmanAdditionaDetailEventMappings = (EntityCollection<EnvmanAdditionaDetailEventMappingEntity>)info.GetValue("_envmanAdditionaDetailEventMappings", typeof(EntityCollection<EnvmanAdditionaDetailEventMappingEntity>));
					_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
					// Event handlers are not serialized, so the AfterSave subscription on the
					// lookup has to be re-attached after deserialization.
					if(_envmanAttributeLookup!=null)
					{
						_envmanAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
					}
					// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
					// __LLBLGENPRO_USER_CODE_REGION_END
					base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				}
			}

			/// <summary>Will perform a desync setup for the related entity property specified when a FK field changes.</summary>
			/// <remarks>Used by single entity related properties (OneToOne and ManyToOne)</remarks>
			/// <param name="fieldIndex">the index of the FK field which changed</param>
			protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
			{
				// A change to the answer-type foreign key drops the cached lookup entity and
				// signals it. The foreign key field is not reset, so the new value is kept.
				switch((EnvmanAdditionalDetailLibraryFieldIndex)fieldIndex)
				{
					case EnvmanAdditionalDetailLibraryFieldIndex.EalIdAnswerType:
						DesetupSyncEnvmanAttributeLookup(true, false);
						break;
					default:
						base.PerformDesyncSetupFKFieldChange(fieldIndex);
						break;
				}
			}
			/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
			/// <remarks>Used by eager loading and prefetch logic.</remarks>
			/// <param name="propertyName">Name of the property.</param>
			/// <param name="entity">Entity to set as an related entity</param>
			protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
			{
				switch(propertyName)
				{
					case "EnvmanAttributeLookup":
						this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
						break;
					case "EnvmanAdditionaDetailEventMappings":
						this.EnvmanAdditionaDetailEventMappings.Add((EnvmanAdditionaDetailEventMappingEntity)entity);
						break;
					default:
						OnSetRelatedEntityProperty(propertyName, entity);
						break;
				}
			}

			/// <summary>Returns a RelationCollection with all the relations the type of this entity has with other entity types.</summary>
			/// <param name="fieldName">Name of the field.</param>
			/// <returns></returns>
			protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
			{
				return GetRelationsForField(fieldName);
			}

			/// <summary>Returns a RelationCollection with all the relations to other entity types this object has to fetch in the field 'fieldName'</summary>
			/// <returns></returns>
			internal static RelationCollection GetRelationsForField(string fieldName)
			{
				var toReturn = new RelationCollection();
				switch(fieldName)
				{
					case "EnvmanAttributeLookup":
						toReturn.Add(EnvmanAdditionalDetailLibraryEntity.Relations.EnvmanAttributeLookupEntityUsingEalIdAnswerType);
						break;
					case "EnvmanAdditionaDetailEventMappings":
						toReturn.Add(EnvmanAdditionalDetailLibraryEntity.Relations.EnvmanAdditionaDetailEventMappingEntityUsingEadId);
						break;
					default:
						break;
				}
				return toReturn;
			}

			/// <summary>Checks the one way relations and if necessary, sets foreign keys to 0 which point to deleted entities.</summary>
			/// <returns>true if the check was op</returns>
			protected override bool CheckOneWayRelations(string propertyName)
			{
				// No one-way relations are defined here, so the result comes from the base class.
				int numberOfOneWayRelations = 0;
				switch(propertyName) {
					default:
						break;
				}
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
			}

			/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
			/// <remarks>This function is also called for the inverse relations of 1:1 relations (the other part which sees the relation as a m:1)</remarks>
			/// <param name="relatedEntity">Entity to set as an related entity</param>
			/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
			protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
			{
				switch(fieldName)
				{
					case "EnvmanAttributeLookup":
						SetupSyncEnvmanAttributeLookup(relatedEntity);
						break;
					case "EnvmanAdditionaDetailEventMappings":
						this.EnvmanAdditionaDetailEventMappings.Add((EnvmanAdditionaDetailEventMappingEntity)relatedEntity);
						break;
					default:
						break;
				}
			}


			/// <summary>Unsets the related entity property/entity of the property name specified. If it's a 1:1 relation, it will set the FK field(s) to null as well</summary>
			/// <param name="relatedEntity">Entity to unset as an related entity</param>
			/// <param name="fieldName">Name of the field</param>
			/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone related entity.</param>
			protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
			{
				switch(fieldName)
				{
					case "EnvmanAttributeLookup":
						// Unlike the foreign key change path, this resets the foreign key field
						// and does not signal the lookup.
						DesetupSyncEnvmanAttributeLookup(false, true);
						break;
					case "EnvmanAdditionaDetailEventMappings":
						this.PerformRelatedEntityRemoval(this.EnvmanAdditionaDetailEventMappings, relatedEntity, signalRelatedEntityManyToOne);
						break;
					default:
						break;
				}
			}

			/// <summary>Gets a list of all entities referenced by FK fields in this entity. Used for recursive saves / deletes. </summary>
			/// <returns>
			/// A list of all entities this entity depends on. The entities are returned as IEntity2 references
			/// </returns>
			protected override List<IEntity2> GetDependingRelatedEntities()
			{
				List<IEntity2> toReturn = new List<IEntity2>();
				// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
				// __LLBLGENPRO_USER_CODE_REGION_END
				return toReturn;		
			}

			/// <summary>Gets a list of all entities referenced which depend on this entity.  Used for recursive saves / deletes. </summary>
			/// <returns>
			/// A list of all entities this entity depends on. The entities are returned as IEntity2 references
			/// </returns>
			protected override List<IEntity2> GetDependentRelatedEntities()
			{
				// The answer-type lookup is listed as a dependent, so recursive saves and deletes
				// handle it after this entity.
				List<IEntity2> toReturn = new List<IEntity2>();
				if(_envmanAttributeLookup!=null)
				{
					toReturn.Add(_envmanAttributeLookup);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
				// __LLBLGENPRO_USER_CODE_REGION_END
				return toReturn;		
			}


			/// <summary>Collects all of the collections this entity has references to</summary>
			/// <returns>EntityColleciton[]</returns>
			protected override List<IEntityCollection2> GetMemberEntityCollections()
			{
				var toReturn = new List<IEntityCollection2>();
				toReturn.Add(this.EnvmanAdditionaDetailEventMappings);
				// __LLBLGENPRO_USER_CODE_REGION_START GetCollectionsForMemberEntityCollection
				// __LLBLGENPRO_USER_CODE_REGION_END
				return toReturn;
			}

			/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
			/// <param name="info"></param>
			/// <param name="context"></param>
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				// The related records are written only when the serialization optimization is not
				// Fast. The names used here must match the ones read in the deserialization
				// constructor. An empty mapping collection is written as null. An entity marked
				// for deletion writes null for both related members.
				if(SerializationHelper.Optimization != SerializationOptimization.Fast)
				{
					info.AddValue("_envmanAdditionaDetailEventMappings", ((_envmanAdditionaDetailEventMappings!=null) && (_envmanAdditionaDetailEventMappings.Count>0) && !this.MarkedForDeletion)?_envmanAdditionaDetailEventMappings:null);
					info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				}
				base.GetObjectData(info, context);
			}

			/// <summary>Gets all relations of the EnvmanAdditionalDetailLibraryEntity</summary>
			/// <returns>List of all relations of this entity</returns>
			protected override List<IEntityRelation> GetAllRelations()
			{
				return new EnvmanAdditionalDetailLibraryRelations().GetAllRelations();
			}

			/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EnvmanAdditionaDetailEventMapping' to this entity.</summary>
			/// <returns></returns>
			public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdditionaDetailEventMappings()
			{
				IRelationPredicateBucket bucket = new RelationPredicateBucket();
				// This matches mappings by this entity's EadId. If EadId is null, the predicate
				// compares with null.
				bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdditionaDetailEventMappingFields.EadId, null, ComparisonOperator.Equal, this.EadId));
				return bucket;
			}

			/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanAttributeLookup' to this entity.</summary>
			/// <returns></returns>
			public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
			{
				IRelationPredicateBucket bucket = new RelationPredicateBucket();
				// This matches the lookup by EalIdAnswerType, which is nullable.
				bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdAnswerType));
				return bucket;
			}

			/// <summary>Creates a new instance of the factory related to this entity</summary>
			protected override IEntityFactory2 CreateEntityFactory()
			{
				return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdditionalDetailLibraryEntityFactory));
			}

			/// <summary>Adds the member collections to the collections queue (base first)</summary>
			/// <param name="collectionsQueue">The collections queue.</param>
			protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
			{
				base.AddToMemberEntityCollectionsQueue(collectionsQueue);
				collectionsQueue.Enqueue(this._envmanAdditionaDetailEventMappings);
			}

			/// <summary>Gets the member collections queue from the queue (base first)</summary>
			/// <param name="collectionsQueue">The collections queue.</param>
			protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
			{
				base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
				this._envmanAdditionaDetailEventMappings = (EntityCollection<EnvmanAdditionaDetailEventMappingEntity>) collectionsQueue.Dequeue();
			}

			/// <summary>Determines whether the entity has populated member collections</summary>
			/// <returns>true if the entity has populated member collections.</returns>
			protected override bool HasPopulatedMemberEntityCollections()
			{
				bool toReturn = false;
				// A collection counts as populated once created, even when it is empty.
				toReturn |=(this._envmanAdditionaDetailEventMappings != null);
				return toReturn || base.HasPopulatedMemberEntityCollections();
			}

			/// <summary>Creates the member entity collections queue.</summary>
			/// <param name="collectionsQueue">The collections queue.</param>
			/// <param name="requiredQueue">The required queue.</param>
			protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
			{
				base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
				// One required flag is consumed per member collection. When the flag is false,
				// null is enqueued in place of a new collection.
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EnvmanAdditionaDetailEventMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdditionaDetailEventMappingEntityFactory))) : null);
			}

			/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
			/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
			protected override Dictionary<string, object> GetRelatedData()
			{
				var toReturn = new Dictionary<string, object>();
				toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
				toReturn.Add("EnvmanAdditionaDetailEventMappings", _envmanAdditionaDetailEventMappings);
				return toReturn;
			}


			#region Custom Property Hashtable Setup
			/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
			private static void SetupCustomPropertyHashtables()
			{
				// Every mapped field gets an empty table, so lookups by field name find an entry.
				_customProperties = new Dictionary<string, string>();
				_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
				var fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("EadCreatedBy", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("EadCreatedOn", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("EadDescription", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("EadId", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("EadIsActive", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("EadName", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("EadUpdatedBy", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("EadUpdatedOn", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("EalIdAnswerType", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("EllId", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			}
			#endregion

			#region Entity Property ClearAll/Tear down Methods

			/// <summary>Removes the sync logic for member _envmanAttributeLookup</summary>
			/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
			/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
			private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
			{
				base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", StaticEnvmanAdditionalDetailLibraryRelations.EnvmanAttributeLookupEntityUsingEalIdAnswerTypeStatic, true, signalRelatedEntity, "EnvmanAdditionalDetailLibraries", resetFKFields, new int[] { (int)EnvmanAdditionalDetailLibraryFieldIndex.EalIdAnswerType } );
				_envmanAttributeLookup = null;
			}

			/// <summary>setups the sync logic for member _envmanAttributeLookup</summary>
			/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
			private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
			{
				// Assigning the instance that is already set does nothing. This avoids tearing
				// down and rebuilding the same sync.
				if(_envmanAttributeLookup==relatedEntity)
				{
					return;
				}
				// Unsync any existing related entity first. 
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", StaticEnvmanAdditionalDetailLibraryRelations.EnvmanAttributeLookupEntityUsingEalIdAnswerTypeStatic, true, new string[] {  } );
			}
			/// <summary>Handles property changed events on the related entity of type 'EnvmanAttributeLookup'. This is a.o. used to synchronize PK <-> FK updates.</summary>
			/// <param name="sender">The object which fired the event.</param>
			/// <param name="e">The PropertyChangedEventArg instance containing the event data.</param>
			private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
			{
				switch(e.PropertyName) {
					default:
						break;
				}
			}

			/// <summary> Initializes the class members</summary>
			private void InitClassMembers()
			{
				PerformDependencyInjection();
				// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
				// __LLBLGENPRO_USER_CODE_REGION_END
				OnInitClassMembersComplete();
			}
			#endregion

			/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
			/// <param name="validator">The validator object for this EnvmanAdditionalDetailLibraryEntity</param>
			/// <param name="fields">Fields of this entity</param>
			private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
			{
				OnInitializing();
				this.Fields = fields ?? CreateFields();
				this.Validator = validator;
				InitClassMembers();
				// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				OnInitialized();
			}



			#region Custom Entity code

			#region Class Property Declarations

			/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
			public static EnvmanAdditionalDetailLibraryRelations Relations
			{
				// A new relations object is created on every access.
				get	{ return new EnvmanAdditionalDetailLibraryRelations(); }
			}

			/// <summary> The custom properties for this entity type.</summary>
			/// <remarks>The data returned should not be modified in any way.</remarks>
			public static Dictionary<string, string> CustomProperties
			{
				get { return _customProperties;}
			}
			
			/// <summary> The custom properties for the type of this entity instance.</summary>
			/// <remarks>The data returned should not be modified in any way.</remarks>
			[System.ComponentModel.Browsable(false), XmlIgnore]
			protected override Dictionary<string, string> CustomPropertiesOfType
			{
				get { return CustomProperties;}
			}
			
			/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanAdditionaDetailEventMapping' for this entity.</summary>
			public static IPrefetchPathElement2 PrefetchPathEnvmanAdditionaDetailEventMappings
			{
				get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<EnvmanAdditionaDetailEventMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdditionaDetailEventMappingEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdditionaDetailEventMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdditionalDetailLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdditionaDetailEventMappingEntity, 0, null, null, null, null, "EnvmanAdditionaDetailEventMappings", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
			}
			
			/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'EnvmanAttributeLookup' for this entity.</summary>
			public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
			{
				get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdditionalDetailLibraryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
			}
			
			/// <summary> The custom properties for the fields of this entity's type. The returned hashtable contains per field (the key of the hashtable, the field name as used in the OR Mapper) a hashtable with name-value pairs, containing the custom properties for that field, for the field's type.</summary>
			/// <remarks>The data returned should not be modified in any way.</remarks>
			public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
			{
				get { return _fieldsCustomProperties;}
			}

			/// <summary> The custom properties for the fields of the type of this entity instance. The returned hashtable contains per field (the key of the hashtable, the field name as used in the OR Mapper) a hashtable with name-value pairs, containing the custom properties for that field, for the field's type.</summary>
			/// <remarks>The data returned should not be modified in any way.</remarks>
			[System.ComponentModel.Browsable(false), XmlIgnore]
			protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
			{
				get { return FieldsCustomProperties;}
			}

			/// <summary> The EadCreatedBy property of the Entity EnvmanAdditionalDetailLibrary<br/><br/></summary>
			/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailLibrary"."EAD_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
			public virtual System.String EadCreatedBy
			{
				get { return (System.String)GetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadCreatedBy, true); }
				set	{ SetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadCreatedBy, value); }
			}

			/// <summary> The EadCreatedOn property of the Entity EnvmanAdditionalDetailLibrary<br/><br/></summary>
			/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailLibrary"."EAD_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
			public virtual System.DateTime EadCreatedOn
			{
				get { return (System.DateTime)GetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadCreatedOn, true); }
				set	{ SetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadCreatedOn, value); }
			}

			/// <summary> The EadDescription property of the Entity EnvmanAdditionalDetailLibrary<br/><br/></summary>
			/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailLibrary"."EAD_Description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
			public virtual System.String EadDescription
			{
				get { return (System.String)GetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadDescription, true); }
				set	{ SetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadDescription, value); }
			}

			/// <summary> The EadId property of the Entity EnvmanAdditionalDetailLibrary<br/><br/></summary>
			/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailLibrary"."EAD_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
			public virtual System.String EadId
			{
				get { return (System.String)GetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadId, true); }
				set	{ SetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadId, value); }
			}

			/// <summary> The EadIsActive property of the Entity EnvmanAdditionalDetailLibrary<br/><br/></summary>
			/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailLibrary"."EAD_IsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
			public virtual System.Boolean EadIsActive
			{
				get { return (System.Boolean)GetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadIsActive, true); }
				set	{ SetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadIsActive, value); }
			}

			/// <summary> The EadName property of the Entity EnvmanAdditionalDetailLibrary<br/><br/></summary>
			/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailLibrary"."EAD_Name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
			public virtual System.String EadName
			{
				get { return (System.String)GetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadName, true); }
				set	{ SetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadName, value); }
			}

			/// <summary> The EadUpdatedBy property of the Entity EnvmanAdditionalDetailLibrary<br/><br/></summary>
			/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailLibrary"."EAD_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
			public virtual System.String EadUpdatedBy
			{
				get { return (System.String)GetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadUpdatedBy, true); }
				set	{ SetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadUpdatedBy, value); }
			}

			/// <summary> The EadUpdatedOn property of the Entity EnvmanAdditionalDetailLibrary<br/><br/></summary>
			/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailLibrary"."EAD_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
			public virtual System.DateTime EadUpdatedOn
			{
				get { return (System.DateTime)GetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadUpdatedOn, true); }
				set	{ SetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EadUpdatedOn, value); }
			}

			/// <summary> The EalIdAnswerType property of the Entity EnvmanAdditionalDetailLibrary<br/><br/></summary>
			/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailLibrary"."EAL_Id_AnswerType".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
			public virtual System.String EalIdAnswerType
			{
				get { return (System.String)GetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EalIdAnswerType, true); }
				set	{ SetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EalIdAnswerType, value); }
			}

			/// <summary> The EllId property of the Entity EnvmanAdditionalDetailLibrary<br/><br/></summary>
			/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailLibrary"."ELL_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
			public virtual System.String EllId
			{
				get { return (System.String)GetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EllId, true); }
				set	{ SetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.EllId, value); }
			}

			/// <summary> The Rowguid property of the Entity EnvmanAdditionalDetailLibrary<br/><br/></summary>
			/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailLibrary"."RowGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
			public virtual System.Guid Rowguid
			{
				get { return (System.Guid)GetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.Rowguid, true); }
				set	{ SetValue((int)EnvmanAdditionalDetailLibraryFieldIndex.Rowguid, value); }
			}

			/// <summary> Gets / sets related entity of type 'EnvmanAdditionaDetailEventMappingEntity' which has to be handled as a hard type instead of using the IEntity instance. Property is of type EntityCollection&lt;EnvmanAdditionaDetailEventMappingEntity&gt; instead of the regular EntityCollection</summary>
			[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanAdditionaDetailEventMappingEntity))]
			public virtual EntityCollection<EnvmanAdditionaDetailEventMappingEntity> EnvmanAdditionaDetailEventMappings
			{
				// The mapping collection is created on first access, so this property never
				// returns null.
				get { return GetOrCreateEntityCollection<EnvmanAdditionaDetailEventMappingEntity, EnvmanAdditionaDetailEventMappingEntityFactory>("EnvmanAdditionalDetailLibrary", true, false, ref _envmanAdditionaDetailEventMappings); }
			}

			/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be handled as a hard type instead of using the IEntity instance</summary>
			[System.ComponentModel.Browsable(false)]
			public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
			{
				get { return _envmanAttributeLookup; }
				// During deserialization the sync is set up directly. Otherwise the navigator
				// setter also updates the lookup's EnvmanAdditionalDetailLibraries side.
				set { if(IsDeserializing)
					{
						SetupSyncEnvmanAttributeLookup(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "EnvmanAdditionalDetailLibraries", "EnvmanAttributeLookup", _envmanAttributeLookup, true); 
					}
				}
			}
			
			/// <summary>
			/// Check whether the entity is in a hierarchy. 
			/// </summary>
			/// <value>The type of the LLBLGenProIsInHierarchyOfType.</value>
			protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
			{
				get { return InheritanceHierarchyType.None; }
			}

			/// <summary> Determines whether this entity is a subtype in an inheritance hierarchy.</summary>
			protected override bool LLBLGenProIsSubType
			{
				get { return false; }
			}
			/// <summary>Returns the value of the hierarchy type of this entity, or it's super type in case this entity is a subtype</summary>
			[System.ComponentModel.Browsable(false), XmlIgnore]
			protected override int LLBLGenProEntityTypeValue
			{
				get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdditionalDetailLibraryEntity; }
			}
			
			#endregion

			#region Custom Entity methods
			
			protected override void OnInitialized()
			{
				base.OnInitialized();
			}

			public event System.EventHandler ValidationChanged;
			
			/// <summary>
			/// ValidationChanged fires only when the value actually changes.
			/// </summary>
			public bool IsValidEntity
			{
				get { return _isValid; }
				set
				{
					if (_isValid == value) return;
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}

			/// <summary>
			/// Each rule returns an error message, or null or empty when it passes. Only failures
			/// are recorded. This method never clears earlier field errors. The result is computed
			/// from all errors held on the entity, so an error set elsewhere also makes it invalid.
			/// With no rules registered, only those existing errors count.
			/// </summary>
			public bool ValidateThis()
			{
				foreach (var rule in _validationRules)
				{
					var validationResult = rule.Value();
					if (string.IsNullOrEmpty(validationResult)) continue;
					// The error is not appended, so a later failing rule for the same key wins.
					SetEntityFieldError(rule.Key, validationResult, false);
					OnPropertyChanged(rule.Key);
				}
				IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
				return IsValidEntity;
			}

			/// <summary>
			/// Audit fields are matched by field-name suffix, so every field ending in CreatedBy,
			/// CreatedOn, UpdatedBy or UpdatedOn is written. Created* fields are written only while
			/// the entity is new. Updated* fields are written on every save. Times come from
			/// DateTime.Now, which is local time.
			/// </summary>
			private void SetAuditFields()
			{
				var uc = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
				foreach (var fieldName in Fields.GetFieldNames())
				{
					if (IsNew)
					{
						if (fieldName.EndsWith("CreatedBy"))
						{
							// A null UserId leaves the existing value in place instead of
							// overwriting it with null.
							if (uc.GetCurrentUser().UserId != null)
								Fields[fieldName].CurrentValue = uc.GetCurrentUser().UserId;
						}

						if (fieldName.EndsWith("CreatedOn"))
						{
							Fields[fieldName].CurrentValue = DateTime.Now;
						}
					}


					if (fieldName.EndsWith("UpdatedBy"))
					{
						if (uc.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = uc.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("UpdatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}
			}
			/// <summary>
			/// When set, the save keeps whatever audit values the caller put in the fields.
			/// </summary>
			public bool ByPassAutoAuditing { get; set; }

			/// <summary>
			/// The order is: audit fields first, then validation, then key generation. Validation
			/// therefore sees the audit values just set, and a failed validation throws before any
			/// key is generated.
			/// </summary>
			protected override void OnBeforeEntitySave()
			{
				base.OnBeforeEntitySave();

				if (!ByPassAutoAuditing)
				{
					SetAuditFields();
				}

				// Any field error makes the save throw ORMEntityValidationException. The message
				// lists each field error on its own line.
				if (!ValidateThis())
				{
					var errorMsgs = new StringBuilder();
					if (DataErrorInfoErrorsPerField != null)
						foreach (var error in DataErrorInfoErrorsPerField)
						{
							errorMsgs.Append(Environment.NewLine);
							errorMsgs.Append(error.Value);
						}
					throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMsgs, this);
				}

				// A key is generated only for a new entity with a single string primary key that
				// is still null. This runs after validation, so the validation rules never see the
				// generated key. The generator decides through IsEvraToStandardIdentifier
				// whether it applies. If it does not, the key stays null.
				if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
				{
					var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					if (pkGenerator.IsEvraToStandardIdentifier(this))
					{
						var currentPk = pkGenerator.GeneratePrimaryKey(this);
						PrimaryKeyFields[0].CurrentValue = currentPk;
					}
				}
			}

			/// <summary>Sets the specified custom error for a field (directly). To be used in the entity for complex validation routines in OnBeforeEntitySave, for example.
			/// </summary>
			/// <param name="fieldname">The fieldname of the field within this entity's scope to set the error.</param>
			/// <param name="result">The error/exception message.</param>
			public void SetRelatedEntityFieldError(string fieldname, string result)
			{
				SetEntityFieldError(fieldname, result, false);
				OnPropertyChanged(fieldname);
			}

			#endregion

			#endregion

            /// <summary>
            /// These names must match the strings used in the related-entity switch statements.
            /// </summary>
            public static class MemberNames
            {
                public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
                public static readonly string EnvmanAdditionaDetailEventMappings = "EnvmanAdditionaDetailEventMappings";
            }
        }
}
