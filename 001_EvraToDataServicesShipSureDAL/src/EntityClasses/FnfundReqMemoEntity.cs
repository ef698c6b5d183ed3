using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnfundReqMemo'.<br/><br/></summary>
	[Serializable]
	public class FnfundReqMemoEntity : CommonEntityBase
	{
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null/empty when valid.
		/// ValidateThis runs every entry. The dictionary is created again on deserialization
		/// because the delegates are not serialized.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private FnfundReqMemoNoteTypeEntity _fnfundReqMemoNoteType;
		private FnfundRequestDetailEntity _fnfundRequestDetail;
	




		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>
		/// Starts as false, so IsValidEntity reads false until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid=false;

		/// <summary>
		/// Custom property tables are static and built once for the type, before any instance
		/// exists.
		/// </summary>
		static FnfundReqMemoEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="FnfundReqMemoEntity"/> class.</summary>
		public FnfundReqMemoEntity():base("FnfundReqMemoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FnfundReqMemoEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new instance will be associated with this fields object.</param>
		public FnfundReqMemoEntity(IEntityFields2 fields):base("FnfundReqMemoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="FnfundReqMemoEntity"/> class using a validator.</summary>
		/// <param name="validator">Validator which should be used to validate entity.</param>
		public FnfundReqMemoEntity(IValidator validator):base("FnfundReqMemoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FnfundReqMemoEntity"/> class.</summary>
		/// <param name="ffmId">PK value for FnfundReqMemo which data should be fetched into this FnfundReqMemo object</param>
		public FnfundReqMemoEntity(System.String ffmId):base("FnfundReqMemoEntity")
		{
			InitClassEmpty(null, null);
			this.FfmId = ffmId;
		}

		/// <summary> Initializes a new instance of the <see cref="FnfundReqMemoEntity"/> class using a validator.</summary>
		/// <param name="ffmId">PK value for FnfundReqMemo which data should be fetched into this FnfundReqMemo object</param>
		/// <param name="validator">Validator which should be used to validate entity.</param>
		public FnfundReqMemoEntity(System.String ffmId, IValidator validator):base("FnfundReqMemoEntity")
		{
			InitClassEmpty(validator, null);
			this.FfmId = ffmId;
		}

		/// <summary> Protected constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfundReqMemoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rules are not carried over by serialization, so a deserialized entity starts with an
			// empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not read here, which matches
			// GetObjectData skipping them when it writes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnfundReqMemoNoteType = (FnfundReqMemoNoteTypeEntity)info.GetValue("_fnfundReqMemoNoteType", typeof(FnfundReqMemoNoteTypeEntity));
				if(_fnfundReqMemoNoteType!=null)
				{
					// AfterSave handlers are not serialized, so they are attached again to any
					// restored related entity.
					_fnfundReqMemoNoteType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fnfundRequestDetail = (FnfundRequestDetailEntity)info.GetValue("_fnfundRequestDetail", typeof(FnfundRequestDetailEntity));
				if(_fnfundRequestDetail!=null)
				{
					_fnfundRequestDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Called only on the non-fast path, after the related entities have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This can be a generated field or a user defined one</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing the FntId or FrdId foreign key detaches the loaded related object, so the
			// navigator never points at an entity that no longer matches the key. The related side
			// is signalled, and the FK field just set is not reset.
			switch((FnfundReqMemoFieldIndex)fieldIndex)
			{
				case FnfundReqMemoFieldIndex.FntId:
					DesetupSyncFnfundReqMemoNoteType(true, false);
					break;
				case FnfundReqMemoFieldIndex.FrdId:
					DesetupSyncFnfundRequestDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnfundReqMemoNoteType":
					this.FnfundReqMemoNoteType = (FnfundReqMemoNoteTypeEntity)entity;
					break;
				case "FnfundRequestDetail":
					this.FnfundRequestDetail = (FnfundRequestDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a collection of all referenced entities by their relation to this entity with the fieldname specified</summary>
		/// <remarks>The primary key field of this entity must have a value before referenced entities can be retrieved.</remarks>
		/// <param name="fieldName">Name of the field of which the relations to the full entity collections have to be returned.</param>
		/// <returns>Collection with all referenced entities, based on their relation to this entity as specified by the fieldName parameter.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a relationcollection which represents the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection with the relations of the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnfundReqMemoNoteType":
					toReturn.Add(Relations.FnfundReqMemoNoteTypeEntityUsingFntId);
					break;
				case "FnfundRequestDetail":
					toReturn.Add(Relations.FnfundRequestDetailEntityUsingFrdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the relations this FnfundReqMemo has which have to be removed before this entity can be deleted.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if property with name propertyName has to be removed before this entity can be deleted</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;
			switch (propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays 0 and
					// the answer comes from the base class.
					return numberOfRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field the relation is mapped on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnfundReqMemoNoteType":
					SetupSyncFnfundReqMemoNoteType(relatedEntity);
					break;
				case "FnfundRequestDetail":
					SetupSyncFnfundRequestDetail(relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which has the name specified. When the property is a collection, the entity specified will be removed from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field the relation is mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">When set, the related entity is series of entities in a many-to-one relation, otherwise the related entity is a 1:1 or m:1 related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "FnfundReqMemoNoteType":
					// Here the related side started the unset, so it is not signalled back. The FK
					// field is reset to match.
					DesetupSyncFnfundReqMemoNoteType(false, true);
					break;
				case "FnfundRequestDetail":
					DesetupSyncFnfundRequestDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity instance depends on (entities which this entity has FK fields for). </summary>
		/// <returns>List of entities this entity instance depends on </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend on this entity, via their FK fields (dependent entities).</summary>
		/// <returns>List of all entities which depend on this entity, via their FK fields (dependent entities).</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both linked entities (note type and request detail) are returned here. Null members
			// are skipped, so an unloaded relation adds nothing.
			if(_fnfundReqMemoNoteType!=null)
			{
				toReturn.Add(_fnfundReqMemoNoteType);
			}
			if(_fnfundRequestDetail!=null)
			{
				toReturn.Add(_fnfundRequestDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store entities of a subtype of this entity. </summary>
		/// <returns>List of entity collections which store entities which are a subtype of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// deleted entities do not carry their relations across serialization.
				info.AddValue("_fnfundReqMemoNoteType", (!this.MarkedForDeletion ? _fnfundReqMemoNoteType : null));
				info.AddValue("_fnfundRequestDetail", (!this.MarkedForDeletion ? _fnfundRequestDetail : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this entity has, as well as the relations any subtype has.</summary>
		/// <returns>complete list of relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfundReqMemoRelations().GetAllRelations();
		}

		/// <summary> Gets the relation info.</summary>
		/// <returns>IRelationPredicateBucket with all the relation information, like expressions and predicates.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqMemoNoteType()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// Filters note types by this entity's FntId. A null FntId gives a predicate that
			// compares against null.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnfundReqMemoNoteTypeFields.FntId, null, ComparisonOperator.Equal, this.FntId));
			return relationPredicateBucket;
		}

		/// <summary> Gets the relation info.</summary>
		/// <returns>IRelationPredicateBucket with all the relation information, like expressions and predicates.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundRequestDetail()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// FrdId is optional, so a null value here is expected for memos with no request line.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnfundRequestDetailFields.FrdId, null, ComparisonOperator.Equal, this.FrdId));
			return relationPredicateBucket;
		}
	
		/// <summary>Creates a new entity factory for this entity. As it implements IEntityFactoryCore, the returned factory object can be called into a typed entity factory object to create new instances of type IEntity.
		/// Used by the inheritance creation logic in DataAccessAdapterBase</summary>
		/// <returns>A new EntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a cache instead of being created on each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqMemoEntityFactory));
		}

		/// <summary> Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Implementation of the check which determines if there are filled entity-collection members
		/// </summary>
		/// <returns>True if there are any filled entity-collections in this entity, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result = base.HasPopulatedMemberEntityCollections();
			return result;
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Get related data as a name value pair so the data can be persisted and refetched later</summary>
		/// <returns>collection with name value pairs, representing related data which has to be persisted to be able to refetch them later</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnfundReqMemoNoteType", _fnfundReqMemoNoteType);
			toReturn.Add("FnfundRequestDetail", _fnfundRequestDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// available to anything that hook does.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Setup the hashtables used to store the custom properties for the object and for the individual fields
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table, so a lookup by a known field name never
			// misses.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmResolved", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmToUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _fnfundReqMemoNoteType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnfundReqMemoNoteType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnfundReqMemoNoteType, new PropertyChangedEventHandler( OnFnfundReqMemoNoteTypePropertyChanged ), "FnfundReqMemoNoteType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqMemoRelations.FnfundReqMemoNoteTypeEntityUsingFntIdStatic, true, signalRelatedEntity, "FnfundReqMemos", resetFKFields, new int[] { (int)FnfundReqMemoFieldIndex.FntId } );
			// Cleared after the base call, which still needs the old reference to unhook its
			// handler.
			_fnfundReqMemoNoteType = null;
		}
			
		/// <summary>setups the sync logic for member _fnfundReqMemoNoteType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFnfundReqMemoNoteType(IEntityCore relatedEntity)
		{
			// A reference check makes setting the same instance again a no-op. This avoids
			// detaching and attaching it again, which would reset the FK.
			if(_fnfundReqMemoNoteType!=relatedEntity)
			{
				// Any previous entity is detached and its FK cleared before the new one is
				// attached, so only one note type is ever tracked.
				DesetupSyncFnfundReqMemoNoteType(true, true);
				_fnfundReqMemoNoteType = (FnfundReqMemoNoteTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnfundReqMemoNoteType, new PropertyChangedEventHandler( OnFnfundReqMemoNoteTypePropertyChanged ), "FnfundReqMemoNoteType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqMemoRelations.FnfundReqMemoNoteTypeEntityUsingFntIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _fnfundReqMemoNoteType and executes required logic.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnFnfundReqMemoNoteTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _fnfundRequestDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnfundRequestDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fnfundRequestDetail, new PropertyChangedEventHandler( OnFnfundRequestDetailPropertyChanged ), "FnfundRequestDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqMemoRelations.FnfundRequestDetailEntityUsingFrdIdStatic, true, signalRelatedEntity, "FnfundReqMemos", resetFKFields, new int[] { (int)FnfundReqMemoFieldIndex.FrdId } );
			_fnfundRequestDetail = null;
		}
			
		/// <summary>setups the sync logic for member _fnfundRequestDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFnfundRequestDetail(IEntityCore relatedEntity)
		{
			if(_fnfundRequestDetail!=relatedEntity)
			{
				// Same ordering as for the note type: the old detail line is detached before the
				// new one is attached.
				DesetupSyncFnfundRequestDetail(true, true);
				_fnfundRequestDetail = (FnfundRequestDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fnfundRequestDetail, new PropertyChangedEventHandler( OnFnfundRequestDetailPropertyChanged ), "FnfundRequestDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqMemoRelations.FnfundRequestDetailEntityUsingFrdIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of _fnfundRequestDetail and executes required logic.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnFnfundRequestDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundReqMemoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is supplied, a fresh set is created, which gives the entity a
			// new, empty state.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			this.OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnfundReqMemoRelations Relations { get { return new FnfundReqMemoRelations();	}	}

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> The prefetch path for the member FnfundReqMemoNoteType</summary>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqMemoNoteType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqMemoNoteTypeEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundReqMemoNoteType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqMemoNoteTypeEntity, 0, null, null, null, null, "FnfundReqMemoNoteType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> The prefetch path for the member FnfundRequestDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathFnfundRequestDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnfundRequestDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundRequestDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqMemoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundRequestDetailEntity, 0, null, null, null, null, "FnfundRequestDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties hashtable per field for this entity type. Esch entry in this hashtable is also a hashtable which contains per
		/// customproperty name (string) a value.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
				
		/// <summary>The custom properties hashtable per field for this entity type. Esch entry in this hashtable is also a hashtable which contains per
		/// customproperty name (string) a value.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion

		
		/// <summary> Gets / sets the value of the field FfmCreatedBy. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmCreatedBy. Mandatory. Max string length: 15.</value>
		public virtual System.String FfmCreatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqMemoFieldIndex.FfmCreatedBy, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmCreatedBy, value);}
		}

		/// <summary> Gets / sets the value of the field FfmCreatedOn. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmCreatedOn. Mandatory.</value>
		public virtual System.DateTime FfmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqMemoFieldIndex.FfmCreatedOn, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmCreatedOn, value);}
		}

		/// <summary> Gets / sets the value of the field FfmDate. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmDate. 0..1 Occurences.</value>
		public virtual System.Nullable<System.DateTime> FfmDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnfundReqMemoFieldIndex.FfmDate, false); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmDate, value);}
		}

		/// <summary> Gets / sets the value of the field FfmFrom. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmFrom. Mandatory. Max string length: 50.</value>
		public virtual System.String FfmFrom
		{
			get { return (System.String)GetValue((int)FnfundReqMemoFieldIndex.FfmFrom, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmFrom, value);}
		}

		/// <summary> Gets / sets the value of the field FfmId. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmId. PK. Max string length: 10.</value>
		public virtual System.String FfmId
		{
			get { return (System.String)GetValue((int)FnfundReqMemoFieldIndex.FfmId, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmId, value);}
		}

		/// <summary> Gets / sets the value of the field FfmMessage. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmMessage. Mandatory. Max string length: 500.</value>
		public virtual System.String FfmMessage
		{
			get { return (System.String)GetValue((int)FnfundReqMemoFieldIndex.FfmMessage, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmMessage, value);}
		}

		/// <summary> Gets / sets the value of the field FfmResolved. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmResolved. 0..1 Occurences.</value>
		public virtual System.Nullable<System.Boolean> FfmResolved
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnfundReqMemoFieldIndex.FfmResolved, false); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmResolved, value);}
		}

		/// <summary> Gets / sets the value of the field FfmTitle. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmTitle. Mandatory. Max string length: 50.</value>
		public virtual System.String FfmTitle
		{
			get { return (System.String)GetValue((int)FnfundReqMemoFieldIndex.FfmTitle, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmTitle, value);}
		}

		/// <summary> Gets / sets the value of the field FfmTo. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmTo. Mandatory. Max string length: 50.</value>
		public virtual System.String FfmTo
		{
			get { return (System.String)GetValue((int)FnfundReqMemoFieldIndex.FfmTo, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmTo, value);}
		}

		/// <summary> Gets / sets the value of the field FfmToUserId. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmToUserId. Mandatory. Max string length: 15.</value>
		public virtual System.String FfmToUserId
		{
			get { return (System.String)GetValue((int)FnfundReqMemoFieldIndex.FfmToUserId, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmToUserId, value);}
		}

		/// <summary> Gets / sets the value of the field FfmUpdatedBy. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmUpdatedBy. Mandatory. Max string length: 15.</value>
		public virtual System.String FfmUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqMemoFieldIndex.FfmUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmUpdatedBy, value);}
		}

		/// <summary> Gets / sets the value of the field FfmUpdatedOn. </summary>
		/// <remarks></remarks>
		/// <value>Value of FfmUpdatedOn. Mandatory.</value>
		public virtual System.DateTime FfmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqMemoFieldIndex.FfmUpdatedOn, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FfmUpdatedOn, value);}
		}

		/// <summary> Gets / sets the value of the field FntId. </summary>
		/// <remarks></remarks>
		/// <value>Value of FntId. Mandatory. Max string length: 10.</value>
		public virtual System.String FntId
		{
			get { return (System.String)GetValue((int)FnfundReqMemoFieldIndex.FntId, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FntId, value);}
		}

		/// <summary> Gets / sets the value of the field FrdId. </summary>
		/// <remarks></remarks>
		/// <value>Value of FrdId. Max string length: 10.</value>
		public virtual System.String FrdId
		{
			// Optional link to a fund request line. Unlike FntId, it has no mandatory marker.
			get { return (System.String)GetValue((int)FnfundReqMemoFieldIndex.FrdId, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.FrdId, value);}
		}

		/// <summary> Gets / sets the value of the field Rowguid. </summary>
		/// <remarks></remarks>
		/// <value>Value of Rowguid.</value>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnfundReqMemoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqMemoFieldIndex.Rowguid, value);}
		}
		
		/// <summary> Gets or sets related entity of type 'FnfundReqMemoNoteTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FnfundReqMemoNoteTypeEntity FnfundReqMemoNoteType
		{
			get { return _fnfundReqMemoNoteType; }
			// During deserialization the sync is set up directly, because the navigator path would
			// signal the related side, which may not be fully restored yet.
			set { if(this.IsDeserializing)
				{
					SetupSyncFnfundReqMemoNoteType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnfundReqMemos", "FnfundReqMemoNoteType", _fnfundReqMemoNoteType, true); 
				}
			}
		}
		
		/// <summary> Gets or sets related entity of type 'FnfundRequestDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FnfundRequestDetailEntity FnfundRequestDetail
		{
			get { return _fnfundRequestDetail; }
			set { if(this.IsDeserializing)
				{
					SetupSyncFnfundRequestDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnfundReqMemos", "FnfundRequestDetail", _fnfundRequestDetail, true); 
				}
			}
		}
		





		/// <summary>Returns the InheritanceHierarchyType value of this instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this instance is of a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the entity type of this instance. Will return a value of type int, which represents a value of an enum called EvraTo.DataServices.ShipSure.DAL.EntityType. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqMemoEntity;}
		}
		

		/// <summary>Overrides OnInitialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		#region Validation

		/// <summary>
		/// Raised when the validation state changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// No need for get;set; using backing field instead
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes. Setting the same value
				// again is ignored.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs the validation rules, records any field errors and updates IsValidEntity; called prior to the save action.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null/empty when it passes. Only failures are
			// recorded. A passing rule does not clear an error recorded earlier, so the result
			// depends on the errors already held per field, not only on this run.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);

					OnPropertyChanged(item.Key);
				}
			}

			// The entity is valid only when no field errors are held, whether they were recorded
			// here or through SetRelatedEntityFieldError. With no rules registered and no errors,
			// it counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Auto-auditing

		/// <summary>
		/// Added to handle non auto-auditing post-import retrospective fixing for missing audit values.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Stamps audit fields by name suffix, not by fixed field index, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered. Here these are FfmCreatedBy,
		/// FfmCreatedOn, FfmUpdatedBy and FfmUpdatedOn. The Created* fields are written only while
		/// the entity is new. The Updated* fields are written on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than
						// overwriting it with null. On a new entity that can leave the mandatory
						// CreatedBy field empty, and validation can then reject it.
						if (contextService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Uses local server time (DateTime.Now), not UTC, so stored times depend
						// on the clock and time zone of the machine that saves.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion

		/// <summary>
		/// Save hook that runs in a fixed order: audit fields are stamped first so the mandatory
		/// CreatedBy/CreatedOn/UpdatedBy/UpdatedOn values exist before validation, then validation
		/// runs, and only a valid new entity gets a generated key. Moving validation ahead of
		/// auditing would report those audit fields as missing on a new record.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the audit values already on the entity are saved as
			// they are. This lets imported records keep audit values that were set beforehand.
			if (!this.ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation aborts the save by throwing, so no key is generated and nothing
			// is written. The message lists every recorded field error, one per line.
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();

				// DataErrorInfoErrorsPerField can be null when no error was ever recorded, so it
				// is checked before it is enumerated.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}

			#region Unique Identifier Generation

			// Keys are generated only for new entities whose single primary key is a string and
			// still null. A caller-supplied FfmId, such as one given through the ffmId
			// constructor, is kept as it is. Composite or non-string keys are never filled here.
			if (IsNew)
			{
				if ((this as IEntity2).PrimaryKeyFields.Count == 1)
				{
					if ((this as IEntity2).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if ((this as IEntity2).PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyManager =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The key generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key is left null and the save
							// goes on without one.
							if (primaryKeyManager.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = primaryKeyManager.GeneratePrimaryKey(this);

								(this as IEntity2).PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}

			#endregion
		}

		/// <summary>
		/// To force validation error from within model, namely missing related entities, typically from an auto-mapper process
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error that ValidateThis does not clear. It stays until it is removed
			// elsewhere and keeps IsValidEntity false at the next save.
			SetEntityFieldError(fieldname, result, false);

			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Hides the base member name list and adds the two navigator names used by the relation
		/// switch statements.
		/// </summary>
		public new static class MemberNames
		{
			public static readonly string FnfundReqMemoNoteType = "FnfundReqMemoNoteType";
			public static readonly string FnfundRequestDetail = "FnfundRequestDetail";
		}
	}
}
