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
		/// Holds the findings that reference this category through RmcId. It may stay null until
		/// the InspectionFindings getter creates it or deserialization sets it.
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
			// Runs once per type, before any instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each key must match a mapped field name. A duplicate key would make Add throw inside
			// the static constructor, and the type would then fail to load.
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
		/// Keys are field names and each rule returns an error message, or null or empty when the
		/// field is valid. ValidateThis runs the rules in dictionary order.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static RiskAssessmentCategoryRelations Relations { get { return new RiskAssessmentCategoryRelations(); } }
		/// <summary> Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		/// <summary> Returns prefetch path which will prefetch the related entities of this entity type with the specified entity type, but not the related entities of the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionFindings { get { return new PrefetchPathElement2(new EntityCollection<InspectionFindingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionFindingEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionFindings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionFindingEntity, 0, null, null, null, null, "InspectionFindings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary> Gets the custom properties for this entity type</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the custom properties for the fields for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary> Gets the custom properties for the fields for this entity type</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Initializes a new instance of the <see cref="RiskAssessmentCategoryEntity"/> class.</summary>
		public RiskAssessmentCategoryEntity() : base("RiskAssessmentCategoryEntity")
		{
			// Nothing is passed in, so CreateFields supplies the fields and no validator is
			// attached.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="RiskAssessmentCategoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentCategoryEntity(IEntityFields2 fields) : base("RiskAssessmentCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The validator object for this RiskAssessmentCategoryEntity.</param>
		public RiskAssessmentCategoryEntity(IValidator validator) : base("RiskAssessmentCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="rmcId">PK value for RiskAssessmentCategory which data should be fetched into this RiskAssessmentCategory object</param>
		public RiskAssessmentCategoryEntity(System.String rmcId) : base("RiskAssessmentCategoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after InitClassEmpty because the fields object does not exist before
			// that call.
			this.RmcId = rmcId;
		}
		
		/// <summary> CTor</summary>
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
			// The key "_inspectionFindings" must match the one written in GetObjectData. In Fast
			// mode the collection is restored through the member-collections queue instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_inspectionFindings = (EntityCollection<InspectionFindingEntity>)info.GetValue("_inspectionFindings", typeof(EntityCollection<InspectionFindingEntity>));

				// This runs only after the collection is restored, so the fixup sees the related
				// data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
				
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// This case string must match MemberNames.InspectionFindings and the prefetch path
				// name. Otherwise prefetched findings go to OnSetRelatedEntityProperty instead.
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
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				// An unknown name returns an empty collection. PrefetchPathInspectionFindings
				// reads element 0, so renaming this case would leave that path with nothing to
				// read.
				case "InspectionFindings":
					toReturn.Add(RiskAssessmentCategoryEntity.Relations.InspectionFindingEntityUsingRmcId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// 			will check if any of the relations are one way relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if any relation is a one way relation</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// A null name is mapped to "NULL" so the switch can run. There are no cases and the
			// count stays 0, so the answer always comes from the base class.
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
					// Removal goes through the base helper so the finding's side of the relation
					// is notified when signalRelatedEntityManyToOne is true.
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
			// This uses the property rather than the field, so calling it creates an empty
			// collection if none exists yet.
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
				// An empty collection, or an entity marked for deletion, is written as null. The
				// reading constructor then gets a null collection back.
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
			// The filter compares InspectionFinding.RmcId with this key. On an entity whose RmcId
			// is still null, the filter compares against null.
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
			// The order of entries must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. Base entries come first, then this collection.
			collectionsQueue.Enqueue(_inspectionFindings);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues the same position that AddToMemberEntityCollectionsQueue enqueued. It
			// may be null.
			_inspectionFindings = (EntityCollection<InspectionFindingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This is true once the collection object exists, even when it holds no findings.
			toReturn |= (_inspectionFindings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection. A false flag still enqueues null so later
			// positions stay aligned.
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
		/// '
		/// </summary>
		[TypeContainedAttribute(typeof(InspectionFindingEntity))]
		public virtual EntityCollection<InspectionFindingEntity> InspectionFindings
		{
			get 
            {
                // The collection is created on first read and stored through the ref field, so
                // later reads return the same instance.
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
				// A rule that returns null or empty adds no error. It also does not clear an error
				// recorded earlier.
				var message = rule.Value();
				if (!string.IsNullOrEmpty(message))
				{
					SetEntityFieldError(rule.Key, message, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity covers every recorded field error, including errors set through
			// SetRelatedEntityFieldError, not only the errors from this run.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;

		}   
		/// <summary>
		/// Sets the created/updated audit fields from the current user of the context user service.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on every save, so a locator without an IContextUserService
			// registration makes the save fail here.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Matching is by name suffix. RmcUpdatedBy and RmcUpdatedOn match the update
					// branches, while no field of this entity ends in CreatedBy or CreatedOn.
					if (field.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field's current value in place rather than
						// clearing it.
						if (userService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now stores local server time.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Update fields are stamped on every save, new or existing. Example: saving by
				// user "u1" sets RmcUpdatedBy to "u1" and RmcUpdatedOn to the current time.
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
			// A fields object passed in is used as it is. Only when it is null are fresh fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// OnInitialized is called last, so overrides see the fields, the validator and the
			// injected members.
			OnInitialized();
		}

		/// <summary>When true, the audit fields are not set automatically before the entity is saved.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit values are set before validation, so the rules see the stamped user and time.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// The throw happens before key generation, so an invalid new entity never receives a
			// generated key.
			if (!ValidateThis())
			{
				var errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						// Each field's errors go on their own line under the fixed header text.
						errorMessages.Append(kv.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					errorMessages.ToString(), this);

			}


			if (IsNew)
			{
				// A key is generated only for a single-column string key that is still null. An
				// empty string counts as already set and is kept.
				if (PrimaryKeyFields.Count == 1)
				{

					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							//Let's check if User is wants to use the bundled PrimaryKeyGenerator or just set the ID beforehand, such as Guid
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its identifier
							// scheme. If it does not, RmcId stays null.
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
		/// This records an error found outside the entity's own rules. It counts toward
		/// IsValidEntity at the next ValidateThis.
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
				// The event fires only on a change. _isValid starts false, so the first successful
				// validation raises it and a repeated failure does not.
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
