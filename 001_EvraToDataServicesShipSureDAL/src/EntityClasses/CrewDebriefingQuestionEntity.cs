using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewDebriefingQuestion'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewDebriefingQuestionEntity : CommonEntityBase
	{

		private EntityCollection<CrewDebriefingAnswerEntity> _crewDebriefingAnswers;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name CrewDebriefingAnswers</summary>
			public static readonly string CrewDebriefingAnswers = "CrewDebriefingAnswers";
		}
		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is called.
		/// </summary>
		static CrewDebriefingQuestionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewDebriefingQuestionEntity"/> class.
		/// </summary>
		public CrewDebriefingQuestionEntity():base("CrewDebriefingQuestionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewDebriefingQuestionEntity"/> class using a <see cref="IEntityFields2"/> object.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only used in entity inheritance scenarios. To create an instance of this entity, use a DaoFactory.</remarks>
		public CrewDebriefingQuestionEntity(IEntityFields2 fields):base("CrewDebriefingQuestionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewDebriefingQuestionEntity"/> class using a <see cref="IValidator"/> object.
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewDebriefingQuestionEntity</param>
		public CrewDebriefingQuestionEntity(IValidator validator):base("CrewDebriefingQuestionEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewDebriefingQuestionEntity"/> class.</summary>
		/// <param name="dbqId">PK value for CrewDebriefingQuestion which data should be fetched into this CrewDebriefingQuestion object</param>
		public CrewDebriefingQuestionEntity(System.String dbqId):base("CrewDebriefingQuestionEntity")
		{
			InitClassEmpty(null, null);
			this.DbqId = dbqId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewDebriefingQuestionEntity"/> class</summary>
		/// <param name="dbqId">PK value for CrewDebriefingQuestion which data should be fetched into this CrewDebriefingQuestion object</param>
		/// <param name="validator">The custom validator object for this CrewDebriefingQuestionEntity</param>
		public CrewDebriefingQuestionEntity(System.String dbqId, IValidator validator):base("CrewDebriefingQuestionEntity")
		{
			InitClassEmpty(validator, null);
			this.DbqId = dbqId;
		}
		
		/// <summary>Initializes a new instance of this entity class using custom fields.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDebriefingQuestionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewDebriefingAnswers = (EntityCollection<CrewDebriefingAnswerEntity>)info.GetValue("_crewDebriefingAnswers", typeof(EntityCollection<CrewDebriefingAnswerEntity>));
				
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
	#endregion

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDebriefingAnswers":
					this.CrewDebriefingAnswers.Add((CrewDebriefingAnswerEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Type of the entity to get the relationset for</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity with other entities. Useful for usage with prefetch paths.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDebriefingAnswers":
					toReturn.Add(CrewDebriefingQuestionEntity.Relations.CrewDebriefingAnswerEntityUsingDbqId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines if there are custom actions to execute before a one way relationship is dropped.</summary>
		/// <param name="propertyName">Property name to check if there are custom actions to execute before this relationship is dropped.</param>
		/// <returns>true if there custom actions for this property otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{		
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// no foreign key fields and property mappings in this entity.
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified.
		/// </summary>
		/// <param name="relatedEntity">Related entity to set as a property to this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDebriefingAnswers":
					this.CrewDebriefingAnswers.Add((CrewDebriefingAnswerEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property to the entity specified. 
		/// </summary>
		/// <param name="relatedEntity">Related entity set as a property to this entity, to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewDebriefingAnswers":
					base.PerformRelatedEntityRemoval(this.CrewDebriefingAnswers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Gets a list of all entities referenced by this one via a relation per row. So it returns relatedEntity instances and will not return the same object
		/// multiple times in that collection, it will only return that object once, so it differs from the behavior of
		/// GetMemberEntityCollections, which will return entities of a type which can be included several times.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entities referenced by this one via a relation per row. So it returns relatedEntity instances and will not return the same object
		/// multiple times in that collection, it will only return that object once, so it differs from the behavior of
		/// GetMemberEntityCollections, which will return entities of a type which can be included several times.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
			
		/// <summary>
		/// Gets a list of all entity collections stored as member variables in this entity. This does not include EntityCollections fetched using
		/// prefetch paths
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewDebriefingAnswers);
			return toReturn;
		}

#if !CF
		/// <summary> Gets the object data for serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
#pragma warning disable 612,618
				info.AddValue("_crewDebriefingAnswers", ((_crewDebriefingAnswers!=null) && (_crewDebriefingAnswers.Count>0) && !this.MarkedForDeletion) ? _crewDebriefingAnswers : null);
#pragma warning restore 612,618
			}
			base.GetObjectData(info, context);
		}
#endif
		/// <summary>Retrieves only the related entities to this entity, which are directly coupled to this entity or of subtypes of those related entities. This method
		/// is used for entity persistence of self referencing recursive hierarchies</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewDebriefingQuestionRelations().GetAllRelations();
		}
		
		/// <summary>Gets an array of all the relationships this entity has.</summary>
		/// <returns>IRelationPredicateBucket containing the relation info</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDebriefingAnswers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDebriefingAnswerFields.DbqId, null, ComparisonOperator.Equal, this.DbqId));
			return bucket;
		}
	
		/// <summary>
		/// Create a new IEntityFactory2 instance for a new typed entity.
		/// </summary>
		/// <returns>Factory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingQuestionEntityFactory));
		}

		/// <summary>Creation of the member collections if necessary. Override in inheriting classes, in combination with the member collection queue functions.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewDebriefingAnswers);
		}

		/// <summary>Read out of member collections from queue by framework. Override in inheriting classes.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewDebriefingAnswers = (EntityCollection<CrewDebriefingAnswerEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Check if there are member entity collections which have been populated.</summary>
		/// <returns>true if when some member entity collections are populated.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			result |= this._crewDebriefingAnswers != null;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creation of the member queue if necessary. Override in inheriting classes, in combination with the member collection creation functions.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDebriefingAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingAnswerEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in variables, for the specified related data name</summary>
		/// <returns>Dictionary with the object stored in the member variables corresponding to the string passed in.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewDebriefingAnswers", this._crewDebriefingAnswers);
			return toReturn;
		}

		/// <summary> Performs dependency injection on the fields and collections who expose the <see cref="T:Microsoft.Practices.Unity.OptionalDependencyAttribute"/> or the <see cref="T:Microsoft.Practices.Unity.DependencyAttribute"/>
		/// </summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqAnswerDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqIsAnswerMandatory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqIsRemarksMandatory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqIsRemarksVisible", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqQuestion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqQuestionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DbqUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this CrewDebriefingQuestionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			this.OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewDebriefingQuestionRelations Relations
		{
			get	{ return new CrewDebriefingQuestionRelations(); }
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> A list(lazy loaded) of all custom code defined properties of this Entity, the key is the name of the property and the value the value of that property. Is a one element list if no custom code is available for this type, use CustomProperties of this object if you need all available custom properties for this entity</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }

		/// <summary> A dictionary (lazy loaded) of custom properties per field, the key is the fieldname of the field which has the custom properties stored in the Value of the element. the value is a list (lazy loaded) of name-value pairs of all custom code defined properties of the field, the key is the name of the property and the value the value of that property. Is a one element list if no custom code is available for this type. Is never null.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion
		#region Class Property Declarations

		

        /// <summary> The entity collection containing all entities of type 'CrewDebriefingAnswer' which are related to this entity.</summary>
        [TypeContainedAttribute(typeof(CrewDebriefingAnswerEntity))]
        
		public virtual EntityCollection<CrewDebriefingAnswerEntity> CrewDebriefingAnswers
		{
			get
			{
				return this.GetOrCreateEntityCollection<CrewDebriefingAnswerEntity, CrewDebriefingAnswerEntityFactory>("CrewDebriefingQuestion", true, false, ref _crewDebriefingAnswers);
			}
		}





		/// <summary> Performs the eager query construction (Prefetch Path) for a specified collection to fetch for this entity object instance.</summary>
		/// <returns>IPrefetchPathElement2 instance ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDebriefingAnswers
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CrewDebriefingAnswerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingAnswerEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDebriefingAnswers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingQuestionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingAnswerEntity, 0, null, null, null, null, "CrewDebriefingAnswers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingQuestionEntity; }
		}


		/// <summary> The DbqAnswerDataType property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqAnswerDataType</remarks>
		public virtual Nullable<System.Int32> DbqAnswerDataType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqAnswerDataType, false); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqAnswerDataType, value); }
		}

		/// <summary> The DbqCancelled property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqCancelled</remarks>
		public virtual Nullable<System.Boolean> DbqCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqCancelled, false); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqCancelled, value); }
		}

		/// <summary> The DbqCreatedBy property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqCreatedBy</remarks>
		public virtual System.String DbqCreatedBy
		{
			get { return (System.String)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqCreatedBy, true); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqCreatedBy, value); }
		}

		/// <summary> The DbqCreatedOn property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqCreatedOn</remarks>
		public virtual System.DateTime DbqCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqCreatedOn, true); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqCreatedOn, value); }
		}

		/// <summary> The DbqId property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqId</remarks>
		public virtual System.String DbqId
		{
			get { return (System.String)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqId, true); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqId, value); }
		}

		/// <summary> The DbqIsAnswerMandatory property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqIsAnswerMandatory</remarks>
		public virtual Nullable<System.Boolean> DbqIsAnswerMandatory
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqIsAnswerMandatory, false); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqIsAnswerMandatory, value); }
		}

		/// <summary> The DbqIsRemarksMandatory property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqIsRemarksMandatory</remarks>
		public virtual Nullable<System.Boolean> DbqIsRemarksMandatory
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqIsRemarksMandatory, false); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqIsRemarksMandatory, value); }
		}

		/// <summary> The DbqIsRemarksVisible property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqIsRemarksVisible</remarks>
		public virtual Nullable<System.Boolean> DbqIsRemarksVisible
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqIsRemarksVisible, false); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqIsRemarksVisible, value); }
		}

		/// <summary> The DbqQuestion property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqQuestion</remarks>
		public virtual System.String DbqQuestion
		{
			get { return (System.String)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqQuestion, true); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqQuestion, value); }
		}

		/// <summary> The DbqQuestionType property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqQuestionType</remarks>
		public virtual Nullable<System.Int32> DbqQuestionType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqQuestionType, false); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqQuestionType, value); }
		}

		/// <summary> The DbqUpdatedBy property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqUpdatedBy</remarks>
		public virtual System.String DbqUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqUpdatedBy, true); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqUpdatedBy, value); }
		}

		/// <summary> The DbqUpdatedOn property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.DbqUpdatedOn</remarks>
		public virtual System.DateTime DbqUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewDebriefingQuestionFieldIndex.DbqUpdatedOn, true); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.DbqUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewDebriefingQuestion<br/><br/></summary>
		/// <remarks>Mapped on database field: CrewDebriefingQuestion.rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewDebriefingQuestionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewDebriefingQuestionFieldIndex.Rowguid, value); }
		}


		#endregion


		#region Custom Entity code

		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Validation state has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Entity level validation state.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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

		#region Class Member Methods

		/// <summary>
		/// Performs validation on the nominated field(s) and returns a result. Returns true if the current field(s) satisfy all validation criteria.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{   
				var fieldValidationResult = rule.Value();
				if (!string.IsNullOrEmpty(fieldValidationResult))
				{
					this.SetEntityFieldError(rule.Key, fieldValidationResult, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion


		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew &&  fieldName.EndsWith("CreatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

			}
		}

		/// <summary>
		/// To determine if audit fields of entity need to be prepopulated
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Executed before an entity is saved. By using the validation rules a validation is performed here,
		/// if it fails, the save is cancelled.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				// To more accurately determine the message indicate which fields are failing validity
				var message = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
			}
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{ //Handle strings for primary keys only. Composite or Integer/Primary keys are handled by the db.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var mKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = mKey;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
