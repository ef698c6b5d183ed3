using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmHseType'.<br/><br/></summary>
	[Serializable]
	public class PpmHseTypeEntity : CommonEntityBase
	{
		private EntityCollection<DefectReportWorkOrderHseassessmentEntity> _defectReportWorkOrderHseassessments;
		private EntityCollection<DefectReportWorkOrderHseassessmentEntity> _defectReportWorkOrderHseassessments1;
		private EntityCollection<PpmHseVesTaskRiskEntity> _ppmHseVesTaskRisksImpact;
		private EntityCollection<PpmHseVesTaskRiskEntity> _ppmHseVesTaskRisksLikelehood;
		/// <summary>
		/// These are static and shared by all instances. They are filled once by the static
		/// constructor and never changed here.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		/// <summary>Initializes the <see cref="PpmHseTypeEntity"/> class.</summary>
		static PpmHseTypeEntity()
		{
			// This runs before any instance exists, so CustomProperties and FieldsCustomProperties
			// are never null when read.
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="PpmHseTypeEntity"/> class.</summary>
		public PpmHseTypeEntity():base("PpmHseTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> Initializes a new instance of the <see cref="PpmHseTypeEntity"/> class. Uses the field list provided</summary>
		/// <param name="fields">Fields object to use for initialization.</param>
		public PpmHseTypeEntity(IEntityFields2 fields):base("PpmHseTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="PpmHseTypeEntity"/> class. Uses the validator provided</summary>
		/// <param name="validator">Validator object to use for initialization.</param>
		public PpmHseTypeEntity(IValidator validator):base("PpmHseTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="PpmHseTypeEntity"/> class.</summary>
		/// <param name="hseId">PK value for PpmHseType which data should be fetched into this PpmHseType object</param>
		public PpmHseTypeEntity(System.String hseId):base("PpmHseTypeEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key on a new, empty entity. Nothing is fetched here.
			this.HseId = hseId;
		}

		/// <summary> Initializes a new instance of the <see cref="PpmHseTypeEntity"/> class. Uses the validator provided</summary>
		/// <param name="hseId">PK value for PpmHseType which data should be fetched into this PpmHseType object</param>
		/// <param name="validator">Validator object to use for initialization.</param>
		public PpmHseTypeEntity(System.String hseId, IValidator validator):base("PpmHseTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.HseId = hseId;
		}

		/// <summary> Protected constructor for deserialization purposes</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmHseTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This mirrors GetObjectData. The names read here must match the names written there,
			// and in Fast mode the fields are left for the queue methods to restore.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectReportWorkOrderHseassessments = (EntityCollection<DefectReportWorkOrderHseassessmentEntity>)info.GetValue("_defectReportWorkOrderHseassessments", typeof(EntityCollection<DefectReportWorkOrderHseassessmentEntity>));
				_defectReportWorkOrderHseassessments1 = (EntityCollection<DefectReportWorkOrderHseassessmentEntity>)info.GetValue("_defectReportWorkOrderHseassessments1", typeof(EntityCollection<DefectReportWorkOrderHseassessmentEntity>));
				_ppmHseVesTaskRisksImpact = (EntityCollection<PpmHseVesTaskRiskEntity>)info.GetValue("_ppmHseVesTaskRisksImpact", typeof(EntityCollection<PpmHseVesTaskRiskEntity>));
				_ppmHseVesTaskRisksLikelehood = (EntityCollection<PpmHseVesTaskRiskEntity>)info.GetValue("_ppmHseVesTaskRisksLikelehood", typeof(EntityCollection<PpmHseVesTaskRiskEntity>));
				
				// This runs only after all four collections are read back, so the base class can
				// repair the links between fields and related entities that were deserialized.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// The property names here must match GetRelationsForField, MemberNames and
				// GetRelatedData. Unknown names go to OnSetRelatedEntityProperty, while
				// SetRelatedEntity silently ignores them.
				case "DefectReportWorkOrderHseassessments":
					this.DefectReportWorkOrderHseassessments.Add((DefectReportWorkOrderHseassessmentEntity)entity);
					break;
				case "DefectReportWorkOrderHseassessments1":
					this.DefectReportWorkOrderHseassessments1.Add((DefectReportWorkOrderHseassessmentEntity)entity);
					break;
				case "PpmHseVesTaskRisksImpact":
					this.PpmHseVesTaskRisksImpact.Add((PpmHseVesTaskRiskEntity)entity);
					break;
				case "PpmHseVesTaskRisksLikelehood":
					this.PpmHseVesTaskRisksLikelehood.Add((PpmHseVesTaskRiskEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations this entity has with the passed in field name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmHseTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations this entity has with the passed in field name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Both assessment collections hold the same entity type and differ only by foreign
				// key. The plain name follows DhrImpact and the "1" name follows DhrLikelihood.
				case "DefectReportWorkOrderHseassessments":
					toReturn.Add(Relations.DefectReportWorkOrderHseassessmentEntityUsingDhrImpact);
					break;
				case "DefectReportWorkOrderHseassessments1":
					toReturn.Add(Relations.DefectReportWorkOrderHseassessmentEntityUsingDhrLikelihood);
					break;
				case "PpmHseVesTaskRisksImpact":
					toReturn.Add(Relations.PpmHseVesTaskRiskEntityUsingHsvImpact);
					break;
				case "PpmHseVesTaskRisksLikelehood":
					toReturn.Add(Relations.PpmHseVesTaskRiskEntityUsingHsvLikelehood);
					break;
				// An unknown name yields an empty collection. The prefetch path properties index
				// [0] into this result, so they depend on each name returning exactly one
				// relation.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>CheckOneWayRelations determines based on the field supplied whether the relation is a one way (to one entity only) relation. If so, it returns true.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if it's a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No property is listed above, so the count stays 0 and the answer always comes from
			// the base class.
			return (numberOfOneWayRelations > 1) ? false : base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectReportWorkOrderHseassessments":
					this.DefectReportWorkOrderHseassessments.Add((DefectReportWorkOrderHseassessmentEntity)relatedEntity);
					break;
				case "DefectReportWorkOrderHseassessments1":
					this.DefectReportWorkOrderHseassessments1.Add((DefectReportWorkOrderHseassessmentEntity)relatedEntity);
					break;
				case "PpmHseVesTaskRisksImpact":
					this.PpmHseVesTaskRisksImpact.Add((PpmHseVesTaskRiskEntity)relatedEntity);
					break;
				case "PpmHseVesTaskRisksLikelehood":
					this.PpmHseVesTaskRisksLikelehood.Add((PpmHseVesTaskRiskEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectReportWorkOrderHseassessments":
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrderHseassessments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectReportWorkOrderHseassessments1":
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrderHseassessments1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmHseVesTaskRisksImpact":
					base.PerformRelatedEntityRemoval(this.PpmHseVesTaskRisksImpact, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmHseVesTaskRisksLikelehood":
					base.PerformRelatedEntityRemoval(this.PpmHseVesTaskRisksLikelehood, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on using referential integrity, in other words, this entity uses fields of those entities</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this type references no other entity. Everything related hangs off it
			// through the four 1:n collections returned by GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities depending on this entity using referential integrity, in other words, this entity is used by those entities</summary>
		/// <returns>List with entities depending on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Also empty. The rows that point at this type are reached through the member
			// collections, not through this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all EntityCollections this Entity instance has, which aren't in a relation of IsDependentRelatedTo or IsSubTypeOf</summary>
		/// <returns>Filled list with EntityCollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add((IEntityCollection2)this.DefectReportWorkOrderHseassessments);
			toReturn.Add((IEntityCollection2)this.DefectReportWorkOrderHseassessments1);
			toReturn.Add((IEntityCollection2)this.PpmHseVesTaskRisksImpact);
			toReturn.Add((IEntityCollection2)this.PpmHseVesTaskRisksLikelehood);
			return toReturn;
		}

		/// <summary> Serializes the member collections of this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast serialization optimization nothing is written here. The collections travel
			// through the member-collection queue methods below instead, so both paths have to be
			// kept in step when a relation is added.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// In non-Fast mode a collection is written as null when it is null, empty, or this
				// entity is marked for deletion. After deserializing, the field is then null and
				// the property getter creates a fresh empty collection on first access.
				info.AddValue("_defectReportWorkOrderHseassessments", ((_defectReportWorkOrderHseassessments!=null) && (_defectReportWorkOrderHseassessments.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrderHseassessments:null);
				info.AddValue("_defectReportWorkOrderHseassessments1", ((_defectReportWorkOrderHseassessments1!=null) && (_defectReportWorkOrderHseassessments1.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrderHseassessments1:null);
				info.AddValue("_ppmHseVesTaskRisksImpact", ((_ppmHseVesTaskRisksImpact!=null) && (_ppmHseVesTaskRisksImpact.Count>0) && !this.MarkedForDeletion)?_ppmHseVesTaskRisksImpact:null);
				info.AddValue("_ppmHseVesTaskRisksLikelehood", ((_ppmHseVesTaskRisksLikelehood!=null) && (_ppmHseVesTaskRisksLikelehood.Count>0) && !this.MarkedForDeletion)?_ppmHseVesTaskRisksLikelehood:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity.</summary>
		/// <returns>List with all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PpmHseTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectReportWorkOrderHseassessment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrderHseassessments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches assessments whose DhrImpact equals this HseId. The likelihood variant
			// below uses DhrLikelihood, so the two buckets select different rows from the same
			// table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderHseassessmentFields.DhrImpact, null, ComparisonOperator.Equal, this.HseId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectReportWorkOrderHseassessment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrderHseassessments1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderHseassessmentFields.DhrLikelihood, null, ComparisonOperator.Equal, this.HseId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmHseVesTaskRisk' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmHseVesTaskRisksImpact()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmHseVesTaskRiskFields.HsvImpact, null, ComparisonOperator.Equal, this.HseId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PpmHseVesTaskRisk' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmHseVesTaskRisksLikelehood()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmHseVesTaskRiskFields.HsvLikelehood, null, ComparisonOperator.Equal, this.HseId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmHseTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections go in first, then these four in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue dequeue
			// in the same order. Reordering any one of the three methods assigns a collection to
			// the wrong field, which the casts only catch when the element types differ.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._defectReportWorkOrderHseassessments);
			collectionsQueue.Enqueue(this._defectReportWorkOrderHseassessments1);
			collectionsQueue.Enqueue(this._ppmHseVesTaskRisksImpact);
			collectionsQueue.Enqueue(this._ppmHseVesTaskRisksLikelehood);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its share before this class does, which matches the enqueue
			// order in AddToMemberEntityCollectionsQueue. The two assessment collections share a
			// type, so a swap between them would not fail the cast.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._defectReportWorkOrderHseassessments = (EntityCollection<DefectReportWorkOrderHseassessmentEntity>) collectionsQueue.Dequeue();
			this._defectReportWorkOrderHseassessments1 = (EntityCollection<DefectReportWorkOrderHseassessmentEntity>) collectionsQueue.Dequeue();
			this._ppmHseVesTaskRisksImpact = (EntityCollection<PpmHseVesTaskRiskEntity>) collectionsQueue.Dequeue();
			this._ppmHseVesTaskRisksLikelehood = (EntityCollection<PpmHseVesTaskRiskEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This tests for an allocated collection, not a non-empty one. An empty collection
			// created by a getter still counts as populated.
			toReturn |=(this._defectReportWorkOrderHseassessments != null);
			toReturn |=(this._defectReportWorkOrderHseassessments1 != null);
			toReturn |=(this._ppmHseVesTaskRisksImpact != null);
			toReturn |=(this._ppmHseVesTaskRisksLikelehood != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each collection consumes exactly one flag from requiredQueue, in the same order as
			// the other queue methods. A false flag enqueues null, so that slot stays unpopulated
			// rather than empty.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectReportWorkOrderHseassessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderHseassessmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectReportWorkOrderHseassessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderHseassessmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmHseVesTaskRiskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmHseVesTaskRiskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmHseVesTaskRiskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmHseVesTaskRiskEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Unpopulated collections are stored as null, not as empty collections, so consumers
			// have to handle null values.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectReportWorkOrderHseassessments", _defectReportWorkOrderHseassessments);
			toReturn.Add("DefectReportWorkOrderHseassessments1", _defectReportWorkOrderHseassessments1);
			toReturn.Add("PpmHseVesTaskRisksImpact", _ppmHseVesTaskRisksImpact);
			toReturn.Add("PpmHseVesTaskRisksLikelehood", _ppmHseVesTaskRisksLikelehood);
			return toReturn;
		}
	
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Every field gets an entry even though it holds no properties, so a lookup by any
			// field name finds a dictionary rather than failing.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HseDeleted", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HseDescriprion", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HseId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HseRisk", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HseType", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HseUpdatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HseUpdatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmHseTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// With no fields supplied, a fresh empty field set for this type is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			// Dependency injection runs after Fields and Validator are set, so anything injected
			// sees an initialized entity.
			InitClassMembers();


			OnInitialized();
		}
		#endregion
		
				
		/// <summary> Creates a new RelationCollection instance with the relations this entity has to other entities. </summary>
		public static RelationClasses.PpmHseTypeRelations Relations
		{
			// Each access builds a new relations object. Callers that need it repeatedly should
			// keep their own reference.
			get	{ return new RelationClasses.PpmHseTypeRelations(); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> returns a IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'DefectReportWorkOrderHseassessmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrderHseassessments
		{
			// Element [0] is the single relation registered for this name in GetRelationsForField.
			// Renaming either side without the other throws when the path is built.
			get { return new PrefetchPathElement2(new EntityCollection<DefectReportWorkOrderHseassessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderHseassessmentEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrderHseassessments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderHseassessmentEntity, 0, null, null, null, null, "DefectReportWorkOrderHseassessments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				/// <summary> returns a IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'DefectReportWorkOrderHseassessmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrderHseassessments1
		{
			get { return new PrefetchPathElement2(new EntityCollection<DefectReportWorkOrderHseassessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderHseassessmentEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrderHseassessments1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderHseassessmentEntity, 0, null, null, null, null, "DefectReportWorkOrderHseassessments1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				/// <summary> returns a IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PpmHseVesTaskRiskEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmHseVesTaskRisksImpact
		{
			get { return new PrefetchPathElement2(new EntityCollection<PpmHseVesTaskRiskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmHseVesTaskRiskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmHseVesTaskRisksImpact")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity, 0, null, null, null, null, "PpmHseVesTaskRisksImpact", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				/// <summary> returns a IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PpmHseVesTaskRiskEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmHseVesTaskRisksLikelehood
		{
			get { return new PrefetchPathElement2(new EntityCollection<PpmHseVesTaskRiskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmHseVesTaskRiskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmHseVesTaskRisksLikelehood")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity, 0, null, null, null, null, "PpmHseVesTaskRisksLikelehood", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmHseTypeEntity.CustomProperties;}
		}
		
		/// <summary> All custom properties, ordered by fieldname, of each field in this entity, if a custom property is present.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> All custom properties, ordered by fieldname, of each field in this entity, if a custom property is present.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return PpmHseTypeEntity.FieldsCustomProperties;}
		}

		/// <summary> The HseDeleted property of the Entity PpmHseType<br/><br/></summary>
		/// <remarks>mapped on table field: "PPM_HSE_TYPE.HSE_DELETED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
		public virtual System.Boolean HseDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmHseTypeFieldIndex.HseDeleted, true); }
			set { SetValue((int)PpmHseTypeFieldIndex.HseDeleted, value); }
		}

		/// <summary> The HseDescriprion property of the Entity PpmHseType<br/><br/></summary>
		/// <remarks>mapped on table field: "PPM_HSE_TYPE.HSE_DESCRIPRION"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
		public virtual System.String HseDescriprion
		{
			get { return (System.String)GetValue((int)PpmHseTypeFieldIndex.HseDescriprion, true); }
			set { SetValue((int)PpmHseTypeFieldIndex.HseDescriprion, value); }
		}

		/// <summary> The HseId property of the Entity PpmHseType<br/><br/></summary>
		/// <remarks>mapped on table field: "PPM_HSE_TYPE.HSE_ID"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		/// <summary>PK Property which represents the PK of the entity. You can't set this value when the Entity is saved to the persistent storage (if set, will throw an exception).</summary>
		public virtual System.String HseId
		{
			// This is the three-character key. Per the remark above, it cannot be changed once the
			// entity has been saved.
			get { return (System.String)GetValue((int)PpmHseTypeFieldIndex.HseId, true); }
			set { SetValue((int)PpmHseTypeFieldIndex.HseId, value); }
		}

		/// <summary> The HseRisk property of the Entity PpmHseType<br/><br/></summary>
		/// <remarks>mapped on table field: "PPM_HSE_TYPE.HSE_RISK"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, ReadOnly</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
		public virtual Nullable<System.Int32> HseRisk
		{
			// This is the only nullable field here, so it is read with false, and a database NULL
			// comes back as null instead of a default.
			get { return (Nullable<System.Int32>)GetValue((int)PpmHseTypeFieldIndex.HseRisk, false); }
			set { SetValue((int)PpmHseTypeFieldIndex.HseRisk, value); }
		}

		/// <summary> The HseType property of the Entity PpmHseType<br/><br/></summary>
		/// <remarks>mapped on table field: "PPM_HSE_TYPE.HSE_TYPE"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
		public virtual System.Int32 HseType
		{
			get { return (System.Int32)GetValue((int)PpmHseTypeFieldIndex.HseType, true); }
			set { SetValue((int)PpmHseTypeFieldIndex.HseType, value); }
		}

		/// <summary> The HseUpdatedBy property of the Entity PpmHseType<br/><br/></summary>
		/// <remarks>mapped on table field: "PPM_HSE_TYPE.HSE_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
		public virtual System.String HseUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmHseTypeFieldIndex.HseUpdatedBy, true); }
			set { SetValue((int)PpmHseTypeFieldIndex.HseUpdatedBy, value); }
		}

		/// <summary> The HseUpdatedOn property of the Entity PpmHseType<br/><br/></summary>
		/// <remarks>mapped on table field: "PPM_HSE_TYPE.HSE_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
		public virtual System.DateTime HseUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmHseTypeFieldIndex.HseUpdatedOn, true); }
			set { SetValue((int)PpmHseTypeFieldIndex.HseUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmHseType<br/><br/></summary>
		/// <remarks>mapped on table field: "PPM_HSE_TYPE.rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA2204:LiteralsShouldBeSpelledCorrectly", MessageId = "Rowguid")]		
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmHseTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)PpmHseTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DefectReportWorkOrderHseassessmentEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderHseassessmentEntity))]	
		public virtual EntityCollection<DefectReportWorkOrderHseassessmentEntity> DefectReportWorkOrderHseassessments
		{
			// The first argument names the property on the related entity that points back to this
			// type. Each collection passes its own name ("PpmHseType", "PpmHseType1",
			// "PpmHseTypeImpact", "PpmHseTypeLikelehood"), so adding to a collection sets the
			// matching reference on the other side.
			get { return GetOrCreateEntityCollection<DefectReportWorkOrderHseassessmentEntity, DefectReportWorkOrderHseassessmentEntityFactory>("PpmHseType", true, false, ref _defectReportWorkOrderHseassessments); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DefectReportWorkOrderHseassessmentEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectReportWorkOrderHseassessmentEntity))]	
		public virtual EntityCollection<DefectReportWorkOrderHseassessmentEntity> DefectReportWorkOrderHseassessments1
		{
			get { return GetOrCreateEntityCollection<DefectReportWorkOrderHseassessmentEntity, DefectReportWorkOrderHseassessmentEntityFactory>("PpmHseType1", true, false, ref _defectReportWorkOrderHseassessments1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmHseVesTaskRiskEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmHseVesTaskRiskEntity))]	
		public virtual EntityCollection<PpmHseVesTaskRiskEntity> PpmHseVesTaskRisksImpact
		{
			get { return GetOrCreateEntityCollection<PpmHseVesTaskRiskEntity, PpmHseVesTaskRiskEntityFactory>("PpmHseTypeImpact", true, false, ref _ppmHseVesTaskRisksImpact); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmHseVesTaskRiskEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmHseVesTaskRiskEntity))]	
		public virtual EntityCollection<PpmHseVesTaskRiskEntity> PpmHseVesTaskRisksLikelehood
		{
			get { return GetOrCreateEntityCollection<PpmHseVesTaskRiskEntity, PpmHseVesTaskRiskEntityFactory>("PpmHseTypeLikelehood", true, false, ref _ppmHseVesTaskRisksLikelehood); }
		}





		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary> Gets whether or not this entity is a subtype of another entity, which makes this entity a subtype entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary> Returns the EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseTypeEntity; } }

		/// <summary> Performs additional initialization work after the last step of the construction cycle (after the call to OnInitialized())</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Gets or sets if the underlying data for the entity is valid. Is bindable so validation can be used by the presenting control.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise nothing.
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
		/// Errors are only added here, never cleared. The result reflects every field error
		/// currently recorded, including ones set through SetRelatedEntityFieldError, so one
		/// earlier error keeps the entity invalid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				// Each rule returns null or an empty string to pass. Any other text is stored as
				// the error for the field named by the rule's key.
				string error = rule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(rule.Key, error, false);
					// Raising the change notification lets bound controls pick up the new error
					// for that field.
					OnPropertyChanged(rule.Key);
				}
			}
			// The entity is valid only when no field has an error. A null error dictionary counts
			// as no errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>Sets the audit fields.</summary>
		private void SetAuditFields()
		{
			// The service is resolved from the global ServiceLocator on every save, so a locator
			// must be configured before any entity is saved.
			IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			
			// Fields are matched by name suffix. For this type only HseUpdatedBy and HseUpdatedOn
			// match, so the IsNew branch finds no Created fields to fill.
			foreach (string fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field as it was. On a new entity that can mean
						// an unset HseUpdatedBy reaches the database.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId; ;
					}
				}
				// This uses local time, DateTime.Now, not UTC.
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// will bypass auditing checks if true
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Gets called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first. Audit fields are then filled before validation so they are
			// checked with their final values. Validation comes before key generation, so an
			// invalid entity throws before any key is requested.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the caller is responsible for HseUpdatedBy and
			// HseUpdatedOn, because both are not nullable.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();

			}
			if (!ValidateThis())
			{
				StringBuilder stringBuilder = new StringBuilder();
				// Each field error goes on its own line after the fixed message. With a null
				// dictionary the message has no detail lines.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(System.Environment.NewLine);
						stringBuilder.Append(item.Value);
					}
				}
				// the entity is not valid, save fails.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "+ System.Environment.NewLine +stringBuilder.ToString(), this);
			}

			// Generated keys apply only to new entities with a single string key whose value is
			// still null. An empty string is not null, so it skips generation and is saved as
			// given.
			if (IsNew)
			{
				// Check if the entity is new
				if (PrimaryKeyFields.Count == 1)
				{
					// Check if the entity has one pk field
					if (PrimaryKeyFields[0].DataType == typeof ( String ) )
					{
						// Check if the entity's only primary key field is a string
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// check if the primary key field current value is null
							var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity type uses its standard key
							// scheme. If it says no, the null key is left for the save to handle.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								// Check if the current entity is a type of entity which requires special pk generation
								string newPortId = pkGen.GeneratePrimaryKey(this);
								// The key is written into the field before the insert, so the
								// statement and any related rows that copy it use the generated
								// value.
								PrimaryKeyFields[0].CurrentValue = newPortId;
							}
						}
					}
				}
			}		
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <remarks>
		/// This method gets called from within the save method of the entities. It marks the erroring related 
		/// field if the to be saved related entity fails validation. 
		/// </remarks>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This marks the field on this entity when a related entity being saved fails
			// validation. It does not touch IsValidEntity until ValidateThis runs again.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			/// <summary>
			/// These strings must equal the property names used in the relation switches, because
			/// those switches compare by literal name.
			/// </summary>
			public static readonly string DefectReportWorkOrderHseassessments = "DefectReportWorkOrderHseassessments";
			public static readonly string DefectReportWorkOrderHseassessments1 = "DefectReportWorkOrderHseassessments1";
			public static readonly string PpmHseVesTaskRisksImpact = "PpmHseVesTaskRisksImpact";
			public static readonly string PpmHseVesTaskRisksLikelehood = "PpmHseVesTaskRisksLikelehood";
		}
	}
}
