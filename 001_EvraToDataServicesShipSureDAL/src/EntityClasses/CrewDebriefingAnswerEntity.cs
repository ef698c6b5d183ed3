using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewDebriefingAnswer'.<br/><br/></summary>
	[Serializable]
	public partial class CrewDebriefingAnswerEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private CrewDebriefingEntity _crewDebriefing;
		private CrewDebriefingQuestionEntity _crewDebriefingQuestion;
		/// <summary>
		/// These are static and shared by every instance. They are filled once by the static
		/// constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
		

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewDebriefingAnswerEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewDebriefingAnswerEntity"/> class.</summary>
		public CrewDebriefingAnswerEntity() : base("CrewDebriefingAnswerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewDebriefingAnswerEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewDebriefingAnswerEntity(IEntityFields2 fields) : base("CrewDebriefingAnswerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewDebriefingAnswerEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewDebriefingAnswerEntity</param>
		public CrewDebriefingAnswerEntity(IValidator validator) : base("CrewDebriefingAnswerEntity")
		{
			InitClassEmpty(validator, null);
		}
	
		/// <summary>Initializes a new instance of the <see cref="CrewDebriefingAnswerEntity"/> class.</summary>
		/// <param name="dbaId">PK value for CrewDebriefingAnswer which data should be fetched into this CrewDebriefingAnswer object</param>
		public CrewDebriefingAnswerEntity(System.String dbaId) : base("CrewDebriefingAnswerEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the assignment goes through the normal
			// field-change path.
			this.DbaId = dbaId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewDebriefingAnswerEntity"/> class.</summary>
		/// <param name="dbaId">PK value for CrewDebriefingAnswer which data should be fetched into this CrewDebriefingAnswer object</param>
		/// <param name="validator">The custom validator object for this CrewDebriefingAnswerEntity</param>
		public CrewDebriefingAnswerEntity(System.String dbaId, IValidator validator) : base("CrewDebriefingAnswerEntity")
		{
			InitClassEmpty(validator, null);
			this.DbaId = dbaId;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START SerializationConstructor
		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDebriefingAnswerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule set starts empty after deserialization, so ValidateThis checks no rules
			// until some are added again.
			_validationRules = new Dictionary<string, Func<string>>();
			// With the Fast optimization, the related entities are not read here and the AfterSave
			// hooks are not attached. Only the base state is restored.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewDebriefing = (CrewDebriefingEntity)info.GetValue("_crewDebriefing", typeof(CrewDebriefingEntity));
				if(_crewDebriefing!=null)
				{
					// Re-attaching AfterSave lets this entity react when a restored related entity
					// is saved, as it would in the original object graph.
					_crewDebriefing.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDebriefingQuestion = (CrewDebriefingQuestionEntity)info.GetValue("_crewDebriefingQuestion", typeof(CrewDebriefingQuestionEntity));
				if(_crewDebriefingQuestion!=null)
				{
					_crewDebriefingQuestion.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
	
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary>Performs the desync setup when a FK field has been changed. This function will look up the field index to which the field belongs and will desync the entity for the related entity related to that field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign-key field is set directly, the matching related entity is dropped and
			// signalled, but the new key value is kept (resetFKFields is false).
			switch((CrewDebriefingAnswerFieldIndex)fieldIndex)
			{
				case CrewDebriefingAnswerFieldIndex.CdbId:
					DesetupSyncCrewDebriefing(true, false);
					break;
				case CrewDebriefingAnswerFieldIndex.DbqId:
					DesetupSyncCrewDebriefingQuestion(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is invalid, the call is forwarded to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDebriefing":
					this.CrewDebriefing = (CrewDebriefingEntity)entity;
					break;
				case "CrewDebriefingQuestion":
					this.CrewDebriefingQuestion = (CrewDebriefingQuestionEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field specified. The field has to be a field which FieldType is set to EntityField. Used by data-binding. </summary>
		/// <param name="fieldName">Name of the field which has to be EntityField and for which we want the related Entity instance.</param>
		/// <returns>RelationCollection with relations the field has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations the entity has for the field specified. The field has to be a field which FieldType is set to EntityField. Used by data-binding. </summary>
		/// <param name="fieldName">Name of the field which has to be EntityField and for which we want the related Entity instance.</param>
		/// <returns>RelationCollection with relations the field has.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDebriefing":
					toReturn.Add(Relations.CrewDebriefingEntityUsingCdbId);
					break;
				case "CrewDebriefingQuestion":
					toReturn.Add(Relations.CrewDebriefingQuestionEntityUsingDbqId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations to the field names specified, if the relations are marked as 1:1  and are 1:n one way relations. In that case the entity field with the fieldname is updated with the new value.
		/// No recursion is performed, and entities are not refetched.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsFollowed = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			return numberOfOneWayRelationsFollowed > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is invalid, the call is forwarded to the base class.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDebriefing":
					SetupSyncCrewDebriefing(relatedEntity);
					break;
				case "CrewDebriefingQuestion":
					SetupSyncCrewDebriefingQuestion(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is invalid, the call is forwarded to the base class.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines if the find query should find related Entities through a n:1 relationship</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "CrewDebriefing":
					// When unsetting is driven from the related side, the related entity is not
					// signalled back, but the foreign-key field is cleared.
					DesetupSyncCrewDebriefing(false, true);
					break;
				case "CrewDebriefingQuestion":
					DesetupSyncCrewDebriefingQuestion(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Determines whether this entity has a relation with a DependencyRoot entity to be dependent on
		/// for the insert for the entity represented by this instance. If so, it will return the related entity mapping it.</summary>
		/// <returns>the mapping of a related DependencyRoot entity instance to be dependent on for the insert of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Determines whether this entity has entities in its graph for which it is the DependencyRoot and how. If so, it will return the related entities mapping them.</summary>
		/// <returns>the mapping of all related entity instances for which this entity is a Dependency Root entity to with the reason this entity has a relation with it.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are actually set are listed. A null reference is skipped
			// so the save graph holds no nulls.
			if(_crewDebriefing!=null)
			{
				toReturn.Add(_crewDebriefing);
			}
			if(_crewDebriefingQuestion!=null)
			{
				toReturn.Add(_crewDebriefingQuestion);
			}
			
			return toReturn;
		}

		/// <summary> Determines whether this entity has collections with entities which are exclusive for this entity. For example, 
		/// OrderEntity has OrderDetails. These are always saved when an Order is saved. </summary>
		/// <returns>a list of entitycollections which are exclusive collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Entity code
		#endregion

		#region Serialization code

		/// <summary>Gets the info required for (de)serialization purposes</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they do not travel with a row that is being removed.
				info.AddValue("_crewDebriefing", (!this.MarkedForDeletion?_crewDebriefing:null));
				info.AddValue("_crewDebriefingQuestion", (!this.MarkedForDeletion?_crewDebriefingQuestion:null));
		
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary> Gets all relations of this entity</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewDebriefingAnswerRelations().GetAllRelations();
		}
	
		/// <summary> Retrieves the related entity of type 'CrewDebriefingEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched related entity of type 'CrewDebriefingEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDebriefing()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The bucket compares against the current CdbId. When CdbId is null, the predicate
			// compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDebriefingFields.CdbId, null, ComparisonOperator.Equal, this.CdbId));
			return bucket;
		}
		/// <summary> Retrieves the related entity of type 'CrewDebriefingQuestionEntity', using a relation of type 'n:1'</summary>
		/// <returns>A fetched related entity of type 'CrewDebriefingQuestionEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDebriefingQuestion()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The bucket compares against the current DbqId. When DbqId is null, the predicate
			// compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDebriefingQuestionFields.DbqId, null, ComparisonOperator.Equal, this.DbqId));
			return bucket;
		}



		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingAnswerEntityFactory));
		}
		
		/// <summary> Adds the member entity collections queue.</summary>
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

		/// <summary>Determines whether this entity has populated member-entity-collections</summary>
		/// <returns>true if this entity has populated member entity collections with related entities, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in a pair of relatedentityname and the object.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with null values when the related entity is not
			// loaded.
			toReturn.Add("CrewDebriefing", _crewDebriefing);
			toReturn.Add("CrewDebriefingQuestion", _crewDebriefingQuestion);
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewDebriefingAnswerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as they are. New fields are created only when
			// none are passed.
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();
			



			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. A field missing from this list has no
			// entry at all.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbaAnswer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbaRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewDebriefing</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDebriefing(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewDebriefing, new PropertyChangedEventHandler( OnCrewDebriefingPropertyChanged ), "CrewDebriefing", StaticCrewDebriefingAnswerRelations.CrewDebriefingEntityUsingCdbIdStatic, true, signalRelatedEntity, "CrewDebriefingAnswers", resetFKFields, new int[] { (int)CrewDebriefingAnswerFieldIndex.CdbId } );		
			_crewDebriefing = null;
		}
		
		/// <summary> setups the sync logic for member _crewDebriefing</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDebriefing(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Assigning the same instance again is a no-op, so
			// existing event hooks are neither removed nor duplicated.
			if(_crewDebriefing!=relatedEntity)
			{		
				// The old related entity is detached first, and the CdbId foreign key is reset,
				// before the new one is attached.
				DesetupSyncCrewDebriefing(true, true);
				_crewDebriefing = (CrewDebriefingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewDebriefing, new PropertyChangedEventHandler( OnCrewDebriefingPropertyChanged ), "CrewDebriefing", StaticCrewDebriefingAnswerRelations.CrewDebriefingEntityUsingCdbIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Does notification stuff when a property of a related entity changed</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewDebriefingPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}			
		}

		/// <summary> Removes the sync logic for member _crewDebriefingQuestion</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDebriefingQuestion(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewDebriefingQuestion, new PropertyChangedEventHandler( OnCrewDebriefingQuestionPropertyChanged ), "CrewDebriefingQuestion", StaticCrewDebriefingAnswerRelations.CrewDebriefingQuestionEntityUsingDbqIdStatic, true, signalRelatedEntity, "CrewDebriefingAnswers", resetFKFields, new int[] { (int)CrewDebriefingAnswerFieldIndex.DbqId } );		
			_crewDebriefingQuestion = null;
		}
		
		/// <summary> setups the sync logic for member _crewDebriefingQuestion</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDebriefingQuestion(IEntityCore relatedEntity)
		{
			if(_crewDebriefingQuestion!=relatedEntity)
			{		
				// The old question is detached first, and the DbqId foreign key is reset, before
				// the new one is attached.
				DesetupSyncCrewDebriefingQuestion(true, true);
				_crewDebriefingQuestion = (CrewDebriefingQuestionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewDebriefingQuestion, new PropertyChangedEventHandler( OnCrewDebriefingQuestionPropertyChanged ), "CrewDebriefingQuestion", StaticCrewDebriefingAnswerRelations.CrewDebriefingQuestionEntityUsingDbqIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Does notification stuff when a property of a related entity changed</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewDebriefingQuestionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}			
		}

		/// <summary>Creates a new instance of the RelationCollection object for the Entity CrewDebriefingAnswer</summary>
		public static CrewDebriefingAnswerRelations Relations
		{
			// Each access builds a new relations object. Nothing is cached or shared between
			// callers.
			get { return new CrewDebriefingAnswerRelations();}
		}

		/// <summary>Static access to the custom properties which might be defined in this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END



		/// <summary> Gets an instance of a PrefetchPathElement which can be used to define an object graph for prefetching related entities.</summary>
		/// <returns>A PrefetchPathElement instance, which is pointing to this Entity</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDebriefing
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "CrewDebriefing".
				return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewDebriefing")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingEntity, 0, null, null, null, null, "CrewDebriefing", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets an instance of a PrefetchPathElement which can be used to define an object graph for prefetching related entities.</summary>
		/// <returns>A PrefetchPathElement instance, which is pointing to this Entity</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDebriefingQuestion
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "CrewDebriefingQuestion".
				return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingQuestionEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewDebriefingQuestion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingQuestionEntity, 0, null, null, null, null, "CrewDebriefingQuestion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the dictionary with custom properties for all Fields in this Entity. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Static access to the dictionary with custom properties per field for all Fields in this Entity. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the dictionary with custom properties per field for all Fields in this Entity. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		



		/// <summary> Represents the attribute mapping onto the table field : CdbId </summary>
		public virtual System.String CdbId
		{
			get { return (System.String)GetValue((int)CrewDebriefingAnswerFieldIndex.CdbId, true); }
			set	{ SetValue((int)CrewDebriefingAnswerFieldIndex.CdbId, value); }
		}
		/// <summary> Represents the attribute mapping onto the table field : DbaAnswer </summary>
		public virtual System.String DbaAnswer
		{
			get { return (System.String)GetValue((int)CrewDebriefingAnswerFieldIndex.DbaAnswer, true); }
			set	{ SetValue((int)CrewDebriefingAnswerFieldIndex.DbaAnswer, value); }
		}
		/// <summary> Represents the attribute mapping onto the table field : DbaCancelled </summary>
		public virtual System.Nullable<System.Boolean> DbaCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewDebriefingAnswerFieldIndex.DbaCancelled, false); }
			set	{ SetValue((int)CrewDebriefingAnswerFieldIndex.DbaCancelled, value); }
		}
		/// <summary> Represents the attribute mapping onto the table field : DbaCreatedBy </summary>
		public virtual System.String DbaCreatedBy
		{
			get { return (System.String)GetValue((int)CrewDebriefingAnswerFieldIndex.DbaCreatedBy, true); }
			set	{ SetValue((int)CrewDebriefingAnswerFieldIndex.DbaCreatedBy, value); }
		}
		/// <summary> Represents the attribute mapping onto the table field : DbaCreatedOn </summary>
		public virtual System.DateTime DbaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewDebriefingAnswerFieldIndex.DbaCreatedOn, true); }
			set	{ SetValue((int)CrewDebriefingAnswerFieldIndex.DbaCreatedOn, value); }
		}
		/// <summary> Represents the attribute mapping onto the table field : DbaId </summary>
		public virtual System.String DbaId
		{
			get { return (System.String)GetValue((int)CrewDebriefingAnswerFieldIndex.DbaId, true); }
			set	{ SetValue((int)CrewDebriefingAnswerFieldIndex.DbaId, value); }
		}
		/// <summary> Represents the attribute mapping onto the table field : DbaRemarks </summary>
		public virtual System.String DbaRemarks
		{
			get { return (System.String)GetValue((int)CrewDebriefingAnswerFieldIndex.DbaRemarks, true); }
			set	{ SetValue((int)CrewDebriefingAnswerFieldIndex.DbaRemarks, value); }
		}
		/// <summary> Represents the attribute mapping onto the table field : DbaUpdatedBy </summary>
		public virtual System.String DbaUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewDebriefingAnswerFieldIndex.DbaUpdatedBy, true); }
			set	{ SetValue((int)CrewDebriefingAnswerFieldIndex.DbaUpdatedBy, value); }
		}
		/// <summary> Represents the attribute mapping onto the table field : DbaUpdatedOn </summary>
		public virtual System.DateTime DbaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewDebriefingAnswerFieldIndex.DbaUpdatedOn, true); }
			set	{ SetValue((int)CrewDebriefingAnswerFieldIndex.DbaUpdatedOn, value); }
		}
		/// <summary> Represents the attribute mapping onto the table field : DbqId </summary>
		public virtual System.String DbqId
		{
			get { return (System.String)GetValue((int)CrewDebriefingAnswerFieldIndex.DbqId, true); }
			set	{ SetValue((int)CrewDebriefingAnswerFieldIndex.DbqId, value); }
		}
		/// <summary> Represents the attribute mapping onto the table field : rowguid </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewDebriefingAnswerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewDebriefingAnswerFieldIndex.Rowguid, value); }
		}
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFields

		/// <summary> Gets / sets related entity of type 'CrewDebriefingEntity' which has to be set using a fetch action earlier. If not set, related entity is a nullreference.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewDebriefingEntity CrewDebriefing
		{
			get { return _crewDebriefing; }
			set
			{
				// While deserializing, the related entity is wired directly, without going through
				// SetSingleRelatedEntityNavigator and its back-reference handling.
				if(IsDeserializing)
				{
					SetupSyncCrewDebriefing(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDebriefingAnswers", "CrewDebriefing", _crewDebriefing, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewDebriefingQuestionEntity' which has to be set using a fetch action earlier. If not set, related entity is a nullreference.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewDebriefingQuestionEntity CrewDebriefingQuestion
		{
			get { return _crewDebriefingQuestion; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewDebriefingQuestion(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDebriefingAnswers", "CrewDebriefingQuestion", _crewDebriefingQuestion, true);
				}
			}
		}


		/// <summary>Determines whether this entity is a subtype</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
	    {
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingAnswerEntity; }
		}		
		
		/// <summary>
		/// Method which will be called by constructor and can be overridden by inheriting classes to customize initialization logic
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Added metadata
		public event EventHandler ValidationChanged;
		private bool _isValid = false;
		/// <summary>
		/// Returns whether or not this entity is valid or not.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					EventHandler handler = ValidationChanged;
					// Subscribers are notified only when validity actually flips, not on every
					// validation.
					if (handler != null)
						handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Set all the validation rules
		/// MAKE SURE _validationRules is instantiated before this method is called.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// This method will check all validation rules and update the error provider if there is a field error
		/// or clear the error provider if the error is resolved
		/// <remarks> This method has a return value so clients are able to verify if the object is valid or not.</remarks>
		/// <returns>
		/// IsValidEntity property value.
		/// </returns>
		/// </summary>
		public bool ValidateThis()
		{
			// This loop only adds errors, never clears them. A rule that now returns null or an
			// empty string leaves any earlier error for that field in place.
			foreach (var funcValidation in _validationRules)
			{
				var result = funcValidation.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(funcValidation.Key, result, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new error
					// text.
					OnPropertyChanged(funcValidation.Key);
				}
			}
			// Validity comes from every error currently recorded per field, not only from the
			// rules run above. An error set through SetRelatedEntityFieldError, or left over from
			// an earlier call, still makes the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix. "DbaCreatedBy" ends with "CreatedBy", so it is
		/// stamped only while the entity is new. "DbaUpdatedOn" ends with "UpdatedOn", so it is
		/// stamped on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its existing value
						// rather than being set to null.
						if (_contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = _contextUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// The stamp uses the local clock (DateTime.Now), not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Update stamps are applied on every save, including the first insert, so a new
				// row gets matching created and updated values.
				if (field.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Enable this entity type to bypass auditing for testing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Saving runs in a fixed order: base hook, then audit stamps, then validation, then key
		/// generation. Stamps come first so that rules checking the audit fields see the values
		/// about to be written. The key is assigned last, so an entity that fails validation is
		/// never given a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
			{
				// When ByPassAutoAuditing is true, the CreatedBy/On and UpdatedBy/On fields keep
				// whatever the caller put in them.
				SetAuditFields();
			}

			// Validate all fields of this entity.
			if (!ValidateThis())
			{
				var errorString = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(err.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					errorString, this);
			}

			if (IsNew)
			{
				// Only a single-field primary key is filled in. With a composite key, or none, the
				// key is left exactly as the caller set it.
				if (PrimaryKeyFields.Count == 1) // we don't support composite pks in our standard.
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key is replaced. An empty string counts as a value the
						// caller supplied, so it is kept.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the generated
							// identifier scheme. If it does not, the key stays null.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedId = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedId;
							}
						}
					}
				}
			}
		}
		#region Nested type: MemberNames

		public static class MemberNames
		{
			public static readonly string CrewDebriefing = "CrewDebriefing";
			public static readonly string CrewDebriefingQuestion = "CrewDebriefingQuestion";
		}

		#endregion
		/// <summary>
		/// Records an error raised outside the rules, for example by a related entity. It counts
		/// against IsValidEntity on the next ValidateThis call.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
