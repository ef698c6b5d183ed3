using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewHOBReportMasterRule'.<br /><br />
	/// 
	/// </summary>
	[Serializable]
	public class CrewHOBReportMasterRuleEntity : CommonEntityBase
	{
		private EntityCollection<CrewHOBReportRuleEntity>	_crewHOBReportRules;
		private EntityCollection<CRWHobReportDataCommentEntity>	_cRWHobReportDataComments;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		/// <summary>
		/// The rules are keyed by field name, and each rule returns an error text. The dictionary
		/// starts empty, and nothing in this class adds rules to it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static CrewHOBReportMasterRuleEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public CrewHOBReportMasterRuleEntity() : base("CrewHOBReportMasterRuleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The framework will not correctly handle the Fields in all overload constructors except the (fields) and the (validator) overloads</remarks>
		public CrewHOBReportMasterRuleEntity(IEntityFields2 fields) : base("CrewHOBReportMasterRuleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewHOBReportMasterRuleEntity</param>
		public CrewHOBReportMasterRuleEntity(IValidator validator) : base("CrewHOBReportMasterRuleEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="hmrId">PK value for CrewHOBReportMasterRule which data should be fetched into this CrewHOBReportMasterRule object</param>
		public CrewHOBReportMasterRuleEntity(System.String hmrId): base("CrewHOBReportMasterRuleEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, nothing is fetched. The entity still starts out new,
			// so a save with this key is treated as an insert unless the caller changes its state.
			this.HmrId = hmrId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="hmrId">PK value for CrewHOBReportMasterRule which data should be fetched into this CrewHOBReportMasterRule object</param>
		/// <param name="validator">The custom validator object for this CrewHOBReportMasterRuleEntity</param>
		public CrewHOBReportMasterRuleEntity(System.String hmrId, IValidator validator): base("CrewHOBReportMasterRuleEntity")
		{
			InitClassEmpty(validator, null);
			this.HmrId = hmrId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewHOBReportMasterRuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the fast serialization setting, the related collections are not read here. This
			// must match GetObjectData, which writes them under the same condition and the same
			// key names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewHOBReportRules = (EntityCollection<CrewHOBReportRuleEntity>)info.GetValue("_crewHOBReportRules", typeof(EntityCollection<CrewHOBReportRuleEntity>));
				_cRWHobReportDataComments = (EntityCollection<CRWHobReportDataCommentEntity>)info.GetValue("_cRWHobReportDataComments", typeof(EntityCollection<CRWHobReportDataCommentEntity>));

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}
		#endregion
		
		/// <summary>Performs the work of setting a Entity which is related to this one by a 1:1 or N:1 relationship, but where
		/// the foreign key field is present in the Entity. An example would be: Order.CustomerId (the foreign key) -> Customer.CustomerId (the primary key)</summary>
		/// <param name="propertyName">Name of the property where the entity should be put</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by MemberSet and SetRelatedEntity</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewHOBReportRules":
					this.CrewHOBReportRules.Add((CrewHOBReportRuleEntity)entity);
					break;
				case "CRWHobReportDataComments":
					this.CRWHobReportDataComments.Add((CRWHobReportDataCommentEntity)entity);
					break;
				default:
					// Names that are not known here are passed on to the partial-class hook.
					// SetRelatedEntity, by contrast, ignores unknown names silently.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has to other entities, for the field with the fieldName specified. This walks through all the foreign key fields of this entity</summary>
		/// <param name="fieldName">Name of the field to get the relation for</param>
		/// <returns>IRelation object or null if field is not found.</returns>
		/// <remarks>Used by Fetch methods and Sort methods</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has to other entities, for the field with the fieldName specified. This walks through all the foreign key fields of this entity. This function is static and will therefore return a relationset for the fieldname passed only.</summary>
		/// <param name="fieldName">Name of the field to get the relation for</param>
		/// <returns>IRelation object or null if field is not found.</returns>
		/// <remarks>Used by static methods and static helper classes</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewHOBReportRules":
					toReturn.Add(Relations.CrewHOBReportRuleEntityUsingHmrId);
					break;
				case "CRWHobReportDataComments":
					toReturn.Add(Relations.CRWHobReportDataCommentEntityUsingHmrId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Checks whether the property specified is a one-way relation of this entity.</summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <remarks>Used by resultset fill routine. </remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined, so the count stays zero and the decision is left
			// to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return (numberOfOneWayRelations> 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. For example, if propertyname = "Customer", then this.Customer
		/// will be set to entity. This method looks for the set method of the property and calls that method.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property to set the related entity to.</param>
		/// <remarks>Don't use this method directly, not all related entities are exposed through properties.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewHOBReportRules":
					this.CrewHOBReportRules.Add((CrewHOBReportRuleEntity)relatedEntity);
					break;
				case "CRWHobReportDataComments":
					this.CRWHobReportDataComments.Add((CRWHobReportDataCommentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. For example, if propertyname = "Customer", then this.Customer
		/// will be set to null. This method looks for the set method of the property and calls that method, passing null (or Nothing in VB.NET)</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property to unset the related entity to.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Don't use this method directly, not all related entities are exposed through properties.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewHOBReportRules":
					base.PerformRelatedEntityRemoval(this.CrewHOBReportRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWHobReportDataComments":
					base.PerformRelatedEntityRemoval(this.CRWHobReportDataComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all current related entity instances.</summary>		
		/// <returns>a list of all current related entity instances.</returns>
		/// <remarks>However, entities in the list can be located in any of the relatedEntityCollections</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is returned in either list, because this entity has only one-to-many
			// relations and no foreign keys to other entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all current related entity instances.</summary>		
		/// <returns>a list of all current related entity instances.</returns>
		/// <remarks>However, entities in the list can be located in any of the relatedEntityCollections</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of the current set member entity collections' instances.</summary>		
		/// <returns>a list of all set entity collections in this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewHOBReportRules);
			toReturn.Add(this.CRWHobReportDataComments);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// Empty collections, and the collections of an entity marked for deletion, are
				// stored as null. After deserialization the collection getters create fresh empty
				// collections when they are needed.
				info.AddValue("_crewHOBReportRules", ((_crewHOBReportRules!=null) && (_crewHOBReportRules.Count>0) && !this.MarkedForDeletion)?_crewHOBReportRules:null);
				info.AddValue("_cRWHobReportDataComments", ((_cRWHobReportDataComments!=null) && (_cRWHobReportDataComments.Count>0) && !this.MarkedForDeletion)?_cRWHobReportDataComments:null);
			}
			base.GetObjectData(info, context);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrMaxValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrMinValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrSequenceNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrStrValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmrValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewHOBReportMasterRuleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The given fields object takes the place of newly created fields. The fields and the
			// validator must be set before InitClassMembers, which runs dependency injection.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Method which will construct all Relation objects for this entity type. Used by DAO classes. </summary>
		/// <returns>List with relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewHOBReportMasterRuleRelations().GetAllRelations();
		}

		/// <summary>Gets an IRelationPredicateBucket object which contains an IPredicateExpression which should be used to use
		// a related CrewHOBReportRule. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewHOBReportRules()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter selects the related rules whose HmrId equals this entity's key. A new
			// entity with no key yet gives a predicate on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewHOBReportRuleFields.HmrId, null, ComparisonOperator.Equal, this.HmrId));
			return bucket;
		}

		/// <summary>Gets an IRelationPredicateBucket object which contains an IPredicateExpression which should be used to use
		// a related CRWHobReportDataComment. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportDataComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWHobReportDataCommentFields.HmrId, null, ComparisonOperator.Equal, this.HmrId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewHOBReportMasterRuleEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueues must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class always goes first.
			collectionsQueue.Enqueue(this._crewHOBReportRules);
			collectionsQueue.Enqueue(this._cRWHobReportDataComments);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues in the same order that AddToMemberEntityCollectionsQueue enqueued, so
			// swapping these lines would cast each collection to the wrong type.
			this._crewHOBReportRules = (EntityCollection<CrewHOBReportRuleEntity>) collectionsQueue.Dequeue();
			this._cRWHobReportDataComments = (EntityCollection<CRWHobReportDataCommentEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any collection that has been created counts as populated, even an empty one, because
			// only null is checked.
			toReturn |=(this._crewHOBReportRules != null);
			toReturn |=(this._cRWHobReportDataComments != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides whether this slot gets a new collection
			// or null. There is one flag per collection, in the same order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewHOBReportRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewHOBReportRuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWHobReportDataCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataCommentEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewHOBReportRules", _crewHOBReportRules);
			toReturn.Add("CRWHobReportDataComments", _cRWHobReportDataComments);
			return toReturn;
		}

		#region Custom Code
		
		/// <summary>Returns a new relations object for this entity type.</summary>
		public static RelationClasses.CrewHOBReportMasterRuleRelations Relations
		{
			// Each read builds a new relations object, so callers should not expect to get the
			// same reference twice.
			get	{ return new RelationClasses.CrewHOBReportMasterRuleRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The prefetch path element creator for this entity type, prefetching the directly related Entity collection of the type specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewHOBReportRules
		{
			// The relation is read with index zero, which relies on GetRelationsForField always
			// returning exactly one relation for this name.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewHOBReportRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewHOBReportRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewHOBReportRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportMasterRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportRuleEntity, 0, null, null, null, null, "CrewHOBReportRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>The prefetch path element creator for this entity type, prefetching the directly related Entity collection of the type specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportDataComments
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CRWHobReportDataCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataCommentEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportDataComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportMasterRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataCommentEntity, 0, null, null, null, null, "CRWHobReportDataComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}


		
		/// <summary>The custom properties for this entity instance.</summary>
		/// <remarks>This property is only here to satisfy the databinding requirements.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>This property is only here to satisfy the databinding requirements.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary> The HmrActive property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): BIT, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean HmrActive
		{
			// The true argument means an unset field reads as the type's default value, which for
			// HmrActive is false.
			get { return (System.Boolean)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrActive, true); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrActive, value); }
		}
		/// <summary> The HmrCreatedBy property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HmrCreatedBy
		{
			get { return (System.String)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrCreatedBy, true); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrCreatedBy, value); }
		}
		/// <summary> The HmrCreatedOn property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime HmrCreatedOn
		{
			get { return (System.DateTime)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrCreatedOn, true); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrCreatedOn, value); }
		}
		/// <summary> The HmrDescription property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HmrDescription
		{
			get { return (System.String)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrDescription, true); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrDescription, value); }
		}
		/// <summary> The HmrId property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String HmrId
		{
			get { return (System.String)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrId, true); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrId, value); }
		}
		/// <summary> The HmrMaxValue property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_MAX_VALUE".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> HmrMaxValue
		{
			// The false argument means an unset value reads as null rather than a type default,
			// which fits the nullable column.
			get { return (Nullable<System.Int32>)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrMaxValue, false); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrMaxValue, value); }
		}
		/// <summary> The HmrMinValue property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_MIN_VALUE".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> HmrMinValue
		{
			get { return (Nullable<System.Int32>)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrMinValue, false); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrMinValue, value); }
		}
		/// <summary> The HmrName property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_NAME".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HmrName
		{
			get { return (System.String)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrName, true); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrName, value); }
		}
		/// <summary> The HmrSequenceNo property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_SEQUENCE_NO".<br/>Table field type characteristics (type, precision, scale, length): BIGINT, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int64> HmrSequenceNo
		{
			get { return (Nullable<System.Int64>)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrSequenceNo, false); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrSequenceNo, value); }
		}
		/// <summary> The HmrShortCode property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_SHORT_CODE".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HmrShortCode
		{
			get { return (System.String)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrShortCode, true); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrShortCode, value); }
		}
		/// <summary> The HmrStrValue property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_STR_VALUE".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HmrStrValue
		{
			get { return (System.String)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrStrValue, true); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrStrValue, value); }
		}
		/// <summary> The HmrUpdatedBy property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HmrUpdatedBy
		{
			get { return (System.String)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrUpdatedBy, true); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrUpdatedBy, value); }
		}
		/// <summary> The HmrUpdatedOn property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHobReportMasterRule"."HMR_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime HmrUpdatedOn
		{
			get { return (System.DateTime)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrUpdatedOn, true); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrUpdatedOn, value); }
		}
		/// <summary> The HmrValue property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."HMR_VALUE".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> HmrValue
		{
			get { return (Nullable<System.Int32>)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrValue, false); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.HmrValue, value); }
		}
		/// <summary> The Rowguid property of the Entity CrewHOBReportMasterRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportMasterRule"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)base.GetValue((int)CrewHOBReportMasterRuleFieldIndex.Rowguid, true); }
			set	{ base.SetValue((int)CrewHOBReportMasterRuleFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets / sets related entity of type 'CrewHOBReportRuleEntity' which has a 1:N relation to this entity. (one CrewHOBReportMasterRule can have 0..N CrewHOBReportRules)<br/><br/> CrewHOBReportRule is allowed to be empty. </summary>
		[TypeContainedAttribute(typeof(CrewHOBReportRuleEntity))]
		public virtual EntityCollection<CrewHOBReportRuleEntity> CrewHOBReportRules
		{
			// The collection is created on first access. After that, the same instance is returned
			// and it is kept in the field.
			get { return GetOrCreateEntityCollection<CrewHOBReportRuleEntity, CrewHOBReportRuleEntityFactory>("CrewHOBReportMasterRule", true, false, ref _crewHOBReportRules); 	}
		}
		/// <summary> Gets / sets related entity of type 'CRWHobReportDataCommentEntity' which has a 1:N relation to this entity. (one CrewHOBReportMasterRule can have 0..N CRWHobReportDataComments)<br/><br/> CRWHobReportDataComment is allowed to be empty. </summary>
		[TypeContainedAttribute(typeof(CRWHobReportDataCommentEntity))]
		public virtual EntityCollection<CRWHobReportDataCommentEntity> CRWHobReportDataComments
		{
			get { return GetOrCreateEntityCollection<CRWHobReportDataCommentEntity, CRWHobReportDataCommentEntityFactory>("CrewHOBReportMasterRule", true, false, ref _cRWHobReportDataComments); 	}
		}

		/// <summary>Returns the inheritance hierarchy type of this entity, which is none.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns false, this is a concrete type, not an abstract type.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the entity type value of this entity.</summary>
		/// <remarks>This property is only here to satisfy the databinding requirements.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportMasterRuleEntity; } }
		#endregion
		
		#region Custom Entity Code
		

		/// <summary> Executes after initialization of the entity instance. Can be used to do tasks that have to be done after
		/// the entity object has been fully initialized.</summary>
		/// <remarks>Don't use the InitClassMembers method to do this. </remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized(); 
		}

		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the flag really changes, so repeated validations
				// with the same outcome do not notify listeners again.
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
		/// Validates the business rules. In case methods of this class are overriden in generated part
		/// Make sure the message corresponds to field isValidEntity
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. Only failing rules
			// add a field error. Rules that now pass do not clear an earlier error here, so a
			// stale error still counts in the check below.
			foreach (var key in _validationRules)
			{
				var errorMsg = key.Value();
				if (!String.IsNullOrEmpty(errorMsg))
				{
					SetEntityFieldError(key.Key, errorMsg, false);
					OnPropertyChanged(key.Key);
				}
			}
			// Validity is decided by the whole error dictionary, not only by the rules run just
			// now. Errors set through SetRelatedEntityFieldError or elsewhere also block the save.
			// A null dictionary counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix over every field. Any field whose name ends
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			// Here that means the four Hmr audit fields.
			foreach (string field in Fields.GetFieldNames())
			{
				// Created fields are written only for new entities, so an update keeps the
				// original creator and creation time. Updated fields are written on every save,
				// including the first.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the user field keeps its existing value
						// rather than being set to null. The field is not nullable in the table.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Local server time is stored, not UTC. Created and updated stamps on the
						// same insert are read from the clock separately, so they can differ
						// slightly.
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

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves all audit fields exactly as the caller set them,
			// for both new and existing records.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after auditing and before key generation. A record that fails
			// validation therefore never asks the key generator for a primary key.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Audit fields are stamped before validation runs, so a validation rule sees the
				// user and time that would be written. Any failing rule stops the save here. The
				// thrown message lists every field error, each on its own line after a fixed
				// heading.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, the primary key
			// is a single string field, that field is still null, and the generator accepts this
			// entity. A key that is already set is kept as it is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkKeyGen = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkKeyGen.IsEvraToStandardIdentifier(this))
							{
								string evraToKeyValue = pkKeyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = evraToKeyValue; 
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// This records an error coming from a related entity against a field of this entity. That
		/// error then makes ValidateThis fail until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string CrewHOBReportRules = "CrewHOBReportRules";
			public static readonly string CRWHobReportDataComments = "CRWHobReportDataComments";
		}
	}
}
