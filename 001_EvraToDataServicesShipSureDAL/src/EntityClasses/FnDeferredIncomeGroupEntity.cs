using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnDeferredIncomeGroup'.<br/><br/></summary>
	[Serializable]
	public class FnDeferredIncomeGroupEntity : CommonEntityBase
	{
		private EntityCollection<FnDeferredIncGroupCoyMappingEntity> _fnDeferredIncGroupCoyMappings;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool				_isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>( );

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FnDeferredIncomeGroupEntity()
		{
			// The per-field custom property tables are built once per type. Every field has an
			// empty table, so lookups by field name find an entry rather than failing.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FnDeferredIncomeGroupEntity()
			: base("FnDeferredIncomeGroupEntity")
		{
			// Every constructor goes through InitClassEmpty, which creates the fields when none
			// are passed and then runs dependency injection.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnDeferredIncomeGroupEntity(IEntityFields2 fields)
			: base("FnDeferredIncomeGroupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnDeferredIncomeGroupEntity</param>
		public FnDeferredIncomeGroupEntity(IValidator validator)
			: base("FnDeferredIncomeGroupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="digId">PK value for FnDeferredIncomeGroup which data should be fetched into this FnDeferredIncomeGroup object</param>
		public FnDeferredIncomeGroupEntity(System.String digId):base("FnDeferredIncomeGroupEntity")
		{
			InitClassEmpty(null, null);
			// Setting DigId only sets the key value on the entity. It does not load any data.
			DigId = digId;
		}

		/// <summary> CTor</summary>
		/// <param name="digId">PK value for FnDeferredIncomeGroup which data should be fetched into this FnDeferredIncomeGroup object</param>
		/// <param name="validator">The custom validator object for this FnDeferredIncomeGroupEntity</param>
		public FnDeferredIncomeGroupEntity(System.String digId, IValidator validator):base("FnDeferredIncomeGroupEntity")
		{
			InitClassEmpty(validator, null);
			DigId = digId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnDeferredIncomeGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization, the mapping collection is not stored in the info bag, so it
			// is only read back here when the slower mode is in use. GetObjectData writes the same
			// key under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnDeferredIncGroupCoyMappings = (EntityCollection<FnDeferredIncGroupCoyMappingEntity>)info.GetValue("_fnDeferredIncGroupCoyMappings", typeof(EntityCollection<FnDeferredIncGroupCoyMappingEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnDeferredIncGroupCoyMappings":
					this.FnDeferredIncGroupCoyMappings.Add((FnDeferredIncGroupCoyMappingEntity)entity);
					break;
				default:
					// Names other than the mapping collection are passed to the partial hook
					// instead of being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on the current entity, for fields of type contained.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which depend on the current entity, for fields of type contained.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "FnDeferredIncGroupCoyMappings":
					relations.Add(Relations.FnDeferredIncGroupCoyMappingEntityUsingDigId);
					break;
				default:
					break;
			}
			return relations;
		}
		

		/// <summary> Checks, using the RelationCheckNoPotentialLoop attribute on the member name passed in, if a datarelation object can be created from this entity to targetEntityType.</summary>
		/// <param name="propertyName">Name is the name of the member property for the relation to check. Name cannot be null.</param>
		/// <returns>true if a ar object can be created, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundAttributes=0;
			switch(propertyName)
			{
				case null:
					// No relation attributes are counted here, so the result always comes from the
					// base class.
					return numberOfFoundAttributes > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		

		/// <summary>Sets the related entity property to the entity specified. Used by relation related code _only_. </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnDeferredIncGroupCoyMappings":
					this.FnDeferredIncGroupCoyMappings.Add((FnDeferredIncGroupCoyMappingEntity)relatedEntity);
					break;
				default:
					break;
   			}
		}

		/// <summary>Unsets the related entity property to the entity specified. Also sets the fk fields to null if the relation allows it through the opposite field name. Used by relation related code _only_. </summary>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnDeferredIncGroupCoyMappings":
					// Removal goes through the base helper, which also handles the foreign-key
					// side as described in the summary.
					this.PerformRelatedEntityRemoval(this.FnDeferredIncGroupCoyMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on the current entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which the current entity depends on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a collection of related entity collections which are referenced by this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FnDeferredIncGroupCoyMappings);
			return toReturn;
		}

		/// <summary>Gets the value of a property for serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null is stored instead of the collection when it is empty or when this entity is
				// marked for deletion, so those mappings are not carried across.
				info.AddValue("_fnDeferredIncGroupCoyMappings", ((_fnDeferredIncGroupCoyMappings!=null) && (_fnDeferredIncGroupCoyMappings.Count>0) && !this.MarkedForDeletion)?_fnDeferredIncGroupCoyMappings:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnDeferredIncomeGroupRelations().GetAllRelations();
		}

		/// <summary>Gets the IRelationPredicateBucket object for the related entity based on its name</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFnDeferredIncGroupCoyMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter selects mapping rows whose DigId equals this entity's DigId. If DigId is
			// still null on a new record, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnDeferredIncGroupCoyMappingFields.DigId, null, ComparisonOperator.Equal, this.DigId));
			
			return bucket;
		}
		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnDeferredIncomeGroupEntityFactory));
		}

		/// <summary>Adds the member entity collections with prefetch results to the queue specified</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue and dequeue order must match base-class first, then this collection, or
			// prefetch results end up on the wrong member.
			collectionsQueue.Enqueue(_fnDeferredIncGroupCoyMappings);
		}

		/// <summary>Gets the member entity collections with prefetch results from the queue specified</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fnDeferredIncGroupCoyMappings = (EntityCollection<FnDeferredIncGroupCoyMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has the Member Entity collections with prefetch results populated. Used by prefetch path logic.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_fnDeferredIncGroupCoyMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections based on the bool values in the queue specified, which indicate which collections have to be built</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue for this single collection. When the flag
			// is false, null is queued so the positions stay aligned with
			// GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnDeferredIncGroupCoyMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnDeferredIncGroupCoyMappingEntityFactory))) : null);
		}

		/// <summary>Creates and returns a Dictionary of prefetched relations for this Entity.</summary>
		/// <returns>The Dictionary of RelatedEntityName as key and related entities as Entity or EntityCollection.</returns>
		/// <remarks>Used to prefetch related entities and collections and query their members in bulk using the multi-entity queries framework.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("FnDeferredIncGroupCoyMappings", _fnDeferredIncGroupCoyMappings);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DigCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DigCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DigDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DigId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DigUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DigUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnDeferredIncomeGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			this.OnInitialized();
		}


		/// <summary>Gets the relation objects which represent the relationships this entity has with other entities.</summary>
		public static FnDeferredIncomeGroupRelations Relations
		{
			// A new relations object is returned on each call.
			get { return new FnDeferredIncomeGroupRelations(); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the prefetch path to FnDeferredIncGroupCoyMappingEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathFnDeferredIncGroupCoyMappings
		{
			// The relation used here is taken from the first entry of GetRelationsForField for
			// this name, which holds the single DigId-based one-to-many relation.
			get { return new PrefetchPathElement2(new EntityCollection<FnDeferredIncGroupCoyMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnDeferredIncGroupCoyMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FnDeferredIncGroupCoyMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnDeferredIncomeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnDeferredIncGroupCoyMappingEntity, 0, null, null, null, null, "FnDeferredIncGroupCoyMappings", RelationType.OneToMany);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Property only available in LLBLGenPro runtime library code templates.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnDeferredIncomeGroupEntity.CustomProperties;}
		}

		/// <summary> Custom properties which are NOT mapped onto fields: hashtable per field, contains per fieldname a hashtable with name-value pairs. Is used for example in validator classes.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field. Key is fieldname, value is a hashtable with custom properties per fieldname (so it's a hashtable in a hashtable). </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnDeferredIncomeGroupEntity.FieldsCustomProperties; }
		}

		/// <summary>The DigCreatedBy property of the Entity FnDeferredIncomeGroup<br/><br/></summary>
		public virtual System.String DigCreatedBy
		{
			get { return (System.String)GetValue((int)FnDeferredIncomeGroupFieldIndex.DigCreatedBy, true); }
			set	{ SetValue((int)FnDeferredIncomeGroupFieldIndex.DigCreatedBy, value); }		}

		/// <summary>The DigCreatedOn property of the Entity FnDeferredIncomeGroup<br/><br/></summary>
		public virtual System.DateTime DigCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnDeferredIncomeGroupFieldIndex.DigCreatedOn, true); }
			set	{ SetValue((int)FnDeferredIncomeGroupFieldIndex.DigCreatedOn, value); }		}

		/// <summary>The DigDescription property of the Entity FnDeferredIncomeGroup<br/><br/></summary>
		public virtual System.String DigDescription
		{
			get { return (System.String)GetValue((int)FnDeferredIncomeGroupFieldIndex.DigDescription, true); }
			set	{ SetValue((int)FnDeferredIncomeGroupFieldIndex.DigDescription, value); }		}

		/// <summary>The DigId property of the Entity FnDeferredIncomeGroup<br/><br/></summary>
		public virtual System.String DigId
		{
			get { return (System.String)GetValue((int)FnDeferredIncomeGroupFieldIndex.DigId, true); }
			set	{ SetValue((int)FnDeferredIncomeGroupFieldIndex.DigId, value); }		}

		/// <summary>The DigUpdatedBy property of the Entity FnDeferredIncomeGroup<br/><br/></summary>
		public virtual System.String DigUpdatedBy
		{
			get { return (System.String)GetValue((int)FnDeferredIncomeGroupFieldIndex.DigUpdatedBy, true); }
			set	{ SetValue((int)FnDeferredIncomeGroupFieldIndex.DigUpdatedBy, value); }		}

		/// <summary>The DigUpdatedOn property of the Entity FnDeferredIncomeGroup<br/><br/></summary>
		public virtual System.DateTime DigUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnDeferredIncomeGroupFieldIndex.DigUpdatedOn, true); }
			set	{ SetValue((int)FnDeferredIncomeGroupFieldIndex.DigUpdatedOn, value); }		}

		/// <summary>The Rowguid property of the Entity FnDeferredIncomeGroup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnDeferredIncomeGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnDeferredIncomeGroupFieldIndex.Rowguid, value); }		}

		/// <summary>Gets / sets related entity of type 'FnDeferredIncGroupCoyMappingEntity' which has a one-way to many relation with this entity. <br/>If this entity is new, any prefetch path on this relation is skipped.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		[TypeContainedAttribute(typeof(FnDeferredIncGroupCoyMappingEntity))]
		public virtual EntityCollection<FnDeferredIncGroupCoyMappingEntity> FnDeferredIncGroupCoyMappings { get { return GetOrCreateEntityCollection<FnDeferredIncGroupCoyMappingEntity, FnDeferredIncGroupCoyMappingEntityFactory>("FnDeferredIncomeGroup", true, false, ref _fnDeferredIncGroupCoyMappings); } }
		


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
				
		/// <summary>Determines whether the entity is a subType of another entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
				

		/// <summary>Gets the type of the Entity class which represents the entity related to this entity in the ClassHierarchy, if the hierarchy this Entity class is in is TargetPerEntity. If the hierarchy isn't targetPerEntity, the value returned is undefined.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnDeferredIncomeGroupEntity; } }
		
		/// <summary>
		/// Called in the ctor. Override to do additional initialization.
		/// </summary>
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
				// The event is raised only when the value actually changes, so revalidating an
				// entity that stays valid raises nothing.
				if (_isValid == value)
					return;

				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Each rule returns an error text, and a null or empty text means the rule passed.
			// Passing rules do not clear an error already recorded for the same field, so a field
			// stays in error until something else removes it.
			foreach (var pair in _validationRules)
			{
				var errorMessage = pair.Value();
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    // The error is added to the field's error list rather than replacing it, and
                    // the property-changed call lets bound views pick up the new error.
                    this.SetEntityFieldError(pair.Key, errorMessage, false);
                    this.OnPropertyChanged(pair.Key);
                }
			}
			// The entity counts as valid only when no field error is recorded at all. That covers
			// errors set through SetRelatedEntityFieldError as well as those from the rules above.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. For this entity that means DigCreatedBy,
			// DigCreatedOn, DigUpdatedBy and DigUpdatedOn.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created stamps are written only while the record is new, so a later save never
				// overwrites who first created it.
				if (this.IsNew == true)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the By fields keep whatever value they
						// already hold rather than being set to null.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
								// Updated stamps are written on every save, including the first
								// one, so on a new record the Created and Updated values come from
								// the same pass.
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
		/// Gets or sets the by pass auto auditing.
		/// </summary>
		/// <value>The by pass auto auditing.</value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips only the stamping step. Validation and key
			// generation still run.
			if (this.ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamps are set, so rules that read the created or
			// updated fields see the values about to be saved. A failed check throws, so nothing
			// is written and no primary key is generated for an invalid record.
			if (ValidateThis() == false)
			{
				System.Text.StringBuilder errorMessage = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					// Each field's errors go on their own line after the fixed heading. The
					// exception carries this entity so the caller can inspect it.
					foreach(var e in this.DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(e.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}
			// A key is generated only for a new record with exactly one primary key field, of type
			// string, whose current value is null. Composite keys, non-string keys and keys the
			// caller already set, even to an empty string, are left as they are.
			if (this.IsNew == true)
			{
								if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses the standard
							// identifier. If it does not, the key stays null and the save goes
							// ahead with no generated value.
							if (pkGenerator.IsEvraToStandardIdentifier(this) == true)
							{
								string pkValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This records an error coming from outside the entity's own rules. It counts toward
		/// IsValidEntity the next time ValidateThis runs.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);		
		}

		public static class MemberNames {
			public static readonly System.String FnDeferredIncGroupCoyMappings = "FnDeferredIncGroupCoyMappings";
		}

	}
}
