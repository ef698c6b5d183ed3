using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMobChecklistQuestion'.<br/><br/></summary>
	[Serializable]
	public partial class CrewMobChecklistQuestionEntity : CommonEntityBase
	{
		/// <summary>
		/// Stays null until first accessed or deserialised. Code reading the field directly must
		/// allow for null.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListAnswerDetailEntity> _crewMobCheckListAnswerDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobChecklistTemplateQuestionEntity> _crewMobChecklistTemplateQuestions;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Runs once per type, before first use, so the static custom property tables exist before
		/// any instance or web service reads them.
		/// </summary>
		static CrewMobChecklistQuestionEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Keys are field names and each function returns an error message, or null or empty when
        /// the rule passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
		public CrewMobChecklistQuestionEntity() : base("CrewMobChecklistQuestionEntity")
        {
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMobChecklistQuestionEntity(IEntityFields2 fields) : base("CrewMobChecklistQuestionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewMobChecklistQuestionEntity</param>
		public CrewMobChecklistQuestionEntity(IValidator validator) : base("CrewMobChecklistQuestionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="mcqId">PK value for CrewMobChecklistQuestion which data should be fetched into this CrewMobChecklistQuestion object</param>
		public CrewMobChecklistQuestionEntity(System.String mcqId):
			this(mcqId, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="mcqId">PK value for CrewMobChecklistQuestion which data should be fetched into this CrewMobChecklistQuestion object</param>
		/// <param name="validator">The custom validator object for this CrewMobChecklistQuestionEntity</param>
		public CrewMobChecklistQuestionEntity(System.String mcqId, IValidator validator) : base("CrewMobChecklistQuestionEntity")
		{
			InitClassEmpty(validator, null);
			// Set after initialisation because the setter writes into the field store created
			// there.
			this.McqId = mcqId;
		}

		/// <summary>Deserialization constructor. For internal use only.</summary>
		/// <remarks>Used by .NET remoting.</remarks>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMobChecklistQuestionEntity(SerializationInfo info, StreamingContext context) :
				base(info, context)
		{
			// Must mirror GetObjectData. In Fast optimisation mode neither side writes nor reads
			// the collections, and the info keys must match those written there exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMobCheckListAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListAnswerDetailEntity>)info.GetValue("_crewMobCheckListAnswerDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListAnswerDetailEntity>));
				_crewMobChecklistTemplateQuestions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobChecklistTemplateQuestionEntity>)info.GetValue("_crewMobChecklistTemplateQuestions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobChecklistTemplateQuestionEntity>));

				// Restores framework bookkeeping after the collection fields are assigned, so it
				// has to stay after them.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMobCheckListAnswerDetails": ((CollectionCore<CrewMobCheckListAnswerDetailEntity>)this.CrewMobCheckListAnswerDetails).Add((CrewMobCheckListAnswerDetailEntity)entity); break;
				case "CrewMobChecklistTemplateQuestions": ((CollectionCore<CrewMobChecklistTemplateQuestionEntity>)this.CrewMobChecklistTemplateQuestions).Add((CrewMobChecklistTemplateQuestionEntity)entity); break;
				default:
	            {
	                // Names other than the two collections go to the partial hook, which lets
	                // extra relations be added without editing this switch.
	                this.OnSetRelatedEntityProperty(propertyName, entity);
	                break;
	            }

			}
		}
		
		/// <summary>Gets the relations collection associated with the field which represents a Many:1, 1:1 or m:n related entity. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection associated with the field which represents a Many:1, 1:1 or m:n related entity. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{		
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMobCheckListAnswerDetails": toReturn.Add(CrewMobChecklistQuestionEntity.Relations.CrewMobCheckListAnswerDetailEntityUsingMcqId); break;
				case "CrewMobChecklistTemplateQuestions": toReturn.Add(CrewMobChecklistQuestionEntity.Relations.CrewMobChecklistTemplateQuestionEntityUsingMcqId); break;
				// An unknown field name yields an empty collection rather than an error.
				default: break;
			}
			return toReturn;
		}			

		/// <summary>CheckOneWayRelations checks if the property passed is not empty OR it's IsNew and it's a one way EntityRelation. (so the one-way related entity is new No Action) else all relation form the navigator which have signalrelatedentity true are called with the propertyname</summary>
		/// <remarks>used in IsDirty() for IsNew entities</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true is IsDirty has to return true, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined, so this stays 0 and the decision is always left to
			// the base class.
			int numberOfContainingEntitiesWithValue=0;
			switch(propertyName)
			{
			    default: break;
			}
			// always check one way fields
			if(numberOfContainingEntitiesWithValue > 0)
				return true;
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. The fieldname specifies the field which binds the two entities together. For example: when you have an Order entity with a relation to an OrderDetails entity you can specify either "OrderDetails" or  "Order" as fieldname (depending from which entity you call this method) by specifying "OrderID" as fieldname.</summary>
		/// <param name="relatedEntity">the entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>This method searches the relation specified and sets the entity it should be related to (so the opposite relation)</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{ 
			switch(fieldName)
			{
				case "CrewMobCheckListAnswerDetails": ((CollectionCore<CrewMobCheckListAnswerDetailEntity>)this.CrewMobCheckListAnswerDetails).Add((CrewMobCheckListAnswerDetailEntity)relatedEntity); break;
				case "CrewMobChecklistTemplateQuestions": ((CollectionCore<CrewMobChecklistTemplateQuestionEntity>)this.CrewMobChecklistTemplateQuestions).Add((CrewMobChecklistTemplateQuestionEntity)relatedEntity); break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified</summary>
		/// <param name="relatedEntity">the entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call SetRelatedEntity on the other direction</param>
		/// <remarks>This method unsets (or removes) the relation and deletes the FK if possible and if available in the entity specified.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{ 
			switch(fieldName)
			{
				case "CrewMobCheckListAnswerDetails": base.PerformRelatedEntityRemoval(this.CrewMobCheckListAnswerDetails, relatedEntity, signalRelatedEntityManyToOne); break;
				case "CrewMobChecklistTemplateQuestions": base.PerformRelatedEntityRemoval(this.CrewMobChecklistTemplateQuestions, relatedEntity, signalRelatedEntityManyToOne); break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this instance references as a list with depending info, if there are any. </summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No many-to-one relations, so nothing has to be saved before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this instance is referenced by as a list with depending info, if there are any.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Dependent rows are reached through the member collections rather than this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a list with all the EntityCollections this entity currently has instantiated. This method is a workaround for the fact that not all collections are available through an explicitly named method, like GetRelatedEntityCollection(string fieldName) is available. It is used for example by the DataAccessAdapter while persisting an entity, which has to persist all its member EntityCollections.</summary>
		/// <returns>List of IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the properties here creates both collections if they do not exist yet, so
			// the list never contains nulls.
			toReturn.Add(this.CrewMobCheckListAnswerDetails);
			toReturn.Add(this.CrewMobChecklistTemplateQuestions);
			return toReturn;
		}
	
		/// <summary>Serialization override. Adds the populated member collections to the serialization info. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and any collection on an entity marked for deletion, are
				// written as null. A deserialised copy therefore has null fields in these cases,
				// and the properties recreate them lazily.
				info.AddValue("_crewMobCheckListAnswerDetails", ((_crewMobCheckListAnswerDetails!=null) && (_crewMobCheckListAnswerDetails.Count>0) && !this.MarkedForDeletion)?_crewMobCheckListAnswerDetails:null);
				info.AddValue("_crewMobChecklistTemplateQuestions", ((_crewMobChecklistTemplateQuestions!=null) && (_crewMobChecklistTemplateQuestions.Count>0) && !this.MarkedForDeletion)?_crewMobChecklistTemplateQuestions:null);
			}

			// The base data is added after the collections, in either optimisation mode.
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets all relations of this entity. (not recursive)
		/// </summary>
		/// <returns>Allocated array with all the relations the entity has</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMobChecklistQuestionRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves the related entity of type 'CrewMobCheckListAnswerDetailEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket object</returns>	
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobCheckListAnswerDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Matches answer detail rows whose McqId equals this key. On a new entity whose key is
			// still null, the predicate compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobCheckListAnswerDetailFields.McqId, null, ComparisonOperator.Equal, this.McqId));
			return toReturn;
		}

		/// <summary>Retrieves the related entity of type 'CrewMobChecklistTemplateQuestionEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket object</returns>	
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobChecklistTemplateQuestions()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateQuestionFields.McqId, null, ComparisonOperator.Equal, this.McqId));
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of entity type CrewMobChecklistQuestionEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistQuestionEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and the creation order in CreateMemberEntityCollectionsQueue. The base class goes
			// first in all three.
			collectionsQueue.Enqueue(_crewMobCheckListAnswerDetails);
			collectionsQueue.Enqueue(_crewMobChecklistTemplateQuestions);
		}
		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts rely on the queue holding answer details first and template questions
			// second.
			_crewMobCheckListAnswerDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListAnswerDetailEntity>)collectionsQueue.Dequeue();
			_crewMobChecklistTemplateQuestions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobChecklistTemplateQuestionEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this instance has populated member entity collections. Has to be overriden in every Entity class which uses members.</summary>
		/// <returns>true, if there is one or more member collections populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated when it exists, even if it is empty.
			toReturn |= (_crewMobCheckListAnswerDetails != null);
			toReturn |= (_crewMobChecklistTemplateQuestions != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Create the member entity collections queue. These are all created empty.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order. A false flag
			// enqueues null rather than an empty collection.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMobCheckListAnswerDetailEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobChecklistTemplateQuestionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMobChecklistTemplateQuestionEntityFactory))) : null));
		}
		/// <summary>Gets the related data objects of this entity, keyed by the name of the member that holds them.</summary>
		/// <returns>
		/// The related data of this entity
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Unlike GetMemberEntityCollections, this passes the fields directly, so entries are
			// null for collections never accessed.
			toReturn.Add("CrewMobCheckListAnswerDetails", _crewMobCheckListAnswerDetails);
			toReturn.Add("CrewMobChecklistTemplateQuestions", _crewMobChecklistTemplateQuestions);
			return toReturn;
		}



		/// <summary>Performs extra initialization of the class. Child classes can use this method to override standard initialization behavior.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can use injected
			// members.
			PerformDependencyInjection();
					OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table. Field names must match those in
			// CrewMobChecklistQuestionFieldIndex for lookups by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqAnswerDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqNaapplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)		
		{
			// Fields must be assigned before the validator and member initialisation, because
			// those steps and the property getters read the field store.
			OnInitializing();
			// A null fields argument means a fresh set of default fields is built.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#region Class Property Declarations

		/// <summary>Gets the relations of this entity to other entities.</summary>
		public static new CrewMobChecklistQuestionRelations Relations
		{
			// A new relations object is built on every access, so cache it locally in tight loops.
			get	{ return new CrewMobChecklistQuestionRelations(); }
		}

		/// <summary>Prefetch Path CrewMobCheckListAnswerDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMobCheckListAnswerDetails
		{
			// Index 0 relies on GetRelationsForField adding exactly one relation for this name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMobCheckListAnswerDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobCheckListAnswerDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistQuestionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListAnswerDetailEntity, 0, null, null, null, null, "CrewMobCheckListAnswerDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch Path CrewMobChecklistTemplateQuestions</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMobChecklistTemplateQuestions
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobChecklistTemplateQuestionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMobChecklistTemplateQuestionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobChecklistTemplateQuestions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistQuestionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateQuestionEntity, 0, null, null, null, null, "CrewMobChecklistTemplateQuestions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Used by a web service method.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Used by a web service method.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Used by a web service method.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		/// <summary>Gets or sets the McqAnswerDataType field. </summary>
		public virtual System.Int32 McqAnswerDataType
		{
			// The non-nullable getters pass true, so a database null comes back as the type's
			// default value instead of failing the cast.
			get { return (System.Int32)GetValue((int)CrewMobChecklistQuestionFieldIndex.McqAnswerDataType, true); }
			set { SetValue((int)CrewMobChecklistQuestionFieldIndex.McqAnswerDataType, value); }
		}

		/// <summary>Gets or sets the McqCancelled field. </summary>
		public virtual System.Boolean McqCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewMobChecklistQuestionFieldIndex.McqCancelled, true); }
			set { SetValue((int)CrewMobChecklistQuestionFieldIndex.McqCancelled, value); }
		}

		/// <summary>Gets or sets the McqCreatedBy field. </summary>
		public virtual System.String McqCreatedBy
		{
			get { return (System.String)GetValue((int)CrewMobChecklistQuestionFieldIndex.McqCreatedBy, true); }
			set	{ SetValue((int)CrewMobChecklistQuestionFieldIndex.McqCreatedBy, value); }
		}

		/// <summary>Gets or sets the McqCreatedOn field. </summary>
		public virtual System.DateTime McqCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobChecklistQuestionFieldIndex.McqCreatedOn, true); }
			set { SetValue((int)CrewMobChecklistQuestionFieldIndex.McqCreatedOn, value); }
		}

		/// <summary>Gets or sets the McqDescription field. </summary>
		public virtual System.String McqDescription
		{
			get { return (System.String)GetValue((int)CrewMobChecklistQuestionFieldIndex.McqDescription, true); }
			set	{ SetValue((int)CrewMobChecklistQuestionFieldIndex.McqDescription, value); }
		}

		/// <summary>Gets or sets the McqId field. This field is the Primary Key of this class.</summary>
		public virtual System.String McqId
		{
			get { return (System.String)GetValue((int)CrewMobChecklistQuestionFieldIndex.McqId, true); }
			set { SetValue((int)CrewMobChecklistQuestionFieldIndex.McqId, value); }
		}

		/// <summary>Gets or sets the McqNaapplicable field. </summary>
		public virtual Nullable<System.Boolean> McqNaapplicable
		{
			// Passing false lets this getter return null when the column has no value, which the
			// nullable type expects.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewMobChecklistQuestionFieldIndex.McqNaapplicable, false); }
			set	{ SetValue((int)CrewMobChecklistQuestionFieldIndex.McqNaapplicable, value); }
		}

		/// <summary>Gets or sets the McqShortCode field. </summary>
		public virtual System.String McqShortCode
		{
			get { return (System.String)GetValue((int)CrewMobChecklistQuestionFieldIndex.McqShortCode, true); }
			set	{ SetValue((int)CrewMobChecklistQuestionFieldIndex.McqShortCode, value); }
		}

		/// <summary>Gets or sets the McqUpdatedBy field. </summary>
		public virtual System.String McqUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMobChecklistQuestionFieldIndex.McqUpdatedBy, true); }
			set	{ SetValue((int)CrewMobChecklistQuestionFieldIndex.McqUpdatedBy, value); }
		}

		/// <summary>Gets or sets the McqUpdatedOn field. </summary>
		public virtual System.DateTime McqUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobChecklistQuestionFieldIndex.McqUpdatedOn, true); }
			set { SetValue((int)CrewMobChecklistQuestionFieldIndex.McqUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMobChecklistQuestionFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewMobChecklistQuestionFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobCheckListAnswerDetailEntity] object which is related to this entity via the relation: "CrewMobChecklistQuestion_"
		/// </summary>
		[TypeContainedAttribute(typeof(CrewMobCheckListAnswerDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobCheckListAnswerDetailEntity> CrewMobCheckListAnswerDetails
		{
			// Created on first access and held in the field, so reading the property makes
			// HasPopulatedMemberEntityCollections true.
			get { return GetOrCreateEntityCollection<CrewMobCheckListAnswerDetailEntity, CrewMobCheckListAnswerDetailEntityFactory>("CrewMobChecklistQuestion", true, false, ref _crewMobCheckListAnswerDetails); }
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobChecklistTemplateQuestionEntity] object which is related to this entity via the relation: "CrewMobChecklistTemplateQuestion_"
		/// </summary>
		[TypeContainedAttribute(typeof(CrewMobChecklistTemplateQuestionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobChecklistTemplateQuestionEntity> CrewMobChecklistTemplateQuestions
		{
			get { return GetOrCreateEntityCollection<CrewMobChecklistTemplateQuestionEntity, CrewMobChecklistTemplateQuestionEntityFactory>("CrewMobChecklistQuestion", true, false, ref _crewMobChecklistTemplateQuestions); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

        /// <summary>Gets the hierarchy type of this instance</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

        /// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the entity type value of this instance (in its inheritance hierarchy). If this value is LLBLGenProGeneratedEntityTypeValue.NotSet, no value is specified but developer override is implemented. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistQuestionEntity);}
		}


		/// <summary> Performs any code needed after the entity's property store has been initialized. This means it's called by either InitClassEmpty or the dto ctor</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;

        private bool _isValid = false;

        public bool IsValidEntity
        {
            get { return _isValid; }

            set
            {
                // Assigning the same value again does nothing, so ValidationChanged fires only
                // when validity actually flips.
                if (_isValid == value) return;

                _isValid = value;

                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs every registered rule. A null or empty result means the rule passed. This method
        /// only adds field errors and never clears them.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                string result = rule.Value.Invoke();

                if (string.IsNullOrEmpty(result)) continue;

                // The error is stored under the rule key, so the key must be a field name for
                // data-binding error display to find it.
                SetEntityFieldError(rule.Key, result, false);

                OnPropertyChanged(rule.Key);
            }

            // Validity is judged on all field errors held by the entity, not only those raised in
            // the loop above. Errors added through SetRelatedEntityFieldError also make the entity
            // invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. For this entity those are McqCreatedBy, McqCreatedOn,
        /// McqUpdatedBy and McqUpdatedOn. Created fields are stamped only while the entity is new.
        /// Updated fields are stamped on every save, including the first.
        /// </summary>
        private void SetAuditFields()
        {
            var cUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var field in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                       // When the current user has no UserId, the field keeps its existing value
                       // rather than being cleared.
                       if (cUser.GetCurrentUser().UserId != null)
                            this.Fields[field].CurrentValue = cUser.GetCurrentUser().UserId;

                    }

                    // DateTime.Now is local server time, not UTC. On a first save the created and
                    // updated stamps are read separately and can differ by a few ticks.
                    if (field.EndsWith("CreatedOn"))
                        this.Fields[field].CurrentValue = DateTime.Now;
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (cUser.GetCurrentUser().UserId != null)
                        this.Fields[field].CurrentValue = cUser.GetCurrentUser().UserId;
                }

                if (field.EndsWith("UpdatedOn"))
                    this.Fields[field].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing keeps caller-supplied audit values, such as values copied
            // during an import. Validation and key generation still run.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            #region Validate Fields

            // Validation runs after the audit stamps, so stamped values are part of what is
            // checked. It runs before key generation, so a save that fails validation throws here
            // and never asks the generator for a key.
            if (!ValidateThis())
            {
                StringBuilder errorString = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        errorString.Append(Environment.NewLine);
                        errorString.Append(err.Value);
                    }
                }

                // Each stored field error appears on its own line after the fixed message. The
                // exception carries this entity so the caller can inspect it.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
            }

            #endregion

            // A key is generated only when all of these hold: the entity is new, the key has
            // exactly one column, that column is a string, its current value is null, and the
            // generator accepts this entity. In every other case the key is saved as set. An empty
            // string is not null, so it is kept.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string)) // Only Extract of primary key is of type string
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // If the generator declines, the key stays null and the save goes
                            // ahead with no generated key.
                            if(generator.IsEvraToStandardIdentifier(this))
                            {
                                 string newVal= generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newVal;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets code outside the entity flag an error on a named field and notify bound controls.
        /// That error then fails the next ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#endregion
	}
}
