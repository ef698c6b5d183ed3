using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewAppraisalQuestion'.
	/// </summary>
	[Serializable]
	public class CrewAppraisalQuestionEntity : CommonEntityBase
	{
		private EntityCollection<CrewAppraisalResultEntity> _crewAppraisalResults;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalQuestionEntity"/> class.
		/// </summary>
		public CrewAppraisalQuestionEntity()
			: base("CrewAppraisalQuestionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalQuestionEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalQuestionEntity(IEntityFields2 fields)
			: base("CrewAppraisalQuestionEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewAppraisalQuestionEntity"/> class
        /// </summary>
        /// <param name="validator">The custom validator object for this CrewAppraisalQuestionEntity</param>
		public CrewAppraisalQuestionEntity(IValidator validator)
			: base("CrewAppraisalQuestionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAppraisalQuestionEntity"/> class.
		/// </summary>
		/// <param name="apqId">PK value for CrewAppraisalQuestion which data should be fetched into this CrewAppraisalQuestion object</param>
		public CrewAppraisalQuestionEntity(System.String apqId):base("CrewAppraisalQuestionEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here; nothing is fetched, despite what the parameter
			// description says.
			this.ApqId = apqId;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="CrewAppraisalQuestionEntity"/> class using a custom validator object
        /// </summary>
        /// <param name="apqId">PK value for CrewAppraisalQuestion which data should be fetched into this CrewAppraisalQuestion object</param>
        /// <param name="validator"> The custom validator object for this CrewAppraisalQuestionEntity</param>
		public CrewAppraisalQuestionEntity(System.String apqId, IValidator validator):base("CrewAppraisalQuestionEntity")
		{
			InitClassEmpty(validator, null);
			this.ApqId = apqId;
		}

		/// <summary> The constructor for deserialization purposes. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalQuestionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the collection is restored through the member-collection
			// queue methods instead of this SerializationInfo entry. This constructor and
			// GetObjectData must use the same key name and the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAppraisalResults = (EntityCollection<CrewAppraisalResultEntity>)info.GetValue("_crewAppraisalResults", typeof(EntityCollection<CrewAppraisalResultEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion



		#region Custom Property Hashtable Setup
				
		/// <summary>
		/// Populates the custom property information dictionaries.
		/// </summary>
		static CrewAppraisalQuestionEntity()
		{
			SetupCustomPropertyHashtables();
		}
					
		/// <summary>
		/// Populates custom properties independent hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are built once per type, and every key corresponds to a field
			// name. Adding the same name twice throws when the type initializes.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			

			// Setup field (ApqActive) Custom Properties Hashtable
			#region ApqActive Custom Properties
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApqActive", fieldHashtable);
			#endregion

			// Setup field (ApqDesc) Custom Properties Hashtable
			#region ApqDesc Custom Properties
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApqDesc", fieldHashtable);
			#endregion

			// Setup field (ApqId) Custom Properties Hashtable
			#region ApqId Custom Properties
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApqId", fieldHashtable);
			#endregion

			// Setup field (ApqShortDesc) Custom Properties Hashtable
			#region ApqShortDesc Custom Properties
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApqShortDesc", fieldHashtable);
			#endregion

			// Setup field (ApqUpdatedBy) Custom Properties Hashtable
			#region ApqUpdatedBy Custom Properties
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApqUpdatedBy", fieldHashtable);
			#endregion

			// Setup field (ApqUpdatedOn) Custom Properties Hashtable
			#region ApqUpdatedOn Custom Properties
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApqUpdatedOn", fieldHashtable);
			#endregion

			// Setup field (Rowguid) Custom Properties Hashtable
			#region Rowguid Custom Properties
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			#endregion
		}
		#endregion
					

		/// <summary>
		/// Sets an entity related in the property with the name specified, this is the <see cref="IEntity"/> instance which will be set using the reference mentioned by the property. <br/>
		/// <b>ALL</b> Property names which represent relations are mentioned in the Member Names class, as constants (e.g. CustomerEntity.MemberNames.Orders for the property which represents the relation to the entity of type 'OrderEntity' over the relation 'CustomerOrder')
		/// </summary>
		/// <param name="propertyName">Name of the property which should be set. </param>
		/// <param name="entity">Entity to set as the property's value</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAppraisalResults":
					this.CrewAppraisalResults.Add((CrewAppraisalResultEntity)entity);
					break;
				default:
					// Unknown names are passed to the partial hook instead of being ignored,
					// unlike SetRelatedEntity, which drops them.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	

		/// <summary>
		/// Gets the relations a field of this entity has and returns it's value.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Filled RelationCollection if this field has relations, otherwise empty collection.</returns>
		/// <remarks>Only one-way relations are contained.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
					

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalResults":
					toReturn.Add(CrewAppraisalQuestionEntity.Relations.CrewAppraisalResultEntityUsingApqId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks the relations of this entity which have to be updated one-way. Keys which have changed are updated on the related entity. Foreign keys are persisted.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one of the one way related entities was dirty and saved, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfEntitiesPersisted = 0;
		
			switch(propertyName)
			{
				case null:
					// No one-way relations are handled here, so the local count is always zero and
					// the outcome rests on the base class.
					return (numberOfEntitiesPersisted > 0) || base.CheckOneWayRelations(null);
			}
			
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalResults":
					this.CrewAppraisalResults.Add((CrewAppraisalResultEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		

		/// <summary>
		/// Unsets the related entity property to the entity specified.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisalResults":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalResults, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity instance requires. This could for example include the related entity when is is a target of a 1:n relation, which
		/// will require the related entity to be able to save itself. </summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>
		/// Gets a list of all entities which depend on the current entity instance. This could for example include the related entity when this entity contains the PK and the related entity the FK.
		/// </summary>
		/// <returns>List with entities that depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>
		/// Gets a list of all <b>directly related</b> EntityCollections to this entity instance. This means only EntityCollections for which this entity acts as the source. For example, for a 
		/// OrderEntity instance, all EntityCollections for which the OrderEntity acts as the source (e.g. OrderEntity.OrderDetail) are returned.
		/// </summary>
		/// <returns>List with related entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAppraisalResults);
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or an entity marked for deletion, is written as null. After
				// deserialization the field is therefore null rather than an empty collection.
				info.AddValue("_crewAppraisalResults", ((_crewAppraisalResults != null) && (_crewAppraisalResults.Count > 0) && !this.MarkedForDeletion) ? _crewAppraisalResults : null);
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAppraisalQuestionRelations().GetAllRelations();
		}


		/// <summary>Implementation of the GetRelatedData method.</summary>
		/// <returns>A dictionary filled with the related entity collections of this entity instance</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisalResults", _crewAppraisalResults);
			return toReturn;
		}


		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAppraisalResultEntity' to this entity.
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalResults()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// This filters results whose ApqId equals this entity's key. If ApqId is still null,
			// the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalResultFields.ApqId, null, ComparisonOperator.Equal, this.ApqId));

			return bucket;
		}
		


		/// <summary> CreateEntityFactory</summary>
		/// <returns>A newly created entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewAppraisalResults);
		}
		
		/// <summary>Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the order in AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: the base members first, then
			// _crewAppraisalResults.
			_crewAppraisalResults = (EntityCollection<CrewAppraisalResultEntity>) collectionsQueue.Dequeue();
		}
		

		/// <summary>Determines whether this entity has a populated member entity collections by walking its own entity collections and related entity collections</summary>
		/// <returns>true if this entity has a populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
		bool toReturn = false;
			// This counts the collection as populated once it has been created, even when it holds
			// no entities.
			toReturn |= ((_crewAppraisalResults != null));
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in the same order as the enqueue. A false flag
			// enqueues null, so that collection is not recreated.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalResultEntityFactory))) : null);
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
        }

		/// <summary>
		/// Initializes the class empty
		/// </summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Otherwise a fresh field set is created, and it
			// must exist before the validator and members are initialised.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
        }

		#region Custom Methods
		#region Relationship Names
		/// <summary> Returns the relations of this entity.</summary>
		public static CrewAppraisalQuestionRelations Relations { get { return new CrewAppraisalQuestionRelations();}}

		#endregion

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalResult' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalResults
		{
			get
			{
				// The relation is taken from index 0 because GetRelationsForField returns exactly
				// one relation for this name. The numbers 590 and 591 are entity type values; 590
				// matches LLBLGenProEntityTypeValue.
				return new PrefetchPathElement2(new EntityCollection<CrewAppraisalResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalResultEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalResults")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalResultEntity, 0, null, null, null, null, "CrewAppraisalResults", RelationType.OneToMany);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The ApqActive property of the Entity CrewAppraisalQuestion.</summary>
		public virtual Nullable<System.Boolean> ApqActive
		{
			// Field indexes 0 to 6 follow the field order set up for this entity and must not be
			// renumbered independently of it.
			get { return (Nullable<System.Boolean>)GetValue(0, false); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The ApqDesc property of the Entity CrewAppraisalQuestion.</summary>
		public virtual System.String ApqDesc
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The ApqId property of the Entity CrewAppraisalQuestion.</summary>
		public virtual System.String ApqId
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The ApqShortDesc property of the Entity CrewAppraisalQuestion.</summary>
		public virtual System.String ApqShortDesc
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The ApqUpdatedBy property of the Entity CrewAppraisalQuestion.</summary>
		public virtual System.String ApqUpdatedBy
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The ApqUpdatedOn property of the Entity CrewAppraisalQuestion.</summary>
		public virtual System.DateTime ApqUpdatedOn
		{
			// A null database value fails this non-nullable cast, so the field is expected to be
			// filled.
			get { return (System.DateTime)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAppraisalQuestion.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAppraisalResultEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(CrewAppraisalResultEntity))]
		public virtual EntityCollection<CrewAppraisalResultEntity> CrewAppraisalResults
		{
			// The collection is created lazily on first access, so reading this property makes
			// _crewAppraisalResults non-null.
			get { return GetOrCreateEntityCollection<CrewAppraisalResultEntity, CrewAppraisalResultEntityFactory>("CrewAppraisalQuestion", true, false, ref _crewAppraisalResults); }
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

		/// <summary>Returns the entity type value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Gets or sets whether this entity passed its last validation.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when validity actually flips. Repeated validations with
				// the same outcome stay silent.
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
		/// Runs the validation rules of this entity and records the errors found.
		/// </summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message add an error. No rule ever clears an
			// error, so errors set earlier, for example through SetRelatedEntityFieldError, still
			// count toward validity.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not only the ones this run found.
			// With no rules and no errors the entity is valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the created and updated audit fields from the current user and time.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// The loop matches fields by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. For this entity that means ApqUpdatedBy and
			// ApqUpdatedOn on every save. The Created fields are written only while the entity is
			// new.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than clearing
						// it. The current user is fetched again for the assignment, so two calls
						// are made per matching field.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local time, not UTC, and it is read separately for each
						// field. Two stamped fields can therefore differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets whether the audit fields are left untouched on save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields, validates the entity and generates a primary key for new entities before saving.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Auditing runs before validation, so any validation rules that read the audit fields
			// see the stamped values. Setting ByPassAutoAuditing keeps the caller's own values in
			// ApqUpdatedBy and ApqUpdatedOn.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// A failed validation aborts the save by throwing ORMEntityValidationException. Each
			// field error is placed on its own line after the header text. When
			// DataErrorInfoErrorsPerField is null, the message carries the header only.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Key generation runs after auditing and validation, so a key is only produced for
			// entities that passed validation. It applies only to new entities with a single
			// string key field that is still null. A key the caller already set is never
			// overwritten, and composite or non-string keys are left alone.
			if (this.IsNew)
			{
				IEntity2 entity = this;
				if (entity.PrimaryKeyFields.Count == 1)
				{
					if (entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The key is generated only when the service reports this entity as
							// using the standard identifier scheme. Otherwise the null key is left
							// as is for the database or the caller to supply.
							if (keyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets an error on the field specified and signals the change.
		/// </summary>
		/// <param name="fieldname">Name of the field</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Names of the members of this entity which represent related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAppraisalResults</summary>
			public static readonly string CrewAppraisalResults = "CrewAppraisalResults";
		}
    }
}
