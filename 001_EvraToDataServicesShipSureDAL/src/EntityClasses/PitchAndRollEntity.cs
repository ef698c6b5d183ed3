#pragma warning disable 1591 // Explicitly disable missing XML comments warning (entities are standard / previously well documented).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsingStatements
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity of type 'PitchAndRoll'.
	/// </summary>
	[Serializable]
	public class PitchAndRollEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EntityCollection<Pos24HrWeatherEntity> _pos24HrWeathers;
		private EntityCollection<PosPort24HrWeatherEntity> _posPort24HrWeathers;
		private EntityCollection<PosseapassageEntity> _posseapassages;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private bool _isValid;
	    static PitchAndRollEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PitchAndRollEntity():base("PitchAndRollEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity</param>
		/// <remarks>Only useful in entity inheritance scenarios, when a base class is in need of a fully initialized Fields object</remarks>
		public PitchAndRollEntity(IEntityFields2 fields):base("PitchAndRollEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PitchAndRollEntity</param>
		public PitchAndRollEntity(IValidator validator):base("PitchAndRollEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="proId">PK value for PitchAndRoll which data should be fetched into this PitchAndRoll object</param>
		public PitchAndRollEntity(System.String proId):base("PitchAndRollEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; no data is loaded by this
			// constructor.
			this.ProId = proId;
		}

		/// <summary> CTor</summary>
		/// <param name="proId">PK value for PitchAndRoll which data should be fetched into this PitchAndRoll object</param>
		/// <param name="validator">The custom validator object for this PitchAndRollEntity</param>
		public PitchAndRollEntity(System.String proId, IValidator validator):base("PitchAndRollEntity")
		{
			InitClassEmpty(validator, null);
			this.ProId = proId;
		}

		/// <summary> CTor</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected PitchAndRollEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related collections are not read here, so this branch
			// must mirror the writing branch in GetObjectData exactly, using the same keys and the
			// same types.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pos24HrWeathers = (EntityCollection<Pos24HrWeatherEntity>)info.GetValue("_pos24HrWeathers", typeof(EntityCollection<Pos24HrWeatherEntity>));
				_posPort24HrWeathers = (EntityCollection<PosPort24HrWeatherEntity>)info.GetValue("_posPort24HrWeathers", typeof(EntityCollection<PosPort24HrWeatherEntity>));
				_posseapassages = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages", typeof(EntityCollection<PosseapassageEntity>));
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Pos24HrWeathers":
					this.Pos24HrWeathers.Add((Pos24HrWeatherEntity)entity);
					break;
				case "PosPort24HrWeathers":
					this.PosPort24HrWeathers.Add((PosPort24HrWeatherEntity)entity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)entity);
					break;
				default:
					// Names not handled here are passed to the base handler rather than ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations which contain the FK specified in fieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				// The case names must match the navigator names used by the prefetch path
				// properties, which index element [0] of the result; an unknown name returns an
				// empty collection and would make that indexing fail.
				case "Pos24HrWeathers":
					toReturn.Add(PitchAndRollEntity.Relations.Pos24HrWeatherEntityUsingProId);
					break;
				case "PosPort24HrWeathers":
					toReturn.Add(PitchAndRollEntity.Relations.PosPort24HrWeatherEntityUsingProId);
					break;
				case "Posseapassages":
					toReturn.Add(PitchAndRollEntity.Relations.PosseapassageEntityUsingSpaPitchRoll);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Returns true if the relation for the field specified is a 2 way relation and thus has to be reset at save</summary>
		/// <returns>true if the relation for the field specified is a 2 way relation and thus has to be reset at save</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined here, so the counter stays at zero and the answer
			// comes from the base class.
			var fieldsToCheck = 0;
			switch(propertyName)
			{
				case null:
					return ((fieldsToCheck > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityHandlers
				// __LLBLGENPRO_USER_CODE_REGION_END
				case "Pos24HrWeathers":
					this.Pos24HrWeathers.Add((Pos24HrWeatherEntity)relatedEntity);
					break;
				case "PosPort24HrWeathers":
					this.PosPort24HrWeathers.Add((PosPort24HrWeatherEntity)relatedEntity);
					break;
				case "Posseapassages":
					this.Posseapassages.Add((PosseapassageEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a single entity, it will set it to null, otherwise it will remove the entity from the collection. Will also reset the fields on the entity which are related to the property specified</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName"> The field name.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntityHandlers
				// __LLBLGENPRO_USER_CODE_REGION_END
				case "Pos24HrWeathers":
					this.PerformRelatedEntityRemoval(this.Pos24HrWeathers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosPort24HrWeathers":
					this.PerformRelatedEntityRemoval(this.PosPort24HrWeathers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posseapassages":
					this.PerformRelatedEntityRemoval(this.Posseapassages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which are depending on the current entity of this type (so which have an FK to us).</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are depending on the current entity of this type, but can't go without it (so we have an FK to them).</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all _directly_ related entity collections, so EntityCollection member variables which are persisted in the database.</summary>
		/// <returns>List with related entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Pos24HrWeathers);
			toReturn.Add(this.PosPort24HrWeathers);
			toReturn.Add(this.Posseapassages);
			return toReturn;
		}

		/// <summary> Will perform custom serialization required, called when GetObjectData is executed and the optimization strategy is not set to Fast serialization.</summary>
		/// <param name="info">The object data.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Base class will handle building of the serializationInfo object required for the entity itself.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds items and this entity is not marked
				// for deletion; otherwise null is stored, so an empty collection comes back null
				// and is recreated on first access.
				info.AddValue("_pos24HrWeathers", ((_pos24HrWeathers!=null) && (_pos24HrWeathers.Count>0) && !MarkedForDeletion) ? _pos24HrWeathers : null);
				info.AddValue("_posPort24HrWeathers", ((_posPort24HrWeathers!=null) && (_posPort24HrWeathers.Count>0) && !MarkedForDeletion) ? _posPort24HrWeathers : null);
				info.AddValue("_posseapassages", ((_posseapassages!=null) && (_posseapassages.Count>0) && !MarkedForDeletion) ? _posseapassages : null);
				
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods	
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Gets all relations of the PitchAndRollEntity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PitchAndRollRelations().GetAllRelations();
		}
		
		/// <summary>Gets the relationship filter for the navigator identified by the passed in name</summary>
		/// <returns>A relation predicate bucket object consisting of the predicates to execute on the relationship corresponding to the navigator</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPos24HrWeathers()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// When ProId is null the filter compares against null, so no stored rows are expected
			// to match.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(Pos24HrWeatherFields.ProId, null, ComparisonOperator.Equal, this.ProId));
			return toReturn;
		}

		/// <summary>Gets the relationship filter for the navigator identified by the passed in name</summary>
		/// <returns>A relation predicate bucket object consisting of the predicates to execute on the relationship corresponding to the navigator</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosPort24HrWeathers()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PosPort24HrWeatherFields.ProId, null, ComparisonOperator.Equal, this.ProId));
			return toReturn;
		}

		/// <summary>Gets the relationship filter for the navigator identified by the passed in name</summary>
		/// <returns>A relation predicate bucket object consisting of the predicates to execute on the relationship corresponding to the navigator</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosseapassages()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Passages link through SpaPitchRoll rather than a ProId column, and are matched
			// against this entity's ProId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PosseapassageFields.SpaPitchRoll, null, ComparisonOperator.Equal, this.ProId));
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of PitchAndRollEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PitchAndRollEntityFactory));
		}
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._pos24HrWeathers);
			collectionsQueue.Enqueue(this._posPort24HrWeathers);
			collectionsQueue.Enqueue(this._posseapassages);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: Pos24HrWeathers, then PosPort24HrWeathers, then
			// Posseapassages, each after the base class entries.
			_pos24HrWeathers = (EntityCollection<Pos24HrWeatherEntity>)collectionsQueue.Dequeue();
			_posPort24HrWeathers = (EntityCollection<PosPort24HrWeatherEntity>)collectionsQueue.Dequeue();
			_posseapassages = (EntityCollection<PosseapassageEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has member entity collections with items.</summary>
		/// <returns>true if populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// This checks only that a collection exists, not that it holds items; a collection
			// created on first access and left empty still counts.
			toReturn |= (this._pos24HrWeathers != null);
			toReturn |= (this._posPort24HrWeathers != null);
			toReturn |= (this._posseapassages != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Used by FetchUsingUCDirect</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each boolean taken from requiredQueue decides whether that collection is created or
			// left null. Three flags are consumed in the same fixed order, so requiredQueue must
			// hold at least three flags after the base class has taken its own.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<Pos24HrWeatherEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Pos24HrWeatherEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosPort24HrWeatherEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosPort24HrWeatherEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))) : null);
		}

		/// <summary>Gets an array of all related data objects, stored by name</summary>
		/// <returns>name-value pairs of all related data objects related to this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Pos24HrWeathers", _pos24HrWeathers);
			toReturn.Add("PosPort24HrWeathers", _posPort24HrWeathers);
			toReturn.Add("Posseapassages", _posseapassages);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreInitClassMembers
				PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END


			OnInitClassMembersComplete();
		}
		

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Builds one empty per-field table for each of the five mapped fields. This runs once,
			// from the static constructor, and the tables are shared by all instances.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PitchAndRollEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given, for inheritance scenarios; otherwise a fresh set
			// is created. Fields must be assigned before InitClassMembers runs.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateClassMethods
		// __LLBLGENPRO_USER_CODE_REGION_END		
		// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		  /// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Gets the PrefetchPathElement2 object which contains all information into an object hierarchy so that the related entity requested is prefetched. </summary>
		/// <returns>PrefetchPathElement2 ready to be used in prefetch path specification.</returns>
		public static IPrefetchPathElement2 PrefetchPathPos24HrWeathers { get { return new PrefetchPathElement2(new EntityCollection<Pos24HrWeatherEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Pos24HrWeatherEntityFactory))), (IEntityRelation)GetRelationsForField("Pos24HrWeathers")[0], (int)ShipSure.DAL.EntityType.PitchAndRollEntity, (int)ShipSure.DAL.EntityType.Pos24HrWeatherEntity, 0, null, null, null, null, "Pos24HrWeathers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary> Gets the PrefetchPathElement2 object which contains all information into an object hierarchy so that the related entity requested is prefetched. </summary>
		/// <returns>PrefetchPathElement2 ready to be used in prefetch path specification.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosPort24HrWeathers { get { return new PrefetchPathElement2(new EntityCollection<PosPort24HrWeatherEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosPort24HrWeatherEntityFactory))), (IEntityRelation)GetRelationsForField("PosPort24HrWeathers")[0], (int)ShipSure.DAL.EntityType.PitchAndRollEntity, (int)ShipSure.DAL.EntityType.PosPort24HrWeatherEntity, 0, null, null, null, null, "PosPort24HrWeathers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary> Gets the PrefetchPathElement2 object which contains all information into an object hierarchy so that the related entity requested is prefetched. </summary>
		/// <returns>PrefetchPathElement2 ready to be used in prefetch path specification.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosseapassages { get { return new PrefetchPathElement2(new EntityCollection<PosseapassageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosseapassageEntityFactory))), (IEntityRelation)GetRelationsForField("Posseapassages")[0], (int)ShipSure.DAL.EntityType.PitchAndRollEntity, (int)ShipSure.DAL.EntityType.PosseapassageEntity, 0, null, null, null, null, "Posseapassages", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the custom properties hashtable for this instance, of its type. Available so that inherited classes can override it and still function.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field for this instance (so of its type) Available so that inherited classes can override it and still function.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ProId property of the Entity PitchAndRoll<br/><br/></summary>
		/// <remarks>Mapped on view field: "PitchAndRoll.ProId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30<br/></remarks>		
		public virtual System.String ProId
		{
			get { return (System.String)GetValue((int)PitchAndRollFieldIndex.ProId, true); }
			set  { SetValue((int)PitchAndRollFieldIndex.ProId, value); }		
		}

		/// <summary> The ProName property of the Entity PitchAndRoll<br/><br/></summary>
		/// <remarks>Mapped on view field: "PitchAndRoll.ProName"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1<br/></remarks>		
		public virtual System.String ProName
		{
			get { return (System.String)GetValue((int)PitchAndRollFieldIndex.ProName, true); }
			set  { SetValue((int)PitchAndRollFieldIndex.ProName, value); }		
		}

		/// <summary> The ProUpdatedBy property of the Entity PitchAndRoll<br/><br/></summary>
		/// <remarks>Mapped on view field: "PitchAndRoll.ProUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30<br/></remarks>		
		public virtual System.String ProUpdatedBy
		{
			get { return (System.String)GetValue((int)PitchAndRollFieldIndex.ProUpdatedBy, true); }
			set  { SetValue((int)PitchAndRollFieldIndex.ProUpdatedBy, value); }		
		}

		/// <summary> The ProUpdatedOn property of the Entity PitchAndRoll<br/><br/></summary>
		/// <remarks>Mapped on view field: "PitchAndRoll.ProUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/></remarks>		
		public virtual System.DateTime ProUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PitchAndRollFieldIndex.ProUpdatedOn, true); }
			set  { SetValue((int)PitchAndRollFieldIndex.ProUpdatedOn, value); }		
		}

		/// <summary> The Rowguid property of the Entity PitchAndRoll<br/><br/></summary>
		/// <remarks>Mapped on view field: "PitchAndRoll.rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/></remarks>		
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PitchAndRollFieldIndex.Rowguid, true); }
			set  { SetValue((int)PitchAndRollFieldIndex.Rowguid, value); }		
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'Pos24HrWeatherEntity', created on first use.<br/></summary>
		[TypeContainedAttribute(typeof(Pos24HrWeatherEntity))]
		public virtual EntityCollection<Pos24HrWeatherEntity> Pos24HrWeathers
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<Pos24HrWeatherEntity, Pos24HrWeatherEntityFactory>("PitchAndRoll", true, false, ref _pos24HrWeathers); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosPort24HrWeatherEntity', created on first use.<br/></summary>
		[TypeContainedAttribute(typeof(PosPort24HrWeatherEntity))]
		public virtual EntityCollection<PosPort24HrWeatherEntity> PosPort24HrWeathers
		{
			get { return GetOrCreateEntityCollection<PosPort24HrWeatherEntity, PosPort24HrWeatherEntityFactory>("PitchAndRoll", true, false, ref _posPort24HrWeathers); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'PosseapassageEntity', created on first use.<br/></summary>
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual EntityCollection<PosseapassageEntity> Posseapassages
		{
			get { return GetOrCreateEntityCollection<PosseapassageEntity, PosseapassageEntityFactory>("PitchAndRoll", true, false, ref _posseapassages); }
		}

		///<summary>Returns true if the current entity is part of a inheritance hierarchy and is a subtype.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		///<summary>Returns true if the current entity instance is a subtype in a typed entity inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PitchAndRollRelations Relations { get { return new PitchAndRollRelations(); } }

		///<summary>Returns the value object of the type specified by the enum value passed in. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return ((int)ShipSure.DAL.EntityType.PitchAndRollEntity); } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>EventHandler raised when IsValidEntity changes.</summary>
		public event EventHandler ValidationChanged;
		/// <summary>Gets or sets the state of the entity.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The early return suppresses repeated ValidationChanged events for an unchanged
				// state.
				if (_isValid == value)
				{
					return;
				}
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>Perform entity data validation and gathers metadata when exceptions occur.</summary>
		/// <returns>True, when the entity was valid; otherwise false</returns>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them, so an error set by an earlier run stays
			// in DataErrorInfoErrorsPerField until cleared elsewhere. The rule dictionary starts
			// empty and nothing here adds to it, so with no rules the result depends only on
			// errors already recorded.
			foreach (var rule in _validationRules)
			{
				var errorMessage = rule.Value();
				if (string.IsNullOrEmpty(errorMessage))
				{
					continue;
				}
				SetEntityFieldError(rule.Key, errorMessage, false);
				OnPropertyChanged(rule.Key);
			}

			// The entity counts as valid when the per-field error table is null or empty. Setting
			// IsValidEntity raises ValidationChanged only when the value actually changes.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		/// <summary>
		/// Stamps audit fields matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is caught. On this entity only ProUpdatedBy and ProUpdatedOn
		/// match. Created stamps are written only while the entity is new, while Updated stamps are
		/// written on every save. Times come from DateTime.Now, which is local time and not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on each save, so a
			// registration for IContextUserService must exist before any save or this line throws.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if (fieldname.EndsWith(@"CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its prior value
						// rather than being set to null.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith(@"CreatedOn"))
					{
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith(@"UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith(@"UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>Determines whether auditing attributes in this instance should be set on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called by the OnBeforeSave.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, any caller-supplied ProUpdatedBy and ProUpdatedOn
			// values are saved unchanged.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamps are written, so rules see the stamped
			// ProUpdatedBy and ProUpdatedOn values. Any error recorded on a field, including one
			// set earlier through SetRelatedEntityFieldError, makes the save throw.
			if (!ValidateThis())
			{
				var errorsValidating = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorInfo in DataErrorInfoErrorsPerField)
					{
						errorsValidating.Append(Environment.NewLine);
						errorsValidating.Append(errorInfo.Value);
					}
				}
				// The message lists one error per line. For two field errors it reads the fixed
				// sentence, a new line, and then each error on its own line.
				throw new ORMEntityValidationException(
					string.Concat("An attempt to save invalid data was identified. Please review the following errors - ",
								  Environment.NewLine, errorsValidating.ToString()), this);
			}

			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null; composite, numeric or already-set keys are left as
			// they are. This runs after validation, so a missing ProId cannot itself be reported
			// as a validation error by the rules here.
			if (this.IsNew && PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides per entity whether its identifier follows the
						// standard scheme; when it says no, the key stays null and the insert goes
						// ahead with no key value.
						if (keyGenerator.IsEvraToStandardIdentifier(this))
						{
							var newIdentifier = keyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newIdentifier;
						}
					}
				}
			}
		}
		/// <summary>Sets the given validation result to a field of the related entity.</summary>
		/// <param name="fieldname">name of the field as in the model</param>
		/// <param name="result">the validation message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the Descriptions of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Pos24HrWeathers</summary>
			public static readonly string Pos24HrWeathers = "Pos24HrWeathers";
			/// <summary>Member name PosPort24HrWeathers</summary>
			public static readonly string PosPort24HrWeathers = "PosPort24HrWeathers";
			/// <summary>Member name Posseapassages</summary>
			public static readonly string Posseapassages = "Posseapassages";
		}			
	}
}
#pragma warning restore
