namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.DataServices.Shared.Interfaces;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'DocCategorySecRoleMapping'.<br /><br />
	/// 
	/// </summary>
	[Serializable]
	public class DocCategorySecRoleMappingEntity : CommonEntityBase
	{
		private DocCategorySecSubModuleMappingEntity _docCategorySecSubModuleMapping;
		private SecSubModuleEntity _secSubModule;
		private static Dictionary<string, string> _customProperties;
		private static	Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid; // __LLBLGENPRO_USER_CODE_REGION_START private
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static DocCategorySecRoleMappingEntity()
		{
			// Every field name gets an empty entry here, so lookups in FieldsCustomProperties for
			// any of these fields find a dictionary rather than a missing key.
			SetupCustomPropertyHashtables();
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START StaticConstructor
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END
		

		/// <summary>Default constructor.</summary>
		public DocCategorySecRoleMappingEntity()
			: base("DocCategorySecRoleMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Constructor which takes the fields object to use.</summary>
		/// <param name="fields">Fields object to use</param>
		public DocCategorySecRoleMappingEntity(IEntityFields2 fields)
			: base("DocCategorySecRoleMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Constructor which takes the validator to use.</summary>
		/// <param name="validator">Validator object to use</param>
		public DocCategorySecRoleMappingEntity(IValidator validator)
			: base("DocCategorySecRoleMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Constructor which initializes the entity with data.</summary>
		/// <param name="crmId">value for CrmId</param>
		public DocCategorySecRoleMappingEntity(System.String crmId)
			: base("DocCategorySecRoleMappingEntity")
		{
			InitClassEmpty(null, null);
			this.CrmId = crmId;
		}

		/// <summary>Constructor which initializes the entity with data.</summary>
		/// <param name="crmId">value for CrmId</param>
		/// <param name="validator">Validator object to use</param>
		public DocCategorySecRoleMappingEntity(System.String crmId, IValidator validator)
			: base("DocCategorySecRoleMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.CrmId = crmId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocCategorySecRoleMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
            _validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are read back only when serialization is not in Fast mode. This
				// matches GetObjectData, which writes them under the same condition and names.
				_docCategorySecSubModuleMapping = (DocCategorySecSubModuleMappingEntity)info.GetValue("_docCategorySecSubModuleMapping", typeof(DocCategorySecSubModuleMappingEntity));
				if(_docCategorySecSubModuleMapping!=null)
				{
					// Subscribing again restores the after-save notification that was lost when
					// the related entity was serialized.
					_docCategorySecSubModuleMapping.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_secSubModule = (SecSubModuleEntity)info.GetValue("_secSubModule", typeof(SecSubModuleEntity));
				if(_secSubModule!=null)
				{
					_secSubModule.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Sets up the member with the passed in propertyname with the passed in value using an unsyncedsetter.</summary>
		/// <param name="fieldIndex">Index of field to set</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is set directly, the matching related entity is detached.
			// This stops the navigator and the key value from disagreeing.
			switch((DocCategorySecRoleMappingFieldIndex)fieldIndex)
			{
				case DocCategorySecRoleMappingFieldIndex.DsmId:
					DesetupSyncDocCategorySecSubModuleMapping(true, false);
					break;
				case DocCategorySecRoleMappingFieldIndex.SsmId:
					DesetupSyncSecSubModule(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the member with the passed in propertyname with the passed in related field using setter methods.</summary>
		/// <param name="propertyName">The name of the property to set the related entity to.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DocCategorySecSubModuleMapping":
					this.DocCategorySecSubModuleMapping = (DocCategorySecSubModuleMappingEntity)entity;
					break;
				case "SecSubModule":
					this.SecSubModule = (SecSubModuleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets a precreated Relation Collection for the member with the passed in fieldName</summary>
		/// <param name="fieldName">The propertyname of the entity to get the RelationCollection for.</param>
		/// <returns>Empty Relation Collection if the passed in propertyname doesn't exist</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DocCategorySecRoleMappingEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DocCategorySecSubModuleMapping":
					toReturn.Add(Relations.DocCategorySecSubModuleMappingEntityUsingDsmId);
					break;
				case "SecSubModule":
					toReturn.Add(Relations.SecSubModuleEntityUsingSsmId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations whether they are set correctly</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if relation is set correctly, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations==0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			return true;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property for which the related entity is set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DocCategorySecSubModuleMapping":
					SetupSyncDocCategorySecSubModuleMapping(relatedEntity);
					break;
				case "SecSubModule":
					SetupSyncSecSubModule(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">When true the back reference of this relation are synched (e.g. ordervar.Customer is ordervar.RelatedComponent.Parent) otherwise not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DocCategorySecSubModuleMapping":
					DesetupSyncDocCategorySecSubModuleMapping(false, true);
					break;
				case "SecSubModule":
					DesetupSyncSecSubModule(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity using an m:1 relation, recursively collecting all entities required to save as well.</summary>
		/// <returns>List of all entities this entity references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all related entities held by this entity.</summary>
		/// <returns>List of all related entities held by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_docCategorySecSubModuleMapping!=null)
			{
				toReturn.Add(_docCategorySecSubModuleMapping);
			}
			if(_secSubModule!=null)
			{
				toReturn.Add(_secSubModule);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all entityCollections in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization data, unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// the deleted mapping does not carry its references with it.
				info.AddValue("_docCategorySecSubModuleMapping", (!this.MarkedForDeletion ? _docCategorySecSubModuleMapping : null));
				info.AddValue("_secSubModule", (!this.MarkedForDeletion ? _secSubModule : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocCategorySecRoleMappingRelations().GetAllRelations();
		}


		/// <summary>Get the persistence info object for the DocCategorySecSubModuleMappingEntity instance, using an KeyValuePair (FieldName, FieldValue), for the relation DocCategorySecSubModuleMappingEntityUsingDsmId.
		/// This function is mainly used by the EntityFactories.</summary>
		/// <returns>IRelationPredicateBucket with the relation predicate for the relation. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocCategorySecSubModuleMapping()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocCategorySecSubModuleMappingFields.DsmId, null, ComparisonOperator.Equal, this.DsmId));
			return bucket;
		}




		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'SecSubModuleEntity' using relation 'SecSubModuleEntityUsingSsmId'.</summary>
		/// <returns>IRelationPredicateBucket with the relation predicate for the relation. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecSubModule()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.SecSubModuleFields.SsmId, null, ComparisonOperator.Equal, this.SsmId));
			return bucket;
		}

		

		/// <summary>Returns the EntityFactory to create new entities of the type of this instance</summary>
		/// <returns>EntityFactory to create new entities of the type of this instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocCategorySecRoleMappingEntityFactory));
		}
		
		/// <summary> Adds the member collections to the collection queue passed in</summary>
		/// <param name="collectionsQueue">Queue to add collections to, which have to be persisted after the save to the persistent storage has been performed.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Fills the collections with the previously fetched entity collections.</summary>
		/// <param name="collectionsQueue">Queue with collections to get the fetched collection from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns a value indicating if the entity has one or more populated member entity collections.</summary>
		/// <returns>true if there are populated member collections, false if not</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a collections queue for the member collections of this entity and populates it.</summary>
		/// <param name="collectionsQueue">Queue to populate with the collections to refetch.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary with more entity data to add when serializing. Key is the name of the property and the value its corresponding value.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DocCategorySecSubModuleMapping", _docCategorySecSubModuleMapping);
			toReturn.Add("SecSubModule", _secSubModule);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
	
			PerformDependencyInjection();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _docCategorySecSubModuleMapping</summary>
		/// <param name="signalRelatedEntity">when set to true the entity raises event to signal a change.</param>
		/// <param name="resetFKFields">if true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDocCategorySecSubModuleMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _docCategorySecSubModuleMapping, new PropertyChangedEventHandler(OnDocCategorySecSubModuleMappingPropertyChanged), "DocCategorySecSubModuleMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocCategorySecRoleMappingRelations.DocCategorySecSubModuleMappingEntityUsingDsmIdStatic, true, signalRelatedEntity, "DocCategorySecRoleMappings", resetFKFields, new int[] { (int)DocCategorySecRoleMappingFieldIndex.DsmId } );		
			// The reference is cleared after the base call, because that call still needs the old
			// entity to unhook its events.
			_docCategorySecSubModuleMapping = null;
		}
		
		/// <summary> setups the sync logic for member _docCategorySecSubModuleMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocCategorySecSubModuleMapping(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Any other value first unhooks the old
			// entity and resets the DsmId key before the new one is attached.
			if(_docCategorySecSubModuleMapping!=relatedEntity)
			{		
				DesetupSyncDocCategorySecSubModuleMapping(true, true);
				_docCategorySecSubModuleMapping = (DocCategorySecSubModuleMappingEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _docCategorySecSubModuleMapping, new PropertyChangedEventHandler( OnDocCategorySecSubModuleMappingPropertyChanged ), "DocCategorySecSubModuleMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocCategorySecRoleMappingRelations.DocCategorySecSubModuleMappingEntityUsingDsmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on members, mainly for setting sync logic.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnDocCategorySecSubModuleMappingPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _secSubModule</summary>
		/// <param name="signalRelatedEntity">when set to true the entity raises event to signal a change.</param>
		/// <param name="resetFKFields">if true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSecSubModule(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _secSubModule, new PropertyChangedEventHandler(OnSecSubModulePropertyChanged), "SecSubModule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocCategorySecRoleMappingRelations.SecSubModuleEntityUsingSsmIdStatic, true, signalRelatedEntity, "DocCategorySecRoleMappings", resetFKFields, new int[] { (int)DocCategorySecRoleMappingFieldIndex.SsmId } );		
			_secSubModule = null;
		}
		
		/// <summary> setups the sync logic for member _secSubModule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSecSubModule(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Any other value first unhooks the old
			// entity and resets the SsmId key before the new one is attached.
			if(_secSubModule!=relatedEntity)
			{		
				DesetupSyncSecSubModule(true, true);
				_secSubModule = (SecSubModuleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _secSubModule, new PropertyChangedEventHandler( OnSecSubModulePropertyChanged ), "SecSubModule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocCategorySecRoleMappingRelations.SecSubModuleEntityUsingSsmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on members, mainly for setting sync logic.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The arguments of the event</param>
		private void OnSecSubModulePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocCategorySecRoleMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created, so every constructor leaves
			// Fields non-null before members are initialised.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations object with the logic for relations with other entities. Used for example by the InheritanceInfoProvider so that it doesn't have to create an entire entity object. </summary>
		public static DocCategorySecRoleMappingRelations Relations
		{
			// A new relations object is built on each access, so callers never share state through
			// it.
			get { return new DocCategorySecRoleMappingRelations(); }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets a prefetch path element, containing an EntityCollection object of the target entity type for that what this prefetch path element stands for.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation. </returns>
		public static IPrefetchPathElement2 PrefetchPathDocCategorySecSubModuleMapping
		{
			// Indexing the first relation is valid because GetRelationsForField always adds
			// exactly one relation for this name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocCategorySecSubModuleMappingEntityFactory))), (IEntityRelation)GetRelationsForField("DocCategorySecSubModuleMapping")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategorySecRoleMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategorySecSubModuleMappingEntity, 0, null, null, null, null, "DocCategorySecSubModuleMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element, containing an EntityCollection object of the target entity type for that what this prefetch path element stands for.</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation. </returns>
		public static IPrefetchPathElement2 PrefetchPathSecSubModule
		{
			// Indexing the first relation is valid because GetRelationsForField always adds
			// exactly one relation for this name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SecSubModuleEntityFactory))), (IEntityRelation)GetRelationsForField("SecSubModule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategorySecRoleMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, 0, null, null, null, null, "SecSubModule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

	
		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a hashtable of name-&gt;value of the custom properties for that field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		
		
		
		/// <summary>The CrmCreatedBy property of the Entity DocCategorySecRoleMapping<br/><br/></summary>
		public virtual System.String CrmCreatedBy
		{
			get { return (System.String)GetValue((int)DocCategorySecRoleMappingFieldIndex.CrmCreatedBy, true); }
			set	{ SetValue((int)DocCategorySecRoleMappingFieldIndex.CrmCreatedBy, value); }
		}

		/// <summary>The CrmCreatedOn property of the Entity DocCategorySecRoleMapping<br/><br/></summary>
		public virtual System.DateTime CrmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DocCategorySecRoleMappingFieldIndex.CrmCreatedOn, true); }
			set	{ SetValue((int)DocCategorySecRoleMappingFieldIndex.CrmCreatedOn, value); }
		}

		/// <summary>The CrmDeleted property of the Entity DocCategorySecRoleMapping<br/><br/></summary>
		public virtual System.Boolean CrmDeleted
		{
			get { return (System.Boolean)GetValue((int)DocCategorySecRoleMappingFieldIndex.CrmDeleted, true); }
			set	{ SetValue((int)DocCategorySecRoleMappingFieldIndex.CrmDeleted, value); }
		}

		/// <summary>The CrmId property of the Entity DocCategorySecRoleMapping<br/><br/></summary>
		public virtual System.String CrmId
		{
			get { return (System.String)GetValue((int)DocCategorySecRoleMappingFieldIndex.CrmId, true); }
			set	{ SetValue((int)DocCategorySecRoleMappingFieldIndex.CrmId, value); }
		}

		/// <summary>The CrmUpdatedBy property of the Entity DocCategorySecRoleMapping<br/><br/></summary>
		public virtual System.String CrmUpdatedBy
		{
			get { return (System.String)GetValue((int)DocCategorySecRoleMappingFieldIndex.CrmUpdatedBy, true); }
			set	{ SetValue((int)DocCategorySecRoleMappingFieldIndex.CrmUpdatedBy, value); }
		}

		/// <summary>The CrmUpdatedOn property of the Entity DocCategorySecRoleMapping<br/><br/></summary>
		public virtual System.DateTime CrmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DocCategorySecRoleMappingFieldIndex.CrmUpdatedOn, true); }
			set	{ SetValue((int)DocCategorySecRoleMappingFieldIndex.CrmUpdatedOn, value); }
		}

		/// <summary>The DsmId property of the Entity DocCategorySecRoleMapping<br/><br/></summary>
		public virtual System.String DsmId
		{
			get { return (System.String)GetValue((int)DocCategorySecRoleMappingFieldIndex.DsmId, true); }
			set	{ SetValue((int)DocCategorySecRoleMappingFieldIndex.DsmId, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity DocCategorySecRoleMapping<br/><br/></summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)DocCategorySecRoleMappingFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)DocCategorySecRoleMappingFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity DocCategorySecRoleMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocCategorySecRoleMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DocCategorySecRoleMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The SsmId property of the Entity DocCategorySecRoleMapping<br/><br/></summary>
		public virtual System.String SsmId
		{
			get { return (System.String)GetValue((int)DocCategorySecRoleMappingFieldIndex.SsmId, true); }
			set	{ SetValue((int)DocCategorySecRoleMappingFieldIndex.SsmId, value); }
		}


		/// <summary>Gets / sets related entity of type 'DocCategorySecSubModuleMappingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DocCategorySecSubModuleMappingEntity DocCategorySecSubModuleMapping
		{
			get	{ return _docCategorySecSubModuleMapping; }
			set	
			{
				// During deserialization the sync is wired directly. The navigator path is not
				// used at that point, since it would go through relation bookkeeping that is not
				// yet restored.
				if(base.IsDeserializing)
				{
					SetupSyncDocCategorySecSubModuleMapping(value);
				}
				else
				{
					// use the existing relation properties.
					SetSingleRelatedEntityNavigator(value, "DocCategorySecRoleMappings", "DocCategorySecSubModuleMapping", _docCategorySecSubModuleMapping, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'SecSubModuleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual SecSubModuleEntity SecSubModule
		{
			get	{ return _secSubModule; }
			set	
			{
				if(base.IsDeserializing)
				{
					SetupSyncSecSubModule(value);
				}
				else
				{
					// use the existing relation properties.
					SetSingleRelatedEntityNavigator(value, "DocCategorySecRoleMappings", "SecSubModule", _secSubModule, true); 
				}
			}
		}
		
		/// <summary>Returns true if this entity is in a type hierarchy, false otherwise.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns wheter or not this entity is a subtype type in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type of the entity as a value out of the enum EvraTo.DataServices.ShipSure.DAL.EntityType. Only useful in entity inheritance scenarios. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategorySecRoleMappingEntity;
			}
		}
		/// <summary>Called when Initialize action is so far completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


            
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitializedEnd
			
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
	public static class MemberNames
	{
		public static readonly string DocCategorySecSubModuleMapping = "DocCategorySecSubModuleMapping";
		public static readonly string SecSubModule = "SecSubModule";
	}
	
	#region DataErrorManagement for ISaveMonitor
		
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether the entity passed its last validation; raises ValidationChanged when the value changes
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only when the value actually changes, so calling validation
				// repeatedly with the same outcome raises nothing.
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
    /// Validates all registered validation rules
    /// </summary>
    public bool ValidateThis()
    {
        // Validate rules
        foreach (var validationRule in _validationRules)
        {
            // A rule reports success with a null or empty string. Any other text is treated as the
            // error message for the field named by the rule's key.
            var errorMessage = validationRule.Value.Invoke();
            if (!string.IsNullOrEmpty(errorMessage))
            {
                // Errors are only ever added here; a passing rule does not clear an earlier error
                // on its field. Once set, an error stays until cleared elsewhere, even if the data
                // is corrected.
                this.SetEntityFieldError(validationRule.Key, errorMessage, false);
                OnPropertyChanged(validationRule.Key); // raise the change explicitly so bound controls show the error
            }
        }

        // Validity is judged from every recorded field error, not just the ones this pass added.
        // Errors set through SetRelatedEntityFieldError also make the entity invalid.
        IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

        return IsValidEntity;
    }

	/// <summary>
	/// Sets the audit fields before save from the current user and the current time.
	/// Created fields are only set on new entities, updated fields always.
	/// User fields are left unchanged when the current user has no user id.
	/// </summary>
	private void SetAuditFields()
	{
		// IContextUserService is resolved on every save. GetCurrentUser is called again for each
		// audit field, so a user change between calls would be reflected field by field.
		var _userService = ServiceLocator.Current.GetInstance<IContextUserService>();

		
		// Matching is by name suffix, not by field index. Any field whose name ends in CreatedBy,
		// CreatedOn, UpdatedBy or UpdatedOn is stamped, for example CrmCreatedBy and CrmUpdatedOn
		// here.
		foreach (string fieldName in Fields.GetFieldNames())
		{
			// Creation fields are written only while the entity is new. After the first save they
			// keep their stored values.
			if (IsNew)
			{
				if (fieldName.EndsWith("CreatedBy"))
				{
					// When the current user has no id, the by-fields keep their previous value
					// instead of being cleared.
					if (_userService.GetCurrentUser().UserId != null)
					{
                        Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("CreatedOn"))
				{
                    // The timestamp uses local server time from DateTime.Now, not UTC.
                    Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

			// Always set updated fields, also if the entity is new (regardless of user or developer entered values in form)
			if (fieldName.EndsWith("UpdatedBy"))
			{
				if (_userService.GetCurrentUser().UserId != null)
				{
                    Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;
				}
			}

			if (fieldName.EndsWith("UpdatedOn"))
			{
                Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
	}
		/// <summary>
		/// This property prevents the automatic auditing from the standard method SetAuditFields
		/// set to true if you want to update the entity with the values specified in the layer above
		/// set to false (default) - standard audit functionality will kick in
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs whenever the save action on this entity is triggered.
		/// Can be used to override commit behaviors for this object
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Always set audit fields unless we are explicitly told to ignore them.
			if (!ByPassAutoAuditing)
			{
				// Audit stamping comes before validation, so rules see the stamped user and time
				// values. Setting ByPassAutoAuditing keeps whatever values the caller put in those
				// fields.
				SetAuditFields();
			}

            // Validate (again) this entity before update locally in entity layer (so it is fault safe even if save occurs outside/faster than update in front end ViewModel) - and override if needed
            if (!ValidateThis())
            {
                // Reached only when a rule returned a message. The exception text joins every
                // field error on its own line, so the caller sees all failures at once rather than
                // just the first.
                var allErrors = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        allErrors.Append(System.Environment.NewLine);
                        allErrors.Append(error.Value);    
                    }
                }
                // Throwing here stops the save. The exception carries this entity so a handler can
                // find the fields that hold errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + allErrors, this);
            }

            #region Generate primary key identifiers for new entities
            
            // Key generation runs after validation. An invalid new entity therefore throws before
            // any key is allocated.
            if (IsNew)
			{
				// if the single primary key of the new entity is an empty string field, let the key generator allocate its value
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key is replaced. A key the caller already set, including an
						// empty string, is kept as it is.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{

							// The key generator comes from the service locator at save time. A
							// container must therefore have registered IPrimaryKeyGenerator before
							// any new entity with a string key is saved.
							var _keyService =  ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							//if this is a standard primary key format then use the keyGenerator to allocate the key
							if (_keyService.IsEvraToStandardIdentifier(this))
							{
								// The generator is consulted only for standard-format identifiers.
								// Any other new entity keeps a null key and reaches the database
								// without one.
								var newKey = _keyService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
			#endregion
            
            
		}

	/// <summary>
	/// Sets an error on a field and raises the property change, so the error is shown to the user immediately
	/// rather than on save.
	///</summary>
	///<param name="fieldname">the property on the related entity that has the problem</param>
	///<param name="result">Error string message</param>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		// The error is attached to this entity under the given name. Because validity is computed
		// from all field errors, it also blocks the next save.
		this.SetEntityFieldError(fieldname, result, false);
		this.OnPropertyChanged(fieldname);
	}
#endregion

// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
