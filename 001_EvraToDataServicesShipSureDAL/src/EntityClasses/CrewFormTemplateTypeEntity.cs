using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewFormTemplateType'.<br/><br/></summary>
	[Serializable]
	public class CrewFormTemplateTypeEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// Lazily created by the CrewFormTemplates getter; can be null until first accessed or
		/// after deserialization of an empty set.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity> _crewFormTemplates;
		private ScannedDocumentGroupEntity _scannedDocumentGroup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
        private bool _isValid;
        /// <summary>
        /// Keyed by field name, each delegate returns an error message, or null/empty when the
        /// field is fine.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of properties of an entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ScannedDocumentGroup</summary>
			public static readonly string ScannedDocumentGroup = "ScannedDocumentGroup";
			/// <summary>Member name CrewFormTemplates</summary>
			public static readonly string CrewFormTemplates = "CrewFormTemplates";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewFormTemplateTypeEntity()
		{
			// Runs once per type, before any instance exists, so the static dictionaries are
			// filled before any instance reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public CrewFormTemplateTypeEntity() : base("CrewFormTemplateTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios. When an entity is in an inheritance hierarchy, and an inheritance info provider is assigned to the meta data source for the entity, you can use this CTor to specify the right Fields object for the entity in the hierarchy.</remarks>
		public CrewFormTemplateTypeEntity(IEntityFields2 fields) : base("CrewFormTemplateTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewFormTemplateTypeEntity</param>
		public CrewFormTemplateTypeEntity(IValidator validator) : base("CrewFormTemplateTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fttId">PK value for CrewFormTemplateType which data should be fetched into this CrewFormTemplateType object</param>
		public CrewFormTemplateTypeEntity(System.String fttId) : base("CrewFormTemplateTypeEntity")
		{
			InitClassEmpty(null, null);
			this.FttId = fttId;
		}

		/// <summary>CTor</summary>
		/// <param name="fttId">PK value for CrewFormTemplateType which data should be fetched into this CrewFormTemplateType object</param>
		/// <param name="validator">The custom validator object for this CrewFormTemplateTypeEntity</param>
		public CrewFormTemplateTypeEntity(System.String fttId, IValidator validator) : base("CrewFormTemplateTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.FttId = fttId;
		}
		
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected CrewFormTemplateTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are not written in GetObjectData, so a deserialized entity starts
			// with an empty rule set. Rules must be registered again after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// The reads in this block must mirror GetObjectData exactly. Both are skipped under
			// Fast optimization, where the member collections travel through the queue methods
			// instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewFormTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity>)info.GetValue("_crewFormTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity>));
				_scannedDocumentGroup = (ScannedDocumentGroupEntity)info.GetValue("_scannedDocumentGroup", typeof(ScannedDocumentGroupEntity));
				if(_scannedDocumentGroup!= null)
				{
					// Event subscriptions are not part of the serialized state, so the AfterSave
					// handler on the related group is attached again here.
					_scannedDocumentGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after the related members are restored, so the fixup sees them in place.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a member of a FK field has been changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((CrewFormTemplateTypeFieldIndex)fieldIndex)
			{
				case CrewFormTemplateTypeFieldIndex.DsgId:
					// DsgId was changed directly, so the reference to the old group is dropped.
					// The FK is not reset, since it already holds the new value.
					DesetupSyncScannedDocumentGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ScannedDocumentGroup":
					this.ScannedDocumentGroup = (ScannedDocumentGroupEntity)entity;
					break;
				case "CrewFormTemplates":
					this.CrewFormTemplates.Add((CrewFormTemplateEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection which relate the current entity  with the entity defined in the fieldName.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection with the relations to the entity referenced by the fieldName param.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the list of all relations of the contained type, filtered for the field definition.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection with the relations for the specified field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ScannedDocumentGroup":
					toReturn.Add(Relations.ScannedDocumentGroupEntityUsingDsgId);
					break;
				case "CrewFormTemplates":
					toReturn.Add(Relations.CrewFormTemplateEntityUsingFttId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines if the related entity mapped onto the navigator property with name specified is a one way relation. This method is used by some specialized internal modules in the LLBLGen Pro Runtime Library and not intended for general use.</summary>
		/// <param name="propertyName">Name of the related entity's property</param>
		/// <returns>True if the relation is a single-sided relation, when the other side doesn't know about the relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are defined here, so the answer always comes from the base
			// class.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ScannedDocumentGroup":
					SetupSyncScannedDocumentGroup(relatedEntity);
					break;
				case "CrewFormTemplates":
					this.CrewFormTemplates.Add((CrewFormTemplateEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag indicating whether the many-to-one reverse relation (if available) should be updated through a signal</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ScannedDocumentGroup":
					// Unlike a direct DsgId change, unsetting the navigator also resets DsgId, so
					// the entity no longer points at the removed group.
					DesetupSyncScannedDocumentGroup(false, true);
					break;
				case "CrewFormTemplates":
					this.PerformRelatedEntityRemoval(this.CrewFormTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, referenced by properties of this entity.</summary>
		/// <returns>List with all entities referenced by properties of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all the entities that reference properties of this entity.</summary>
		/// <returns>List with all entities referencing this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The scanned document group supplies the DsgId this entity stores, so it has to be
			// persisted before this entity in a recursive save.
			if(_scannedDocumentGroup!=null)
			{
				toReturn.Add(_scannedDocumentGroup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewFormTemplates);
			return toReturn;
		}

		/// <summary>Read current member values and save them in the serialization info.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the CrewFormTemplates getter then creates
				// a fresh empty collection on first access.
				info.AddValue("_crewFormTemplates", ((_crewFormTemplates!=null) && (_crewFormTemplates.Count>0) && !this.MarkedForDeletion)?_crewFormTemplates:null);
				// A related group is not carried along when this entity is marked for deletion.
				info.AddValue("_scannedDocumentGroup", (!this.MarkedForDeletion?_scannedDocumentGroup:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity, including known subtype relations of all subtypes of this type</summary>
		/// <remarks>Not for public usage!! Is necessary for the XML Web service support in LLBLGen Pro, but is public so it can be used in that scenario.</remarks>
		/// <returns>IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewFormTemplateTypeRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket which filters on the related CrewFormTemplate entities of this entity.</summary>
		/// <returns>ready to use IRelationPredicateBucket to use as a filter for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewFormTemplates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// For a new entity FttId may still be null, and then the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewFormTemplateFields.FttId, null, ComparisonOperator.Equal, this.FttId));
		
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which filters on the related ScannedDocumentGroup entity of this entity.</summary>
		/// <returns>ready to use IRelationPredicateBucket to use as a filter for the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoScannedDocumentGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// DsgId is nullable, so with no group assigned the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ScannedDocumentGroupFields.DsgId, null, ComparisonOperator.Equal, this.DsgId));
		
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewFormTemplateTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue (used for deserialization).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The queue order must match between AddToMemberEntityCollectionsQueue,
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. In all
			// three the base members come first and then _crewFormTemplates; a mismatch would
			// assign a collection to the wrong member.
			collectionsQueue.Enqueue(_crewFormTemplates);
		}

		/// <summary>Gets the member collections from the collection queue (used for deserialization).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same position it was enqueued. A null entry leaves the collection to
			// be created lazily.
			_crewFormTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections.</summary>
		/// <returns>true if this entity has populated member collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated once the collection object exists, even if it holds no items.
			toReturn |= this._crewFormTemplates != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is read from requiredQueue per collection in the same order. False enqueues
			// null instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewFormTemplateEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the member variable is the key, the value of the member variable will be the value in the dictionary. </summary>
		/// <returns>Dictionary with per member variable of type IEntityCore or IEntityCollection a reference, with as key the name of the member variable and as value the reference to that member variable object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ScannedDocumentGroup", _scannedDocumentGroup);
			toReturn.Add("CrewFormTemplates", _crewFormTemplates);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary keyed by its field name. A new
			// field needs an entry here, or lookups by its name in FieldsCustomProperties fail.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FttActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FttCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FttCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FttDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FttShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FttSpname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FttUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FttUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			_customProperties = new Dictionary<string, string>();

			// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityTypeAttributeCode
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Removes the sync logic for member _scannedDocumentGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncScannedDocumentGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _scannedDocumentGroup, new PropertyChangedEventHandler( OnScannedDocumentGroupPropertyChanged ), "ScannedDocumentGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewFormTemplateTypeRelations.ScannedDocumentGroupEntityUsingDsgIdStatic, true, signalRelatedEntity, "CrewFormTemplateTypes", resetFKFields, new int[] { (int)CrewFormTemplateTypeFieldIndex.DsgId } );
			// Cleared after the library call, which needs the old reference to unhook its handler.
			_scannedDocumentGroup = null;
		}
	
		/// <summary> setups the sync logic for member _scannedDocumentGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScannedDocumentGroup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so handlers are not torn down and
			// attached twice.
			if(_scannedDocumentGroup!=relatedEntity)
			{
				// The old group is detached, and its side signalled, before the new one is stored.
				// This also resets DsgId, which the setup below sets from the new group.
				DesetupSyncScannedDocumentGroup(true, true);
				_scannedDocumentGroup = (ScannedDocumentGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _scannedDocumentGroup, new PropertyChangedEventHandler( OnScannedDocumentGroupPropertyChanged ), "ScannedDocumentGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewFormTemplateTypeRelations.ScannedDocumentGroupEntityUsingDsgIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by a related entity, through the IRelatedEntityCore interface.</summary>
		/// <param name="sender">Sender of the event, is the entity as IRelatedEntityCore reference</param>
		/// <param name="e">Event argument object containing the name of the property which has changed and the signalling sequence stack to detect possible recursive signalling.</param>
		private void OnScannedDocumentGroupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given; only when none is passed is the default
			// set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so the dependency
			// injection inside can already see both.
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			

			OnInitialized();
		}
		
		/// <summary>Gets the relations of this entity.</summary>
		public static CrewFormTemplateTypeRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new CrewFormTemplateTypeRelations(); }
		}

		/// <summary>Gets all custom properties for this entity type. It's a hashtable which stores propertyname as key and the value is the value of the custom property. It's all stored as string (convert before usage)</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which contains the entity plus the sub path elements for eager loading set in this path for related entities, when the related entities are of type 1:n.</summary>
		/// <remarks>This method can be used for path prefetches or batch prefetches.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewFormTemplates
		{
			get
			{
				// Index 0 depends on GetRelationsForField returning exactly one relation for
				// "CrewFormTemplates".
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewFormTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewFormTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateEntity, 0, null, null, null, null, "CrewFormTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element which contains the entity plus the sub path elements for eager loading set in this path for related entities, when the related entities are of type 1:1 or m:1.</summary>
		/// <remarks>This method can be used for path prefetches or batch prefetches.</remarks>
		public static IPrefetchPathElement2 PrefetchPathScannedDocumentGroup
		{
			get
			{
				// Same single-relation dependency as above, for "ScannedDocumentGroup".
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ScannedDocumentGroupEntityFactory))), (IEntityRelation)GetRelationsForField("ScannedDocumentGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScannedDocumentGroupEntity, 0, null, null, null, null, "ScannedDocumentGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> Only available in debug builds of generated code by design. Shouldn't be used in runtime scenario's.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewFormTemplateTypeEntity.CustomProperties;}
		}

		/// <summary>Gets all custom properties for the fields of this entity type. It's a nested hashtable which stores propertyname as key, and per key a hashtable of properties and their values. It's all stored as string (convert before usage)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this type.</summary>
		/// <remarks> Only available in debug builds of generated code by design. Shouldn't be used in runtime scenario's.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewFormTemplateTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>The DsgId property of the Entity CrewFormTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplateType"."DSG_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 5, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DsgId
		{
			get { return (System.String)GetValue((int)CrewFormTemplateTypeFieldIndex.DsgId, true); }
			set	{ SetValue((int)CrewFormTemplateTypeFieldIndex.DsgId, value); }
		}
		/// <summary>The FttActive property of the Entity CrewFormTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplateType"."FTT_Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean FttActive
		{
			get { return (System.Boolean)GetValue((int)CrewFormTemplateTypeFieldIndex.FttActive, true); }
			set	{ SetValue((int)CrewFormTemplateTypeFieldIndex.FttActive, value); }
		}
		/// <summary>The FttCreatedBy property of the Entity CrewFormTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplateType"."FTT_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FttCreatedBy
		{
			get { return (System.String)GetValue((int)CrewFormTemplateTypeFieldIndex.FttCreatedBy, true); }
			set	{ SetValue((int)CrewFormTemplateTypeFieldIndex.FttCreatedBy, value); }
		}
		/// <summary>The FttCreatedOn property of the Entity CrewFormTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplateType"."FTT_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FttCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewFormTemplateTypeFieldIndex.FttCreatedOn, true); }
			set	{ SetValue((int)CrewFormTemplateTypeFieldIndex.FttCreatedOn, value); }
		}
		/// <summary>The FttDescription property of the Entity CrewFormTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplateType"."FTT_Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FttDescription
		{
			get { return (System.String)GetValue((int)CrewFormTemplateTypeFieldIndex.FttDescription, true); }
			set	{ SetValue((int)CrewFormTemplateTypeFieldIndex.FttDescription, value); }
		}
		/// <summary>The FttId property of the Entity CrewFormTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplateType"."FTT_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 8, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FttId
		{
			get { return (System.String)GetValue((int)CrewFormTemplateTypeFieldIndex.FttId, true); }
			set	{ SetValue((int)CrewFormTemplateTypeFieldIndex.FttId, value); }
		}
		/// <summary>The FttShortCode property of the Entity CrewFormTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplateType"."FTT_ShortCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FttShortCode
		{
			get { return (System.String)GetValue((int)CrewFormTemplateTypeFieldIndex.FttShortCode, true); }
			set	{ SetValue((int)CrewFormTemplateTypeFieldIndex.FttShortCode, value); }
		}
		/// <summary>The FttSpname property of the Entity CrewFormTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplateType"."FTT_SPName".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FttSpname
		{
			get { return (System.String)GetValue((int)CrewFormTemplateTypeFieldIndex.FttSpname, true); }
			set	{ SetValue((int)CrewFormTemplateTypeFieldIndex.FttSpname, value); }
		}
		/// <summary>The FttUpdatedBy property of the Entity CrewFormTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplateType"."FTT_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FttUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewFormTemplateTypeFieldIndex.FttUpdatedBy, true); }
			set	{ SetValue((int)CrewFormTemplateTypeFieldIndex.FttUpdatedBy, value); }
		}
		/// <summary>The FttUpdatedOn property of the Entity CrewFormTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplateType"."FTT_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime FttUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewFormTemplateTypeFieldIndex.FttUpdatedOn, true); }
			set	{ SetValue((int)CrewFormTemplateTypeFieldIndex.FttUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity CrewFormTemplateType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewFormTemplateType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewFormTemplateTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewFormTemplateTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Retrieves all related entities of type 'CrewFormTemplateEntity' using a relation of type '1:n'. Returns a collection with the related entities.</summary>
		[TypeContainedAttribute(typeof(CrewFormTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewFormTemplateEntity> CrewFormTemplates
		{
			// Created on first access, so callers never get null from this property.
			get { return GetOrCreateEntityCollection<CrewFormTemplateEntity, CrewFormTemplateEntityFactory>("CrewFormTemplateType", true, false, ref _crewFormTemplates); }
		}

		/// <summary>Retrieves the related entity of type 'ScannedDocumentGroupEntity', using a relation of type '1:1'</summary>
		[Browsable(false)]
		public virtual ScannedDocumentGroupEntity ScannedDocumentGroup
		{
			get { return _scannedDocumentGroup; }
			// While deserializing, the sync is set up directly, without signalling the other side,
			// whose state is being restored at the same time. Otherwise the navigator updates both
			// ends and DsgId.
			set { if(IsDeserializing) { SetupSyncScannedDocumentGroup(value);} else {SetSingleRelatedEntityNavigator(value, "CrewFormTemplateTypes", "ScannedDocumentGroup", _scannedDocumentGroup, true);} }
		}

		/// <summary> The LLBLGenProIsInHierarchyOfType property of the Entity class sets this value to the value of the InHierarchyOfType field. If set to other than InheritanceHierarchyType.None, it will throw errors if queries are being executed which don't include the InHierarchyOfTypeReturnType info.</summary>
		/// <remarks> For informational purposes only. Shouldn't be used in runtime scenario's, except calling derivedfrom.IsOfType() Method</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is actually a subtype, false otherwise.</summary>
		/// <remarks>For informational purposes only. Shouldn't be used in runtime scenario's</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> The LLBLGenProEntityTypeValue property returns the value of the EvraTo.DataServices.ShipSure.DAL.EntityType Enum for this entity</summary>
		/// <remarks> Only available in debug builds of generated code by design. Shouldn't be used in runtime scenario's.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewFormTemplateTypeEntity; } }

        #region OnInitialized
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
        #endregion

        #region Validation

        /// <summary>
        /// Occurs when the validity of the object has changed
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets whether the entity is valid
        /// </summary>
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // ValidationChanged is raised only when the value actually flips, so repeated
                // checks with the same outcome stay silent.
                if (_isValid == value) return;
                _isValid = value;
                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        
        /// <summary>
        /// Evaluates whether the entity is valid
        /// </summary>
        /// <returns>true if the entity has no field errors</returns>
        public bool ValidateThis()
        {
            // Rules are keyed by field name. A rule returning a non-empty message sets that
            // field's error and raises PropertyChanged so bound views refresh. A rule returning
            // null or empty does not touch an error already on that field.
            foreach (var rule in _validationRules)
            {
                var errorMessage = rule.Value();
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    SetEntityFieldError(rule.Key, errorMessage, false);
                    OnPropertyChanged(rule.Key);
                }
            }


            // Validity is taken from all recorded field errors, not only those set by the rules
            // above. So an error set via SetRelatedEntityFieldError also makes the entity invalid.
            // With no errors at all, or no error collection, the entity is valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        #endregion

        #region Auditing
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            
            foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are stamped only on a new record. Updated fields are stamped on
                // every save, new ones included, so a fresh record carries both. Each field gets
                // its own DateTime.Now call, so CreatedOn and UpdatedOn can differ by a few ticks.
                if (IsNew)
                {
                    // Fields are matched by name suffix, not by index, so any field whose name
                    // ends this way is stamped. When the current user has a null UserId the field
                    // keeps whatever value it already had.
                    if(field.EndsWith("CreatedBy"))
                        if(contextUserService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                
                    if(field.EndsWith("CreatedOn"))
                        Fields[field].CurrentValue = DateTime.Now;
                }

                if (field.EndsWith("UpdatedBy"))
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                
                // Local time from DateTime.Now is stored, not UTC.
                if(field.EndsWith("UpdatedOn"))
                    Fields[field].CurrentValue = DateTime.Now;
            }
        }
        /// <summary>
        /// Used to bypass auto auditing if required
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        
        #endregion

        #region OnBeforeEntitySave
        /// <summary>
        /// Order matters here. Audit stamps go on first, so the required CreatedBy/UpdatedBy fields
        /// are filled before the rules check them. Validation runs before a primary key is
        /// generated, so a record that fails never takes a key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the caller must supply the CreatedBy/On and
            // UpdatedBy/On values, since those columns are not nullable.
            if(!ByPassAutoAuditing)
                SetAuditFields();

            // A failed check throws, so the save never reaches the database. The message lists
            // every field error, each on its own line after the fixed lead text.
            if (!ValidateThis())
            {
                var exceptionMessageDetail = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorPerField in DataErrorInfoErrorsPerField)
                    {
                        exceptionMessageDetail.Append(Environment.NewLine);
                        exceptionMessageDetail.Append(errorPerField.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + exceptionMessageDetail, this);
            }

            if (IsNew)
            {
            	// A key is generated only for a new entity with exactly one primary-key field, of
            	// type string, that is still null. A key the caller set, such as through the FttId
            	// constructors, is kept.
            	if(this.PrimaryKeyFields.Count == 1)
                {
                	if(this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                	    if(this.PrimaryKeyFields[0].CurrentValue == null)
	                    {
	                		var pkGenerator = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
	               			// The generator decides whether this entity uses the standard
	               			// identifier. When it does not, FttId stays null and the save goes on
	               			// without a generated key.
	               			if (pkGenerator.IsEvraToStandardIdentifier(this)) 
	                		{
	                    		var pk = pkGenerator.GeneratePrimaryKey(this);
	                    		this.PrimaryKeyFields[0].CurrentValue = pk;
	                    	} 
	                    }  
	                }  
                }
            }
        }
        #endregion

        #region SetRelatedEntityFieldError
        /// <summary>
        /// Sets an entity field error for the related entity, like an error from creating a new project in a UserWork service under a user
        /// </summary>
        /// <param name="fieldname">the field in the related entity to set the error for</param>
        /// <param name="result">the error text, if null or empty the error will be cleared</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // A null or empty result clears the error on that field. PropertyChanged is raised so
            // any binding picks up the change either way.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

	}
}
