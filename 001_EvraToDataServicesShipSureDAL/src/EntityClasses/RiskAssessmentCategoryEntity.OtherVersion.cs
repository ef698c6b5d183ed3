using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RiskAssessmentCategory'.<br/><br/></summary>
	[Serializable]
	public class RiskAssessmentCategoryEntity : CommonEntityBase
	{
		/// <summary>
		/// Holds the findings that reference this category through RmcId. It stays null until the
		/// InspectionFindings getter creates it or deserialization assigns it.
		/// </summary>
		private EntityCollection<InspectionFindingEntity>	_inspectionFindings;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name InspectionFindings</summary>
			public static readonly string InspectionFindings = "InspectionFindings";
		}

		#region Custom Property Hashtable Setup
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance creation or any static members are accessed.</summary>
		static RiskAssessmentCategoryEntity()
		{
			// Runs once per type, before any instance or static member access, so both
			// custom-property dictionaries are ready when read.
			SetupCustomPropertyHashtables();
		}
		#endregion
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Keys must equal the mapped field names. Adding a duplicate key throws, and the type
			// would then fail to initialize.
			_fieldsCustomProperties.Add("IsInternalCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmcName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>
		/// This maps a field name to a rule that returns an error text, or null or empty when the
		/// field passes.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RiskAssessmentCategoryRelations Relations { get { return new RiskAssessmentCategoryRelations(); } }
		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		/// <summary>Returns prefetch path which will prefetch the related entities of this entity type with the specified entity type, but not the related entities of the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindings { get { return new PrefetchPathElement2(new EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionFindings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Initializes a new instance of the <see cref="RiskAssessmentCategoryEntity"/> class.</summary>
		public RiskAssessmentCategoryEntity() : base("RiskAssessmentCategoryEntity")
		{
			// No fields and no validator are given, so CreateFields builds a fresh set.
			InitClassEmpty(null, null);
		}
	
		/// <summary>Initializes a new instance of the <see cref="RiskAssessmentCategoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentCategoryEntity(IEntityFields2 fields) : base("RiskAssessmentCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The validator object for this RiskAssessmentCategoryEntity.</param>
		public RiskAssessmentCategoryEntity(IValidator validator) : base("RiskAssessmentCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="rmcId">PK value for RiskAssessmentCategory which data should be fetched into this RiskAssessmentCategory object</param>
		public RiskAssessmentCategoryEntity(System.String rmcId) : base("RiskAssessmentCategoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after InitClassEmpty because the fields are created there.
			this.RmcId = rmcId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="rmcId">PK value for RiskAssessmentCategory which data should be fetched into this RiskAssessmentCategory object</param>
		/// <param name="validator">The custom validator object for this RiskAssessmentCategoryEntity</param>
		public RiskAssessmentCategoryEntity(System.String rmcId, IValidator validator) : base("RiskAssessmentCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.RmcId = rmcId;
		}
		
		/// <summary>Required for Serialization support, otherwise not used.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The key "_inspectionFindings" must match the one in GetObjectData. In Fast mode the
			// collection comes back through the member-collections queue instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_inspectionFindings = (EntityCollection<InspectionFindingEntity>)info.GetValue("_inspectionFindings", typeof(EntityCollection<InspectionFindingEntity>));

				// The fixup runs after the collection is restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// This string must match MemberNames.InspectionFindings and the prefetch path
				// name, or the entity falls through to OnSetRelatedEntityProperty.
				case "InspectionFindings":
					((EntityCollection<InspectionFindingEntity>)InspectionFindings).Add((InspectionFindingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with other entities. Also used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <returns>RelationCollection with the relations collected based on the name specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with other entities. Also used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <returns>RelationCollection with the relations collected based on the name specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Any other name yields an empty collection. PrefetchPathInspectionFindings takes
				// element 0, so this case must keep matching that name.
				case "InspectionFindings":
					toReturn.Add(RiskAssessmentCategoryEntity.Relations.InspectionFindingEntityUsingRmcId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if any of the relations are one way relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if any relation is a one way relation</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// Null becomes "NULL" so the switch can run. With no cases and a zero count, the base
			// class decides.
			switch (propertyName ?? "NULL")
			{
				default:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation. The related entity is set on the referenced entity in this relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionFindings":
					((EntityCollection<InspectionFindingEntity>)InspectionFindings).Add((InspectionFindingEntity)relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by change tracking functionality.</remarks>
		/// <param name="relatedEntity">Entity to unset as an related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation. The related entity is unset on the referenced entity in this relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionFindings":
					// The base helper removes the finding and, when signalRelatedEntityManyToOne
					// is true, notifies the finding's side.
					base.PerformRelatedEntityRemoval(InspectionFindings, relatedEntity, signalRelatedEntityManyToOne);
					break;

				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities, referenced by foreign keys in this entity</summary>
		/// <returns>IList with references to the entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
	
			// Dependency graph contains all dependent relationship paths. Empty if none.
			return toReturn;
		}
		/// <summary>Gets a list of all entities, which reference this entity by foreign key(s)</summary>
		/// <returns>IList with references to the entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// Dependency graph contains all dependent relationship paths. Empty if none.
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>IList with references to the entity collections stored in this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// This reads the property, so it creates an empty collection when none exists.
			toReturn.Add(InspectionFindings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null is written for an empty collection or for an entity marked for deletion, so
				// the reader receives null.
				info.AddValue("_inspectionFindings", ((_inspectionFindings != null) && (_inspectionFindings.Count > 0) && !this.MarkedForDeletion) ? _inspectionFindings : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the RiskAssessmentCategoryEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RiskAssessmentCategoryRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InspectionFinding' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFindings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is InspectionFinding.RmcId equal to this RmcId. A new entity without a
			// key compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFindingFields.RmcId, null, ComparisonOperator.Equal, this.RmcId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentCategoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Positions must line up with GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base entries first, then this one.
			collectionsQueue.Enqueue(_inspectionFindings);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This takes back the position enqueued by AddToMemberEntityCollectionsQueue. The
			// value may be null.
			_inspectionFindings = (EntityCollection<InspectionFindingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts as populated once the object exists, even with zero findings.
			toReturn |= (_inspectionFindings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Exactly one flag is dequeued here. A false flag enqueues null to keep later entries
			// aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionFindings", _inspectionFindings);
			return toReturn;
		}

		/// <summary>The IsInternalCategory property of the Entity RiskAssessmentCategory</summary>
		public virtual Nullable<System.Boolean> IsInternalCategory
		{
			get { return (Nullable<System.Boolean>)GetValue((int)RiskAssessmentCategoryFieldIndex.IsInternalCategory, false); }
			set	{ SetValue((int)RiskAssessmentCategoryFieldIndex.IsInternalCategory, value);}
		}
		/// <summary>The RmcId property of the Entity RiskAssessmentCategory</summary>
		public virtual System.String RmcId
		{
			get { return (System.String)GetValue((int)RiskAssessmentCategoryFieldIndex.RmcId, true); }
			set	{ SetValue((int)RiskAssessmentCategoryFieldIndex.RmcId, value);}
		}
		/// <summary>The RmcName property of the Entity RiskAssessmentCategory</summary>
		public virtual System.String RmcName
		{
			get { return (System.String)GetValue((int)RiskAssessmentCategoryFieldIndex.RmcName, true); }
			set	{ SetValue((int)RiskAssessmentCategoryFieldIndex.RmcName, value);}
		}
		/// <summary>The RmcUpdatedBy property of the Entity RiskAssessmentCategory</summary>
		public virtual System.String RmcUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentCategoryFieldIndex.RmcUpdatedBy, true); }
			set	{ SetValue((int)RiskAssessmentCategoryFieldIndex.RmcUpdatedBy, value);}
		}
		/// <summary>The RmcUpdatedOn property of the Entity RiskAssessmentCategory</summary>
		public virtual Nullable<System.DateTime> RmcUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RiskAssessmentCategoryFieldIndex.RmcUpdatedOn, false); }
			set	{ SetValue((int)RiskAssessmentCategoryFieldIndex.RmcUpdatedOn, value);}
		}
		/// <summary>The Rowguid property of the Entity RiskAssessmentCategory</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RiskAssessmentCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RiskAssessmentCategoryFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'InspectionFindingEntity' which has to be added to the
		/// internal EntityCollection
		/// 
		/// </summary>
		[TypeContainedAttribute(typeof(InspectionFindingEntity))]
		public virtual EntityCollection<InspectionFindingEntity> InspectionFindings
		{
			get 
            {
                // The first read creates the collection and stores it in the field, so later reads
                // share that instance.
                return GetOrCreateEntityCollection<InspectionFindingEntity, InspectionFindingEntityFactory>("RiskAssessmentCategory", true, false, ref _inspectionFindings);
            }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the LLBLGenProEntityTypeValue for this instance using a hard-coded value. Not using reflection.</summary>
		/// <returns>this instances LLBLGenProEntityTypeValue value.</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentCategoryEntity; }
		}




		#region Custom Entity code

		/// <summary>Fired when a validation process finishes</summary>
		public new event EventHandler ValidationChanged;

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>
		/// Runs all validation rules, records the errors per field and returns whether the entity is valid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var message = rule.Value();
				// A null or empty result adds nothing. It does not remove an error recorded
				// earlier.
				if (!string.IsNullOrEmpty(message))
				{
					SetEntityFieldError(rule.Key, message, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The result reflects all recorded field errors, including those set through
			// SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;

		}   
		/// <summary>
		/// Sets the created/updated audit fields from the current user of the context user service.
		/// </summary>
		private void SetAuditFields()
		{
			// This is resolved on every save. A missing IContextUserService registration makes the
			// save fail here.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Fields are chosen by name suffix. In this entity only RmcUpdatedBy and
					// RmcUpdatedOn match, both in the update branches.
					if (field.EndsWith("CreatedBy"))
					{
						// A null UserId keeps the field's existing value.
						if (userService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// These are stamped on every save. Example: user "u1" saving gives RmcUpdatedBy
				// "u1" and RmcUpdatedOn set to local now.
				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RiskAssessmentCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are. New fields are created only when the argument
			// is null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// This comes last, so overrides see the fields, the validator and the injected
			// members.
			OnInitialized();
		}

		/// <summary>When true, the audit fields are not set automatically before the entity is saved.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Stamping happens before validation, so rules see the audit values.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Failing validation throws before any key is generated.
			if (!ValidateThis())
			{
				var errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						// Each field's errors are placed on their own line after the header.
						errorMessages.Append(kv.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					errorMessages.ToString(), this);
			}

			if (IsNew)
			{
				// Only a single-column string key that is still null gets a generated value. An
				// empty string is treated as set.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// When the generator declines, RmcId is left null.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This records an externally found error. It affects IsValidEntity at the next
		/// ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Flag that lets the entity check if the most recent validation is successful (no invalid fields) or not.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value changes. Because the flag starts false,
				// the first successful validation fires it.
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


		#endregion
	}
}
