using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselDocument'.<br/><br/></summary>
	[System.Serializable()]
	public class VesselDocumentEntity : CommonEntityBase
	{
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
        /// <summary>
        /// Allows for direct querying of a file. DO NOT SAVE THIS
        /// </summary>
        public System.Guid UniqueIdentifier { get; set; }

        /// <summary>
        /// Allows for direct querying of a file. DO NOT SAVE THIS
        /// </summary>
        public string FilePath { get; set; }

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VesselDocumentEntity()
		{
			// The per-field custom property tables are filled once per type and shared by every
			// instance. They contain one empty entry per mapped field.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Boolean to indicate if an Entity is valid.
        /// </summary>
        private bool _isValid = false;

        /// <summary>
        /// Collection of validation rules.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="VesselDocumentEntity"/> class.</summary>
		public VesselDocumentEntity() : base("VesselDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. This parameter is required and can't be null.</param>
		/// <remarks>Used for Queries, the framework needs an IEntityFields object. This can also be used in code for instantiation of an entity using an IEntityFields
		/// implementation directly.</remarks>
		public VesselDocumentEntity(IEntityFields2 fields) : base("VesselDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselDocumentEntity</param>
		public VesselDocumentEntity(IValidator validator) : base("VesselDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vdcId">PK value for VesselDocument which data should be fetched into this VesselDocument object</param>
		public VesselDocumentEntity(System.String vdcId) : base("VesselDocumentEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set. No data is fetched until the entity is passed to a fetch call.
			this.VdcId = vdcId;
		}

		/// <summary> CTor</summary>
		/// <param name="vdcId">PK value for VesselDocument which data should be fetched into this VesselDocument object</param>
		/// <param name="validator">The custom validator object for this VesselDocumentEntity</param>
		public VesselDocumentEntity(System.String vdcId, IValidator validator) : base("VesselDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.VdcId = vdcId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected VesselDocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is created again here because the field initializer does not
			// run when an object is rebuilt by deserialization. Rules registered before
			// serialization are not carried over.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// they must not be read here either. The two methods have to stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// A deserialized related entity is wired to this entity's after-save handler,
					// the same way it would be when set normally.
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AdditionalInit

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field was changed as part of a set action on one of the FK properties in this
		/// instance.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesselDocumentFieldIndex)fieldIndex)
			{
				case VesselDocumentFieldIndex.VesId:
					// Changing VesId or VlkId directly detaches the loaded related object, which
					// no longer matches the key. The key just set is left as it is.
					DesetupSyncVessel(true, false);
					break;
				case VesselDocumentFieldIndex.VlkId:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations for the field with the fieldname specified. </summary>
		/// <param name="fieldName">Name of the field of which the relations are requested </param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			switch(fieldName)
			{
				case "Vessel":
					// The first relation added here is what PrefetchPathVessel reads by index 0,
					// so the name cases must match the strings used there.
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkId);
					break;

				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		/// <summary> Returns true if the passed in propertyname identifies a navigator which is related via a 1:1 relation and the the related entity uses the PK of this entity as its PK as well (so the
		/// relation is a PK side relation on both ends)</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFound = 0;
			switch(propertyName)
			{
				// This entity has no 1:1 relations sharing its primary key, so the count stays
				// zero and the result comes only from the base.
				case null:
					return (numberOfFound>0 || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which will point to the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified, using its property name. If the property is a collection, it will remove the entity specified. </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property where the entity should be unset from</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unsetting from the related side also clears the foreign key field, but does
					// not signal back, which would recurse.
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity has a relation to with a dependent delete behavior, meaning that these entities are deleted when this entity is deleted.</summary>
		/// <returns>List of IEntity2 elements which are depending of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity has a relation to which have a dependency on this entity, meaning that this entity is deleted, those entities are also deleted</summary>
		/// <returns>List of IEntity2 elements which holding dependencies on this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The vessel and the lookup are the sides this entity depends on. They are returned
			// whenever loaded, so the framework can order saves to write them before this record.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all the member entity collections, which are self-servicing is false and which are not to be deleted via cascade delete</summary>
		/// <returns>List of IEntityCollection2 elements which live in this entity and which are derived of EntityCollectionBase and need to be saved.</returns>
		/// <remarks>These collections are saved before the entity being deleted is actually deleted, but after that of the dependent related
		/// entities, those are deleted first</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Required by the serialization engine. Is called when the object is slated for serialization to allow for a more optimized data stream.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are not serialized when this entity is marked for deletion, and
				// they are read back as null.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of the type 'EntityRelation' this entity has, as well as the relations of subtypes. </summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselDocumentRelations().GetAllRelations();
		}
			
		/// <summary> Creates more specific DAO relation data for the related entity 'VesselEntity'</summary>
		/// <returns>Collection with one or more predicateExpressionPairs to add to the relation between the related entity and the current entity</returns>
		/// <remarks>Should only be called if SetRelatedEntity() with forceFetch set to true failed to fetch the entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate matches the vessel by this entity's current VesId. A null VesId gives
			// a comparison with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Creates more specific DAO relation data for the related entity 'VesselAttributeLookupEntity'</summary>
		/// <returns>Collection with one or more predicateExpressionPairs to add to the relation between the related entity and the current entity</returns>
		/// <remarks>Should only be called if SetRelatedEntity() with forceFetch set to true failed to fetch the entity.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselDocumentEntityFactory));
		}

		/// <summary> Adds the member collections queue to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the member collections queue from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		/// 	<br/>
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates member entity collections queue and fills it with the fetched member entity collections whose type is assignable to the type passed in</summary>
		/// <param name="collectionsQueue">Queue to put collections into</param>
		/// <param name="requiredQueue">Queue with bools, if a collection at position x in collectionsQueue is required to be fetched as well, by a prefetch path element</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Creates the related data hashtable.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            // Dependency injection runs before the hook code and OnInitClassMembersComplete, so
            // injected members are in place when those run.
            this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The keys must match the mapped field names, since lookups by field name go through
			// this table.
			_fieldsCustomProperties.Add("Comment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdcCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdcCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdcDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdcTitle", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdcUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdcUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselDocumentRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselDocuments", resetFKFields, new int[] { (int)VesselDocumentFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old link is torn down
			// first, clearing its foreign key and notifying it, before the new one is attached.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselDocumentRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity of type 'VesselEntity'. These events are only handled if the event relays the change from an entity of type 'VesselEntity'. Event properties of other entity types are not relayed through this property changed handler.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// no match for raised property, check other entity types. 
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselDocumentRelations.VesselAttributeLookupEntityUsingVlkIdStatic, true, signalRelatedEntity, "VesselDocuments", resetFKFields, new int[] { (int)VesselDocumentFieldIndex.VlkId } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselDocumentRelations.VesselAttributeLookupEntityUsingVlkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of the related entity of type 'VesselAttributeLookupEntity'. These events are only handled if the event relays the change from an entity of type 'VesselAttributeLookupEntity'. Event properties of other entity types are not relayed through this property changed handler.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// no match for raised property, check other entity types. 
					break;
			}
		}







		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselDocumentEntity</param>		
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework for queries are used as they are. Otherwise a
			// fresh empty field set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselDocumentRelations Relations
		{
			// A new relations object is built on every access. Cache it locally in loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselDocumentRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Additional to the set of custom properties on the CustomProperties property, this dictionary provides access to the custom properties defined in the Entity Editor. </remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Retrieves the related entity of type 'VesselEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new instance of 'VesselEntity'</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))) , (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Retrieves the related entity of type 'VesselAttributeLookupEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new instance of 'VesselAttributeLookupEntity'</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))) , (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Additional to the set of custom properties in the static CustomProperties dictionary, this dictionary provides access to the custom properties defined in the Entity Editor. </remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which has custom properties of that field as its elements.</summary>
		/// <remarks>The hashtable contains per field a hashtable with the custom properties for that field.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary which has custom properties of that field as its elements.</summary>
		/// <remarks>The hashtable contains per field a hashtable with the custom properties for that field.</remarks> 
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Comment property of the Entity VesselDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselDocument"."Comment".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Comment
		{
			get { return (System.String)GetValue((int)VesselDocumentFieldIndex.Comment, true); }
			set	{ SetValue((int)VesselDocumentFieldIndex.Comment, value); }
		}

		/// <summary> The Rowguid property of the Entity VesselDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselDocument"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselDocumentFieldIndex.Rowguid, value); }
		}

		/// <summary> The VdcCreatedBy property of the Entity VesselDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselDocument"."VdcCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VdcCreatedBy
		{
			get { return (System.String)GetValue((int)VesselDocumentFieldIndex.VdcCreatedBy, true); }
			set	{ SetValue((int)VesselDocumentFieldIndex.VdcCreatedBy, value); }
		}

		/// <summary> The VdcCreatedOn property of the Entity VesselDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselDocument"."VdcCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime VdcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselDocumentFieldIndex.VdcCreatedOn, true); }
			set	{ SetValue((int)VesselDocumentFieldIndex.VdcCreatedOn, value); }
		}

		/// <summary> The VdcDeleted property of the Entity VesselDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselDocument"."VdcDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VdcDeleted
		{
			get { return (System.Boolean)GetValue((int)VesselDocumentFieldIndex.VdcDeleted, true); }
			set	{ SetValue((int)VesselDocumentFieldIndex.VdcDeleted, value); }
		}

		/// <summary> The VdcId property of the Entity VesselDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselDocument"."VdcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VdcId
		{
			get { return (System.String)GetValue((int)VesselDocumentFieldIndex.VdcId, true); }
			set	{ SetValue((int)VesselDocumentFieldIndex.VdcId, value); }
		}

		/// <summary> The VdcTitle property of the Entity VesselDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselDocument"."VdcTitle".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VdcTitle
		{
			get { return (System.String)GetValue((int)VesselDocumentFieldIndex.VdcTitle, true); }
			set	{ SetValue((int)VesselDocumentFieldIndex.VdcTitle, value); }
		}

		/// <summary> The VdcUpdatedBy property of the Entity VesselDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselDocument"."VdcUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VdcUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselDocumentFieldIndex.VdcUpdatedBy, true); }
			set	{ SetValue((int)VesselDocumentFieldIndex.VdcUpdatedBy, value); }
		}

		/// <summary> The VdcUpdatedOn property of the Entity VesselDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselDocument"."VdcUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime VdcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselDocumentFieldIndex.VdcUpdatedOn, true); }
			set	{ SetValue((int)VesselDocumentFieldIndex.VdcUpdatedOn, value); }
		}

		/// <summary> The VesId property of the Entity VesselDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselDocument"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselDocumentFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselDocumentFieldIndex.VesId, value); }
		}

		/// <summary> The VlkId property of the Entity VesselDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselDocument"."VlkId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkId
		{
			get { return (System.String)GetValue((int)VesselDocumentFieldIndex.VlkId, true); }
			set	{ SetValue((int)VesselDocumentFieldIndex.VlkId, value); }
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization the sync is wired directly, because the related entity's
				// collection is being restored by the serializer too.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization the framework also updates the vessel's
					// VesselDocuments collection and the VesId field.
					SetSingleRelatedEntityNavigator(value, "VesselDocuments", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselDocuments", "VesselAttributeLookup", _vesselAttributeLookup, true);
				}
			}
		}






		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary> Returns the value of the entity type which represents this entity in an Enum.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDocumentEntity; }
		}
		#region Custom LLBLGen Pro code

		/// <summary>
		/// Called when initialization is finished.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        /// Validation changed events.
        /// </summary>
        public event System.EventHandler ValidationChanged;

        /// <summary>
        /// True if the Entity is Valid.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                // The event fires only when the value actually flips, so repeated validations with
                // the same outcome raise nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Validates the Entity.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error text, and null or empty means the rule passed. Rules are
            // keyed by field name, so at most one rule exists per field. The dictionary starts
            // empty, and with no rules this method only reports the errors already present.
            foreach (var item in _validationRules)
            {
                var validationResult = item.Value();

                if (!string.IsNullOrEmpty(validationResult))
                {
                    // The error is set without appending to existing text for the field, and the
                    // property change is raised so bound views pick up the new error.
                    this.SetEntityFieldError(item.Key, validationResult, false);

                    this.OnPropertyChanged(item.Key);
                }
            }

            // Validity is judged from all recorded field errors, not only those produced by the
            // rules above, so an error set earlier through SetRelatedEntityFieldError or elsewhere
            // also makes the entity invalid. Errors are never cleared in this method, so a rule
            // that now passes does not remove an earlier error for its field.
            var isValid = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            IsValidEntity = isValid;

            return isValid;
        }

        /// <summary>
        /// Sets the relevant fields.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator on every save. A
            // locator with no registration for IContextUserService makes the save fail here.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

            foreach (var item in Fields.GetFieldNames())
            {
                // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
                // UpdatedBy or UpdatedOn is stamped. For this entity that is VdcCreatedBy,
                // VdcCreatedOn, VdcUpdatedBy and VdcUpdatedOn. Creation fields are written only
                // while IsNew, so updates keep the original creator and time.
                if (IsNew)
                {
                    if (item.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing user value is kept
                        // rather than overwritten with null. The timestamps are still set.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (item.EndsWith("CreatedOn"))
                    {
                        // Local server time is used, not UTC.
                        Fields[item].CurrentValue = System.DateTime.Now;
                    }
                }

                if (item.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (item.EndsWith("UpdatedOn"))
                {
                    Fields[item].CurrentValue = System.DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set auditing columns on new.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing lets the caller keep its own audit values. Validation and
            // key creation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamps, so the rules see the stamped user and time
            // values. The whole save is aborted by throwing, so nothing reaches the database when
            // any rule fails. The message joins every field error in DataErrorInfoErrorsPerField,
            // one per line, whether or not it came from the rules run here.
            if (!ValidateThis())
            {
                var message = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        message.Append(System.Environment.NewLine);
                        message.Append(item.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + message, this);
            }

            // A key is only created for new entities with a single string key field that is still
            // null. A key already set by the caller is kept, and an empty string is not treated as
            // missing. Composite or non-string keys are left untouched.
            if (IsNew && PrimaryKeyFields.Count == 1)
            {
                if (PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

                        // The generator may decline this entity, in which case the key stays null
                        // and the save goes ahead with no key value.
                        if (generator.IsEvraToStandardIdentifier(this))
                        {
                            var newKey = generator.GeneratePrimaryKey(this);

                            PrimaryKeyFields[0].CurrentValue = newKey;
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Errors set here are counted by the next ValidateThis, which therefore fails until
            // the error is cleared.
            SetEntityFieldError(fieldname, result, false);

            OnPropertyChanged(fieldname);
        }
        #endregion

		/// <summary> Member names class </summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}
	}
}
