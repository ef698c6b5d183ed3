using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewOilMajorRequirement', mapped onto the table 'crew_oil_major_requirements'.</summary>
	[Serializable]
	public class CrewOilMajorRequirementEntity : CommonEntityBase

	{
        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private EntityCollection<CrewOilMajorMinimumRequirementEntity>	_crewOilMajorMinimumRequirements;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid;
		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrewOilMajorRequirementEntity()
		{
			// This runs once per type, before any instance exists, so the static tables are ready
			// for the first entity.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public CrewOilMajorRequirementEntity():base("CrewOilMajorRequirementEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization purposes</remarks>
		public CrewOilMajorRequirementEntity(IEntityFields2 fields):base("CrewOilMajorRequirementEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewOilMajorRequirementEntity</param>
		public CrewOilMajorRequirementEntity(IValidator validator):base("CrewOilMajorRequirementEntity")
		{
			InitClassEmpty(validator, null);
		}

				
		/// <summary>Fixed FK lookup constructor. Will construct a new, empty entity with the passed in PK as value for the PK field</summary>
		/// <param name="omrId">PK value for CrewOilMajorRequirement which data should be fetched into this CrewOilMajorRequirement object</param>
		public CrewOilMajorRequirementEntity(System.String omrId):this(omrId, null)
		{
		}
		/// <summary>Fixed FK lookup constructor. Will construct a new, empty entity with the passed in PK as value for the PK field</summary>
		/// <param name="omrId">PK value for CrewOilMajorRequirement which data should be fetched into this CrewOilMajorRequirement object</param>
		/// <param name="validator">The custom validator object for this CrewOilMajorRequirementEntity</param>
		public CrewOilMajorRequirementEntity(System.String omrId, IValidator validator):base("CrewOilMajorRequirementEntity")
		{
			InitClassEmpty(validator, null);
			// The key is set after initialization and is kept on save, because the key generator
			// runs only when the key is still null.
			this.OmrId = omrId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)] // hide it so it won't popup in intellisense
		protected CrewOilMajorRequirementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The name "_crewOilMajorMinimumRequirements" must match the key written in
				// GetObjectData.
				this._crewOilMajorMinimumRequirements = (EntityCollection<CrewOilMajorMinimumRequirementEntity>)info.GetValue("_crewOilMajorMinimumRequirements", typeof(EntityCollection<CrewOilMajorMinimumRequirementEntity>));

				
				// Fixup runs only after the member collection is restored, so the base class sees
				// the related children.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks> Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// The property names in these switches must match the prefetch path name and the
				// GetRelatedData key. If they differ, related children are dropped without notice.
				case "CrewOilMajorMinimumRequirements":
					this.CrewOilMajorMinimumRequirements.Add((CrewOilMajorMinimumRequirementEntity)entity);
					break;
				// Names not handled here go to the partial hook instead of being ignored.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the navigator property with the fieldname specified, matching the type specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the navigator property with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewOilMajorMinimumRequirements":
					toReturn.Add(Relations.CrewOilMajorMinimumRequirementEntityUsingOmrId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks whether the navigator property specified takes part in a one-way relation.</summary>
		/// <param name="propertyName">The name of the navigator property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewOilMajorMinimumRequirements":
					this.CrewOilMajorMinimumRequirements.Add((CrewOilMajorMinimumRequirementEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property in the fieldName specified. </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">TRUE if the unset has to signal to the related Entity_N props (many-to-one), otherwise FALSE</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewOilMajorMinimumRequirements":
					base.PerformRelatedEntityRemoval(CrewOilMajorMinimumRequirements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity. Only entities that are directly referenced are returned</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no many-to-one relations, so nothing it depends on needs to be saved
			// first.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities who are referencing this entity. Only entities that directly have a reference to this entity are returned</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Children are reached through the member collection, not through this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The collection property is read here, so this creates it when it is missing.
			toReturn.Add(this.CrewOilMajorMinimumRequirements);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast optimization the base class serializes the graph itself. This check must
			// match the one in the deserialization constructor, or the
			// "_crewOilMajorMinimumRequirements" value would be missing on read.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The child collection is written only when it holds items and this entity is not
				// marked for deletion. In every other case null is stored, and the property
				// recreates an empty collection on first access.
				info.AddValue("_crewOilMajorMinimumRequirements", ((_crewOilMajorMinimumRequirements!=null) && (_crewOilMajorMinimumRequirements.Count>0) && !this.MarkedForDeletion)?_crewOilMajorMinimumRequirements:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewOilMajorRequirementEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewOilMajorRequirementRelations().GetAllRelations();
		}

		/// <summary>Creates and returns the filter (predicateexpression in an IRelationPredicateBucket) to fetch the set of related entities of type CrewOilMajorMinimumRequirement using the relations specified in this entity. The filter is a multi-part filter in the form of an IRelationPredicateBucket, which contains the predicateexpression and a set of related entities to walk</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOilMajorMinimumRequirements()
		{
			
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter matches children on this entity's current OmrId. If OmrId is null, the
			// predicate compares with null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOilMajorMinimumRequirementFields.OmrId, null, ComparisonOperator.Equal, this.OmrId));

			return toReturn;
		}


		/// <summary>
		/// Gets the factory to use for this type
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewOilMajorRequirementEntityFactory));
		}

		#region Custom Property Hashtable Setup
		/// <summary> Adds the member entity collections queue, needed for recursive save</summary>
		/// <param name="collectionsQueue">Queue to add the members to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The null field is enqueued as-is when the collection was never created, which keeps
			// the positions aligned for the matching dequeue.
			collectionsQueue.Enqueue(this._crewOilMajorMinimumRequirements);
		}

		/// <summary>Gets the member entity collections queue, needed for recursive fetch</summary>
		/// <param name="collectionsQueue">Queue with the collections to get the members from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must mirror AddToMemberEntityCollectionsQueue: the base members
			// first, then this collection.
			this._crewOilMajorMinimumRequirements = (EntityCollection<CrewOilMajorMinimumRequirementEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the contained member entity collections have any populated member entity collections</summary>
		/// <returns>Returns true if this entity or any of its child entities has any populated member collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			// A collection that exists counts as populated even when it is empty, because only
			// null is checked here.
			toReturn |= this._crewOilMajorMinimumRequirements != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Builds the queue of member entity collections, needed for full recursive collection clear</summary>
		/// <param name="collectionsQueue">Queue with the collections</param>
		/// <param name="requiredQueue">Queue with the save requirement bits</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One save-requirement bit is consumed for this collection. When it is false, null is
			// enqueued, so the queue keeps one slot per collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewOilMajorMinimumRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOilMajorMinimumRequirementEntityFactory)) ) : null);
		}

		/// <summary>Gets a dictionary of related data (via field name - object) which is related to this entity, and returns this dictionary. This dictionary can be processed by Take* methods on related entities of this entity</summary>
		/// <returns>A dictionary with key: related entity property name/value: related entity object to be taken by the relevant property for it in a Take() call</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The raw field is stored, so the value may be null when the collection was never
			// touched.
			toReturn.Add("CrewOilMajorMinimumRequirements", this._crewOilMajorMinimumRequirements);
			return toReturn;
		}

		/// <summary>
		/// Performs the dependency injection on this instance of the entity, after initialization and invokes OnInitClassMembersComplete().
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the hashtables for the entity type and type converters.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty custom-property table, so lookups by any of these field
			// names always find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrAllTanker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrIsReqdForMinRequirement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrIsVms", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrOperator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrRankMinimum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrmOmtemplates", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewOilMajorRequirementEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The supplied fields are used on deserialization. Otherwise a fresh set is created,
			// so the entity starts out new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;


			// Dependency injection runs after Fields and Validator are set, so injected members
			// can rely on them.
			InitClassMembers();
			
			OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewOilMajorRequirementRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new CrewOilMajorRequirementRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewOilMajorMinimumRequirement' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewOilMajorMinimumRequirements
		{
			// The relation is taken from index 0, so GetRelationsForField must keep returning
			// exactly this single relation for "CrewOilMajorMinimumRequirements".
			get	{ return new PrefetchPathElement2( new EntityCollection<CrewOilMajorMinimumRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOilMajorMinimumRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOilMajorMinimumRequirements")[0], (int)EntityType.CrewOilMajorRequirementEntity, (int)EntityType.CrewOilMajorMinimumRequirementEntity, 0, null, null, null, null, "CrewOilMajorMinimumRequirements", RelationType.OneToMany); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CcaId property of the Entity CrewOilMajorRequirement</summary>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)CrewOilMajorRequirementFieldIndex.CcaId, true); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.CcaId, value); }
		}

		/// <summary>The DepId property of the Entity CrewOilMajorRequirement</summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)CrewOilMajorRequirementFieldIndex.DepId, true); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.DepId, value); }
		}

		/// <summary>The OmrAllTanker property of the Entity CrewOilMajorRequirement</summary>
		public virtual Nullable<System.Decimal> OmrAllTanker
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrAllTanker, false); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrAllTanker, value); }
		}

		/// <summary>The OmrCancelled property of the Entity CrewOilMajorRequirement</summary>
		public virtual Nullable<System.Boolean> OmrCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrCancelled, false); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrCancelled, value); }
		}

		/// <summary>The OmrCreatedBy property of the Entity CrewOilMajorRequirement</summary>
		public virtual System.String OmrCreatedBy
		{
			get { return (System.String)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrCreatedBy, true); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrCreatedBy, value); }
		}

		/// <summary>The OmrCreatedOn property of the Entity CrewOilMajorRequirement</summary>
		public virtual System.DateTime OmrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrCreatedOn, true); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrCreatedOn, value); }
		}

		/// <summary>The OmrId property of the Entity CrewOilMajorRequirement</summary>
		public virtual System.String OmrId
		{
			get { return (System.String)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrId, true); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrId, value); }
		}

		/// <summary>The OmrIsReqdForMinRequirement property of the Entity CrewOilMajorRequirement</summary>
		public virtual Nullable<System.Boolean> OmrIsReqdForMinRequirement
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrIsReqdForMinRequirement, false); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrIsReqdForMinRequirement, value); }
		}

		/// <summary>The OmrIsVms property of the Entity CrewOilMajorRequirement</summary>
		public virtual Nullable<System.Boolean> OmrIsVms
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrIsVms, false); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrIsVms, value); }
		}

		/// <summary>The OmrName property of the Entity CrewOilMajorRequirement</summary>
		public virtual System.String OmrName
		{
			get { return (System.String)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrName, true); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrName, value); }
		}

		/// <summary>The OmrNotes property of the Entity CrewOilMajorRequirement</summary>
		public virtual System.String OmrNotes
		{
			get { return (System.String)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrNotes, true); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrNotes, value); }
		}

		/// <summary>The OmrOperator property of the Entity CrewOilMajorRequirement</summary>
		public virtual Nullable<System.Decimal> OmrOperator
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrOperator, false); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrOperator, value); }
		}

		/// <summary>The OmrRank property of the Entity CrewOilMajorRequirement</summary>
		public virtual Nullable<System.Decimal> OmrRank
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrRank, false); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrRank, value); }
		}

		/// <summary>The OmrRankMinimum property of the Entity CrewOilMajorRequirement</summary>
		public virtual Nullable<System.Decimal> OmrRankMinimum
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrRankMinimum, false); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrRankMinimum, value); }
		}

		/// <summary>The OmrType property of the Entity CrewOilMajorRequirement</summary>
		public virtual Nullable<System.Decimal> OmrType
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrType, false); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrType, value); }
		}

		/// <summary>The OmrUpdatedBy property of the Entity CrewOilMajorRequirement</summary>
		public virtual System.String OmrUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrUpdatedBy, true); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrUpdatedBy, value); }
		}

		/// <summary>The OmrUpdatedOn property of the Entity CrewOilMajorRequirement</summary>
		public virtual System.DateTime OmrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewOilMajorRequirementFieldIndex.OmrUpdatedOn, true); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OmrUpdatedOn, value); }
		}

		/// <summary>The OrmOmtemplates property of the Entity CrewOilMajorRequirement</summary>
		public virtual Nullable<System.Int32> OrmOmtemplates
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewOilMajorRequirementFieldIndex.OrmOmtemplates, false); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.OrmOmtemplates, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewOilMajorRequirement</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewOilMajorRequirementFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewOilMajorRequirementFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewOilMajorMinimumRequirementEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CrewOilMajorMinimumRequirementEntity))]
		public virtual EntityCollection<CrewOilMajorMinimumRequirementEntity> CrewOilMajorMinimumRequirements
		{
			// Reading this property creates the collection on first access, so after that
			// HasPopulatedMemberEntityCollections reports true.
			get { return GetOrCreateEntityCollection<CrewOilMajorMinimumRequirementEntity, CrewOilMajorMinimumRequirementEntityFactory>("CrewOilMajorRequirement", true, false, ref _crewOilMajorMinimumRequirements);	}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.CrewOilMajorRequirementEntity; }
		}

		#endregion
		
		#region Custom Event Subscription methods

		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			 set 
			{
				// ValidationChanged is raised only when the value actually changes. Setting the
				// same value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is copied and tested in two steps here. A subscriber removed
					// between the test and the call could leave ValidationChanged null.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

        /// <summary>
        /// With no rules registered, the result depends only on errors already recorded on the
        /// entity. No rule is added anywhere in this class.
        /// </summary>
        public bool ValidateThis()
        {
            //perform validation get error message
            foreach (var item in _validationRules)
            {
                // Each rule returns an error message for its field key. A null or empty message
                // means the field passed, but it does not clear an error recorded earlier for that
                // field.
                var message = item.Value();
                if (!String.IsNullOrEmpty(message))
                {
                    SetEntityFieldError(item.Key, message, false);
                    OnPropertyChanged(item.Key);
                }
            }
            // Validity is judged from every error the entity holds, not only those raised by these
            // rules. An error set earlier through SetRelatedEntityFieldError, or by other field
            // validation, also makes the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

        #region Enum definitions

        /// <summary>
        /// Member name definitions for properties collections of 
        /// CrewOilMajorRequirementEntity
        /// </summary>
        public static class MemberNames
        {          
	        /// <summary>Member name CrewOilMajorMinimumRequirements</summary>
	        public static readonly string CrewOilMajorMinimumRequirements = "CrewOilMajorMinimumRequirements";
        }
        #endregion
        
        #region Methods to support Auto Auditing
        private void SetAuditFields()
        {


			// The service locator must be configured before the first save, because GetInstance is
			// called here on every audited save.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>(); ;

            // Audit fields are matched by name suffix, so every field ending in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. Here these are OmrCreatedBy,
            // OmrCreatedOn, OmrUpdatedBy and OmrUpdatedOn.
            foreach (var field in Fields.GetFieldNames())
            {
                // Creation fields are written only while the entity is new, so later saves keep
                // the original creator and creation time. Update fields are written on every save,
                // including the first.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
						// When the current user has no UserId, the who-fields keep whatever value
						// they already had. The timestamps are still set.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Each field reads the clock
                        // separately, so CreatedOn and UpdatedOn on a new record can differ by a
                        // few ticks.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
            
        }

        // add a property to allow by passin the auto audit fields 
        public bool ByPassAutoAuditing { get; set; }
        #endregion

        protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller supplies the audit values itself. Validation
			// and key generation still run.
			if (ByPassAutoAuditing == false)
                SetAuditFields();

			// Validation runs after the audit stamp, so rules see the stamped CreatedBy, UpdatedBy
			// and timestamp values. Any rule error aborts the save by throwing, and the key
			// generation below never runs for invalid data.
			if (!ValidateThis())
			{
                var sb = new StringBuilder();
                // Every recorded error message is listed, each on its own line, including errors
                // that no rule in this class produced.
                if (this.DataErrorInfoErrorsPerField != null)
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                // The thrown exception carries this entity, so the caller can inspect its
                // per-field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

			// A key is generated only for a new entity whose primary key is a single string field
			// that is still null. Composite, non-string or caller-set keys are left alone, so a
			// key passed to the OmrId constructor is kept.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
				{
					// Key generation runs only after validation has passed, so a save rejected by
					// the rules does not use up a generated identifier.
					var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides per entity whether the standard identifier applies.
					// When it declines, the key stays null and the save goes ahead with it.
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}			
		}

		/// <summary>
		/// A field error set here is not cleared by ValidateThis, and it makes the next save fail
		/// until it is removed.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The third argument, false, matches the call in ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);

			// The property-changed event is raised so that bound views refresh and show the new
			// error.
			OnPropertyChanged(fieldname);
		}
	}
}
