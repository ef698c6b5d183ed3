using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    [Serializable()]
    public class RAGenHazardAnswerTypeEntity : CommonEntityBase {
        /// <summary> Compatible with entity: RAGenHazardAnswerType</summary>
        // __LLBLGENPRO_USER_CODE_REGION_START AdditionalDeclarations
        /// <summary>Dictionary with validation rules</summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        // __LLBLGENPRO_USER_CODE_REGION_END
		#region Class Member Declarations
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JSAAdditionalHazardAnswerEntity> _jSAAdditionalHazardAnswers;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewHazardEntity> _jsaCrewHazards;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity> _jsaHazards;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RAGenHazardRiskFactorAnswerEntity> _rAGenHazardRiskFactorAnswers;
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>Indicates the state of the object (valid or invalid)</summary>
		private bool _isValid;
		#endregion

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
        static RAGenHazardAnswerTypeEntity()
        {
            // Runs once per type, before any instance exists, so CustomProperties and
            // FieldsCustomProperties are never null when read through an instance.
            SetupCustomPropertyHashtables();
        }

		/// <summary> CTor</summary>
		public RAGenHazardAnswerTypeEntity():base("RAGenHazardAnswerTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RAGenHazardAnswerTypeEntity(IEntityFields2 fields):base("RAGenHazardAnswerTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this RAGenHazardAnswerTypeEntity</param>
		public RAGenHazardAnswerTypeEntity(IValidator validator):base("RAGenHazardAnswerTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="rhtId">PK value for RAGenHazardAnswerType which data should be fetched into this RAGenHazardAnswerType object</param>
		public RAGenHazardAnswerTypeEntity(System.String rhtId):base("RAGenHazardAnswerTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, because the fields object only exists once
			// InitClassEmpty has run.
			this.RhtId = rhtId;
		}

		/// <summary> CTor</summary>
		/// <param name="rhtId">PK value for RAGenHazardAnswerType which data should be fetched into this RAGenHazardAnswerType object</param>
        /// <param name="validator">The custom validator object for this RAGenHazardAnswerTypeEntity</param>
		public RAGenHazardAnswerTypeEntity(System.String rhtId, IValidator validator):base("RAGenHazardAnswerTypeEntity")
		{
			// Same order as the single-key constructor, with the given validator attached first.
			InitClassEmpty(validator, null);
			this.RhtId = rhtId;
		}

		/// <summary> Initializes the Enity's members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty table. Sharing one table between fields would merge
			// their custom properties.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtRiskApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RhtValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        /// <param name="validator">The validator object for this RAGenHazardAnswerTypeEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The fields object must be assigned before InitClassMembers, because dependency
			// injection and later hooks read the fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

            // __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

            // __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

        /// <summary>Used by e.g. entity framework serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RAGenHazardAnswerTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The keys read here must match the names written in GetObjectData. In Fast mode the
			// collections are not part of the stream, and this block is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections are read back in the same order and under the same names they were
				// written with. A null read back means the collection was empty, missing, or its
				// owner was marked for deletion when it was written.
				_jSAAdditionalHazardAnswers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JSAAdditionalHazardAnswerEntity>)info.GetValue("_jSAAdditionalHazardAnswers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JSAAdditionalHazardAnswerEntity>));
				_jsaCrewHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewHazardEntity>)info.GetValue("_jsaCrewHazards", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewHazardEntity>));
				_jsaHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity>)info.GetValue("_jsaHazards", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity>));
				_rAGenHazardRiskFactorAnswers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RAGenHazardRiskFactorAnswerEntity>)info.GetValue("_rAGenHazardRiskFactorAnswers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RAGenHazardRiskFactorAnswerEntity>));
				// Links the restored field values to this entity type's field metadata before the
				// entity is used.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Gets the object data for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only non-empty collections of an entity not marked for deletion are written.
			// Otherwise null is stored, which keeps the stream smaller.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_jSAAdditionalHazardAnswers", ((_jSAAdditionalHazardAnswers!=null) && (_jSAAdditionalHazardAnswers.Count>0) && !this.MarkedForDeletion) ? _jSAAdditionalHazardAnswers : null);
				info.AddValue("_jsaCrewHazards", ((_jsaCrewHazards!=null) && (_jsaCrewHazards.Count>0) && !this.MarkedForDeletion) ? _jsaCrewHazards : null);
				info.AddValue("_jsaHazards", ((_jsaHazards!=null) && (_jsaHazards.Count>0) && !this.MarkedForDeletion) ? _jsaHazards : null);
				info.AddValue("_rAGenHazardRiskFactorAnswers", ((_rAGenHazardRiskFactorAnswers!=null) && (_rAGenHazardRiskFactorAnswers.Count>0) && !this.MarkedForDeletion) ? _rAGenHazardRiskFactorAnswers : null);
			}
			// Base data is written after the collections, whichever serialization mode is in use.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RAGenHazardAnswerTypeRelations().GetAllRelations();
		}

        ///<summary>
        /// Implementation of the GetEntityFactory() template method via the static abstract method
        /// </summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RAGenHazardAnswerTypeEntityFactory));
        }

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>A predicate expression which filters on this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJSAAdditionalHazardAnswers()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();

			// Selects the child rows whose RhtId equals this entity's current key value.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JSAAdditionalHazardAnswerFields.RhtId, null, ComparisonOperator.Equal, this.RhtId));

			return relationPredicateBucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>A predicate expression which filters on this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaCrewHazards()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();

			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaCrewHazardFields.RhtId, null, ComparisonOperator.Equal, this.RhtId));

			return relationPredicateBucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>A predicate expression which filters on this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaHazards()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();

			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaHazardFields.RhtId, null, ComparisonOperator.Equal, this.RhtId));

			return relationPredicateBucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>A predicate expression which filters on this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRAGenHazardRiskFactorAnswers()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();

			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardRiskFactorAnswerFields.RhtId, null, ComparisonOperator.Equal, this.RhtId));

			return relationPredicateBucket;
		}

		/// <summary> Adds the member collections to the collections queue (depth-first). Used by Dependency Injection.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of the four enqueues must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue. Otherwise collections would be cast to the wrong
			// entity type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_jSAAdditionalHazardAnswers);
			collectionsQueue.Enqueue(_jsaCrewHazards);
			collectionsQueue.Enqueue(_jsaHazards);
			collectionsQueue.Enqueue(_rAGenHazardRiskFactorAnswers);
		}

		/// <summary> Gets the member collections from the queue (depth-first). Used by Dependency Injection.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts rely on the queue order set up in AddToMemberEntityCollectionsQueue.
			_jSAAdditionalHazardAnswers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JSAAdditionalHazardAnswerEntity>)collectionsQueue.Dequeue();
			_jsaCrewHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewHazardEntity>)collectionsQueue.Dequeue();
			_jsaHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity>)collectionsQueue.Dequeue();
			_rAGenHazardRiskFactorAnswers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RAGenHazardRiskFactorAnswerEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections. Used by Dependency Injection.</summary>
		/// <returns>True in case a member collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hadValues = false;
			// A collection counts as populated once it exists, even if it is empty.
			hadValues |= _jSAAdditionalHazardAnswers!=null;
			hadValues |= _jsaCrewHazards!=null;
			hadValues |= _jsaHazards!=null;
			hadValues |= _rAGenHazardRiskFactorAnswers!=null;
			return hadValues || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Used by Dependency Injection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same fixed order. A
			// false flag enqueues null so that the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JSAAdditionalHazardAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JSAAdditionalHazardAnswerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RAGenHazardRiskFactorAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RAGenHazardRiskFactorAnswerEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored in a Hashtable with the object name as the key.</summary>
        /// <returns>Hashtable with related data objects</returns>
        /// <remarks>The hashtable is empty if there aren't any related data objects.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JSAAdditionalHazardAnswers", _jSAAdditionalHazardAnswers);
			toReturn.Add("JsaCrewHazards", _jsaCrewHazards);
			toReturn.Add("JsaHazards", _jsaHazards);
			toReturn.Add("RAGenHazardRiskFactorAnswers", _rAGenHazardRiskFactorAnswers);
			return toReturn;
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JSAAdditionalHazardAnswers":
					// The cast throws if an entity of the wrong type is passed for the given name.
					// Unknown names go to OnSetRelatedEntityProperty.
					this.JSAAdditionalHazardAnswers.Add((JSAAdditionalHazardAnswerEntity)entity);
					break;
				case "JsaCrewHazards":
					this.JsaCrewHazards.Add((JsaCrewHazardEntity)entity);
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)entity);
					break;
				case "RAGenHazardRiskFactorAnswers":
					this.RAGenHazardRiskFactorAnswers.Add((RAGenHazardRiskFactorAnswerEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relation objects for the relations this entity has with a target entity. Needed for prefetch path generation</summary>
		/// <param name="fieldName">name of the related entity as it was passed to the constructor of the resultset field object</param>
		/// <returns>IEntityRelation implementations which represent the relations this entity has with the target related entity</returns>
		/// <remarks>IEntityRelation objects returned represent relations from the standpoint of this (the source) entity</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RAGenHazardAnswerTypeEntity.GetRelationsForField(fieldName);
		}

        /// <summary>Returns the relation objects for the relations this entity has with a target entity. Needed for prefetch path generation</summary>
        /// <param name="fieldName">name of the related entity as it was passed to the constructor of the resultset field object. This name should be equal to the property name in this entity of the target field</param>
        /// <returns>IEntityRelation implementations which represent the relations this entity has with the target related entity</returns>
        /// <remarks>IEntityRelation objects returned represent relations from the standpoint of this (the source) entity</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
            RelationCollection toReturn = new RelationCollection();
			// Unknown names return an empty collection. The prefetch path properties index [0], so
			// each of their names must appear in this switch.
			switch(fieldName)
			{
				case "JSAAdditionalHazardAnswers":
					toReturn.Add(Relations.JSAAdditionalHazardAnswerEntityUsingRhtId);
					break;
				case "JsaCrewHazards":
					toReturn.Add(Relations.JsaCrewHazardEntityUsingRhtId);
					break;
				case "JsaHazards":
					toReturn.Add(Relations.JsaHazardEntityUsingRhtId);
					break;
				case "RAGenHazardRiskFactorAnswers":
					toReturn.Add(Relations.RAGenHazardRiskFactorAnswerEntityUsingRhtId);
					break;
				default:
					// No toreturn elements added.
					break;
			}
			return toReturn;
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the target of the navigator specified</summary>
        /// <value>IPrefetchPathElement which will perform prefetch for the into the field specified entity</value>
        /// <remarks>It will use the navigator which is passed in to construct the IPrefetchPathElement object which is returned.</remarks>
		public static IPrefetchPathElement2 PrefetchPathJSAAdditionalHazardAnswers { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JSAAdditionalHazardAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JSAAdditionalHazardAnswerEntityFactory))), (IEntityRelation)GetRelationsForField("JSAAdditionalHazardAnswers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardAnswerTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAAdditionalHazardAnswerEntity, 0, null, null, null, null, "JSAAdditionalHazardAnswers", RelationType.OneToMany); } }
			
		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the target of the navigator specified</summary>
        /// <value>IPrefetchPathElement which will perform prefetch for the into the field specified entity</value>
        /// <remarks>It will use the navigator which is passed in to construct the IPrefetchPathElement object which is returned.</remarks>
		public static IPrefetchPathElement2 PrefetchPathJsaCrewHazards { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaCrewHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardAnswerTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewHazardEntity, 0, null, null, null, null, "JsaCrewHazards", RelationType.OneToMany); } }
			
		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the target of the navigator specified</summary>
        /// <value>IPrefetchPathElement which will perform prefetch for the into the field specified entity</value>
        /// <remarks>It will use the navigator which is passed in to construct the IPrefetchPathElement object which is returned.</remarks>
		public static IPrefetchPathElement2 PrefetchPathJsaHazards { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaHazardEntityFactory))), (IEntityRelation)GetRelationsForField("JsaHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardAnswerTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, 0, null, null, null, null, "JsaHazards", RelationType.OneToMany); } }
			
		/// <summary>Returns a new IPrefetchPathElement object which contains in it the information to prefetch the target of the navigator specified</summary>
        /// <value>IPrefetchPathElement which will perform prefetch for the into the field specified entity</value>
        /// <remarks>It will use the navigator which is passed in to construct the IPrefetchPathElement object which is returned.</remarks>
		public static IPrefetchPathElement2 PrefetchPathRAGenHazardRiskFactorAnswers { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RAGenHazardRiskFactorAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RAGenHazardRiskFactorAnswerEntityFactory))), (IEntityRelation)GetRelationsForField("RAGenHazardRiskFactorAnswers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardAnswerTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardRiskFactorAnswerEntity, 0, null, null, null, null, "RAGenHazardRiskFactorAnswers", RelationType.OneToMany); } }
			
		// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathElements

		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Gets or sets the Cancelled field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardAnswerType"."RhtCancelled".<br/>Table field type characteristics (type, precision, scale, length): Boolean, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RhtCancelled
		{
			get { return (System.Boolean)GetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtCancelled, true); }
			set	{ SetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtCancelled, value); }
		}
		/// <summary>Gets or sets the CreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardAnswerType"."RhtCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RhtCreatedBy
		{
			get { return (System.String)GetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtCreatedBy, true); }
			set	{ SetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtCreatedBy, value); }
		}
		/// <summary>Gets or sets the CreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardAnswerType"."RhtCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RhtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtCreatedOn, true); }
			set	{ SetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtCreatedOn, value); }
		}
		/// <summary>Gets or sets the RhtId field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardAnswerType"."RhtId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RhtId
		{
			get { return (System.String)GetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtId, true); }
			set	{ SetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtId, value); }
		}
		/// <summary>Gets or sets the RiskApplicable field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardAnswerType"."RhtRiskApplicable".<br/>Table field type characteristics (type, precision, scale, length): Boolean, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RhtRiskApplicable
		{
			get { return (System.Boolean)GetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtRiskApplicable, true); }
			set	{ SetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtRiskApplicable, value); }
		}
		/// <summary>Gets or sets the RhtType field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardAnswerType"."RhtType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Description: A = Answer , S = Sub category</remarks>
		public virtual System.String RhtType
		{
			get { return (System.String)GetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtType, true); }
			set	{ SetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtType, value); }
		}
		/// <summary>Gets or sets the UpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardAnswerType"."RhtUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RhtUpdatedBy
		{
			get { return (System.String)GetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtUpdatedBy, true); }
			set	{ SetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtUpdatedBy, value); }
		}
		/// <summary>Gets or sets the UpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardAnswerType"."RhtUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RhtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtUpdatedOn, true); }
			set	{ SetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtUpdatedOn, value); }
		}
		/// <summary>Gets or sets the RhtValue field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardAnswerType"."RhtValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RhtValue
		{
			get { return (System.String)GetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtValue, true); }
			set	{ SetValue((int)RAGenHazardAnswerTypeFieldIndex.RhtValue, value); }
		}
		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "RAGenHazardAnswerType"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RAGenHazardAnswerTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RAGenHazardAnswerTypeFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets or sets the IsValidEntity property. Allows full control over the validity on the actual entity, if needed.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value twice raises it once at most.
				bool isChanged = _isValid != value;
				_isValid = value;
				if(isChanged && ValidationChanged!=null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>Event that is raised when the validity state of the entity is changed.</summary>
		public event EventHandler ValidationChanged;
		/// <summary>Validates whether all set properties are valid.</summary>
		/// <returns>True if everything is valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// Every rule runs, even after one fails, so all field errors are reported together. A
			// rule that returns null or an empty string counts as passing.
			foreach(var keyValuePair in _validationRules)
			{
				var validationResult = keyValuePair.Value();
				if(!string.IsNullOrEmpty(validationResult))
				{
					// Errors are added here but never cleared, so a field that has since become
					// valid keeps its error until it is reset elsewhere.
					SetEntityFieldError(keyValuePair.Key, validationResult, false);
					OnPropertyChanged(keyValuePair.Key);
				}
			}
			// Validity comes from the whole error table, not only from the rules run above. With
			// no rules and no recorded errors, the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
        /// <summary>Retrieves the related entities of type 'JSAAdditionalHazardAnswerEntity' using a relation of type '1:n'</summary>
        /// <returns>Collection with the related entities</returns>
        /// <remarks>Inside an Unit of Work (UoW) it can be that entities are changed. The UoW doesn't save itself, it has to be saved by the caller. The related entities are typed as EntityCollection'1 elements. See their base type EntityCollectionBase for more information.</remarks>
		[TypeContainedAttribute(typeof(JSAAdditionalHazardAnswerEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JSAAdditionalHazardAnswerEntity> JSAAdditionalHazardAnswers
        {
            // The collection is created on first access, so this getter never returns null, even
            // for an entity that has not been fetched.
            get { return GetOrCreateEntityCollection<JSAAdditionalHazardAnswerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JSAAdditionalHazardAnswerEntityFactory>("RAGenHazardAnswerType", true, false, ref _jSAAdditionalHazardAnswers); }
		}
        /// <summary>Retrieves the related entities of type 'JsaCrewHazardEntity' using a relation of type '1:n'</summary>
        /// <returns>Collection with the related entities</returns>
        /// <remarks>Inside an Unit of Work (UoW) it can be that entities are changed. The UoW doesn't save itself, it has to be saved by the caller. The related entities are typed as EntityCollection'1 elements. See their base type EntityCollectionBase for more information.</remarks>
		[TypeContainedAttribute(typeof(JsaCrewHazardEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewHazardEntity> JsaCrewHazards
        {
            get { return GetOrCreateEntityCollection<JsaCrewHazardEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewHazardEntityFactory>("RAGenHazardAnswerType", true, false, ref _jsaCrewHazards); }
		}
        /// <summary>Retrieves the related entities of type 'JsaHazardEntity' using a relation of type '1:n'</summary>
        /// <returns>Collection with the related entities</returns>
        /// <remarks>Inside an Unit of Work (UoW) it can be that entities are changed. The UoW doesn't save itself, it has to be saved by the caller. The related entities are typed as EntityCollection'1 elements. See their base type EntityCollectionBase for more information.</remarks>
		[TypeContainedAttribute(typeof(JsaHazardEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaHazardEntity> JsaHazards
        {
            get { return GetOrCreateEntityCollection<JsaHazardEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaHazardEntityFactory>("RAGenHazardAnswerType", true, false, ref _jsaHazards); }
		}
        /// <summary>Retrieves the related entities of type 'RAGenHazardRiskFactorAnswerEntity' using a relation of type '1:n'</summary>
        /// <returns>Collection with the related entities</returns>
        /// <remarks>Inside an Unit of Work (UoW) it can be that entities are changed. The UoW doesn't save itself, it has to be saved by the caller. The related entities are typed as EntityCollection'1 elements. See their base type EntityCollectionBase for more information.</remarks>
		[TypeContainedAttribute(typeof(RAGenHazardRiskFactorAnswerEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RAGenHazardRiskFactorAnswerEntity> RAGenHazardRiskFactorAnswers
        {
            get { return GetOrCreateEntityCollection<RAGenHazardRiskFactorAnswerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RAGenHazardRiskFactorAnswerEntityFactory>("RAGenHazardAnswerType", true, false, ref _rAGenHazardRiskFactorAnswers); }
		}

		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.RAGenHazardAnswerTypeRelations Relations
		{
			// A new relations object is returned on each read.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RAGenHazardAnswerTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return RAGenHazardAnswerTypeEntity.CustomProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return RAGenHazardAnswerTypeEntity.FieldsCustomProperties;}}

		/// <summary>Returns an type of inheritancehierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns a integer with the value of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RAGenHazardAnswerTypeEntity; } }

		/// <summary> Gets the custom properties for this entity type</summary>
		 public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Gets the custom properties for the fields of this entity type</summary>
		 public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
        /// <summary>Checks if a many:1 or 1:1 relationship is set in this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if a relation is present, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
        {
			// This entity has no many:1 or 1:1 relations, so nothing is counted here and the
			// answer comes from the base class.
			int numberOfFoundReferences = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfFoundReferences > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
        }
        /// <summary>Sets the member entity property for the relation specified.</summary>
		/// <param name="relatedEntity">Instance of the entity to relate.</param>
		/// <param name="fieldName">Name of the field in the entity relations property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
			// Unknown field names are ignored without an error, unlike SetRelatedEntityProperty,
			// which forwards them.
			switch(fieldName)
			{
				case "JSAAdditionalHazardAnswers":
					this.JSAAdditionalHazardAnswers.Add((JSAAdditionalHazardAnswerEntity)relatedEntity);
					break;
				case "JsaCrewHazards":
					this.JsaCrewHazards.Add((JsaCrewHazardEntity)relatedEntity);
					break;
				case "JsaHazards":
					this.JsaHazards.Add((JsaHazardEntity)relatedEntity);
					break;
				case "RAGenHazardRiskFactorAnswers":
					this.RAGenHazardRiskFactorAnswers.Add((RAGenHazardRiskFactorAnswerEntity)relatedEntity);
					break;
			}
        }
        /// <summary>Unsets the member entity property for the relation specified.</summary>
		/// <param name="relatedEntity">Instance of the entity to relate.</param>
		/// <param name="fieldName">Name of the field in the entity relations property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the other end (if it's a 1:1) that it should de-relate here.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
			switch(fieldName)
			{
				case "JSAAdditionalHazardAnswers":
					// Removal goes through the base helper so that both ends of the relation are
					// updated consistently.
					base.PerformRelatedEntityRemoval(this.JSAAdditionalHazardAnswers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaCrewHazards":
					base.PerformRelatedEntityRemoval(this.JsaCrewHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaHazards":
					base.PerformRelatedEntityRemoval(this.JsaHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RAGenHazardRiskFactorAnswers":
					base.PerformRelatedEntityRemoval(this.RAGenHazardRiskFactorAnswers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
        }

        /// <summary>Gets a list of all entities where this entity has a reference to and which have to be persisted BEFORE this entity should be persisted.<br/></summary>
        /// <returns>List with entities this entity depends on, which have to be persisted before this entity.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // This entity references no parent entity, so nothing has to be saved before it.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a list of all entities which somehow are depending on this entity, which means that this entity should be persisted BEFORE those entities.<br/></summary>
        /// <returns>List with entities which depend on this entity, and which should be persisted after this entity.</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // The child collections are not listed here, so they are not forced to save after this
            // entity through this list.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        /// <summary>Gets a list of all member entity collections. </summary>
		/// <returns>List with member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties rather than the fields creates any collection that is still
			// missing, so this list never holds null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.JSAAdditionalHazardAnswers);
			toReturn.Add(this.JsaCrewHazards);
			toReturn.Add(this.JsaHazards);
			toReturn.Add(this.RAGenHazardRiskFactorAnswers);
			return toReturn;
		}

        /// <summary>
        /// Fields are matched by name suffix, so this entity's RhtCreatedBy, RhtCreatedOn,
        /// RhtUpdatedBy and RhtUpdatedOn are all covered without naming them. Any other field whose
        /// name ends with one of these suffixes would be stamped too.
        /// </summary>
        private void SetAuditFields()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START SetAuditFields		
			var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach(var fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert. Updated fields are stamped on every
                // save, including the first, so a new record gets both sets of values.
                if(this.IsNew)
                {
                    if(fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing CreatedBy value in place instead of
                        // clearing it.
                        var userId = service.GetCurrentUser().UserId;
                        if(userId != null)
                        {
                            this.Fields[fieldName].CurrentValue = userId;
                        }
                    }
                    if(fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. It is read separately for
                        // each field, so CreatedOn and UpdatedOn on a new record can differ by a
                        // few ticks.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if(fieldName.EndsWith("UpdatedBy"))
                {
                    // The current user is looked up again for each matching field. A null id keeps
                    // the previous UpdatedBy value.
                    var userId = service.GetCurrentUser().UserId;
                    if(userId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userId;
                    }
                }
                if(fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
            // __LLBLGENPRO_USER_CODE_REGION_END
        }
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Runs before every save, in a fixed order: audit stamping, then validation, then key
        /// generation. Stamping comes first so that validation rules see the filled audit fields.
        /// Key generation comes last, so an entity that fails validation is rejected without a key
        /// being generated, and the rules run while a new entity's key may still be null.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
            base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the audit fields keep whatever values the caller
			// set. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// ValidateThis only adds errors, so errors recorded earlier on this instance also
			// block the save.
			if(!ValidateThis())
			{
				// Each field error goes on its own line. For two errors "a" and "b", the message
				// ends with the header, a newline, then "\na\nb" (each newline being
				// Environment.NewLine).
				var stringBuilder = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var keyValuePair in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(keyValuePair.Value);
					}
				}
				// Throwing here aborts the save. The entity is passed along so the caller can read
				// the per-field errors from it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);            
			}            
			// Keys are only generated for new entities with exactly one string key field that is
			// still null. A key the caller supplies, including an empty string, is kept as it is.
			if(this.IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes on without a generated key.
							if(pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var value = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
            // __LLBLGENPRO_USER_CODE_REGION_END
        }
        
        /// <summary> Sets external entity field's Error</summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets code outside this entity record an error against one of its fields. The error
            // then takes part in ValidateThis and in the save check.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		// __LLBLGENPRO_USER_CODE_REGION_END
        ///<summary> Class with all the names of the members which can have their values fetched flat in a projection.</summary>
        public static class MemberNames
        {
            /// <summary>
            /// These values must stay equal to the names used in the relation switches and prefetch
            /// paths, because projections look members up by these strings.
            /// </summary>
            public static readonly string JSAAdditionalHazardAnswers = "JSAAdditionalHazardAnswers";
            public static readonly string JsaCrewHazards = "JsaCrewHazards";
            public static readonly string JsaHazards = "JsaHazards";
            public static readonly string RAGenHazardRiskFactorAnswers = "RAGenHazardRiskFactorAnswers";
        }
	}
}
