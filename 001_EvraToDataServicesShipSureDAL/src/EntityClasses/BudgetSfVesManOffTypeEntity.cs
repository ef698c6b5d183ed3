using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetSfVesManOffType'.
	/// </summary>
	[Serializable]
	public class BudgetSfVesManOffTypeEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesManOffTypeEntity> _budgetSfMappingVesManOffTypes;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool	_isValid;
		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is referenced.
		/// </summary>
		static BudgetSfVesManOffTypeEntity()
		{
			// Static setup runs once per AppDomain before first use, so the shared property tables
			// exist for every instance.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> The validation rules to execute on this entity</summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public BudgetSfVesManOffTypeEntity() : base("BudgetSfVesManOffTypeEntity")
		{
			// Every constructor goes through InitClassEmpty, so fields, validator and dependency
			// injection are set up the same way.
			InitClassEmpty(null, null);
		}


		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfVesManOffTypeEntity(IEntityFields2 fields) : base("BudgetSfVesManOffTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfVesManOffTypeEntity</param>
		public BudgetSfVesManOffTypeEntity(IValidator validator) : base("BudgetSfVesManOffTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="smtId">PK value for BudgetSfVesManOffType which data should be fetched into this BudgetSfVesManOffType object</param>
		public BudgetSfVesManOffTypeEntity(System.String smtId) : base("BudgetSfVesManOffTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization because SetValue needs the fields created in
			// InitClassEmpty. The record is still treated as new.
			this.SmtId = smtId;
		}

		/// <summary> CTor</summary>
		/// <param name="smtId">PK value for BudgetSfVesManOffType which data should be fetched into this BudgetSfVesManOffType object</param>
		/// <param name="validator">The custom validator object for this BudgetSfVesManOffTypeEntity</param>
		public BudgetSfVesManOffTypeEntity(System.String smtId, IValidator validator) : base("BudgetSfVesManOffTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.SmtId = smtId;
		}

		/// <summary> Deserialization constructor. To be implemented by the generated subclass</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>In the generated subclass, call this one from the deserialization constructor.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfVesManOffTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related collection is not written or read here. It must
			// follow the same branch as GetObjectData, or the stream will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetSfMappingVesManOffTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesManOffTypeEntity>)info.GetValue("_budgetSfMappingVesManOffTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesManOffTypeEntity>));
				
				// Restores the internal field info after the collection is read back.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfMappingVesManOffTypes":
					this.BudgetSfMappingVesManOffTypes.Add((BudgetSfMappingVesManOffTypeEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for the field with the name specified, recursively for 'nested' fields.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetSfMappingVesManOffTypes":
					toReturn.Add(Relations.BudgetSfMappingVesManOffTypeEntityUsingSmtId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Returns true if the propertyname specified will always be skipped, also when the passed objects are equal (so in that case, no fetch will occur!). 
		/// Default behavior for supporting entity fetch-skips is to use the field name equal comparison to determine
		/// if a fetch of a related entity can be skipped. Overriding the method so custom behavior is implemented, can be useful for example
		/// for entities which have exclusive 1:1 relations. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true to always skip fetch when related entities are found in memory</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// This entity has no one-way relations, so the counter stays at zero and the
					// base decision applies.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary> Sets the related entity property for enum fields, to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfMappingVesManOffTypes":
					this.BudgetSfMappingVesManOffTypes.Add((BudgetSfMappingVesManOffTypeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property for enum fields, to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{

				case "BudgetSfMappingVesManOffTypes":
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingVesManOffTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on with referential constraints, so entities which have to be saved before this entity.</summary>
		/// <returns>IList with ORM entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// There are no many-to-one relations, so nothing has to be saved before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a dependency on with referential constraints, so entities which have to be saved after this entity.</summary>
		/// <returns>IList with ORM entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The mapping collection is not listed, so dependent saves rely on the framework's
			// collection handling.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all the EntityCollections residing in properties in this entity which have an associated relation with this entity, so all related collections</summary>
		/// <returns>A list with all the related EntityCollections filled with their entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetSfMappingVesManOffTypes);
			return toReturn;
		}

		/// <summary>Adds the GetObjectData to the base class so it can be overrided by a derived class e.g. TypedEntity</summary>
		/// <param name="info">The info to add the object data to.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only a non-empty collection on an entity not marked for deletion is serialized.
				// Otherwise null is written, and after deserialization the getter recreates an
				// empty collection.
				info.AddValue("_budgetSfMappingVesManOffTypes", ((_budgetSfMappingVesManOffTypes!=null) && (_budgetSfMappingVesManOffTypes.Count>0) && !this.MarkedForDeletion)?_budgetSfMappingVesManOffTypes:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all entity relations for this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfVesManOffTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetSfMappingVesManOffType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingVesManOffTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches mappings whose SmtId equals this key. With a null key, no rows are expected
			// to match.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfMappingVesManOffTypeFields.SmtId, null, ComparisonOperator.Equal, this.SmtId));

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfVesManOffTypeEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base entries first, then this collection.
			collectionsQueue.Enqueue(this._budgetSfMappingVesManOffTypes);
		}

		/// <summary>Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position it was enqueued. The cast assumes that position holds
			// this collection type or null.
			this._budgetSfMappingVesManOffTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesManOffTypeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity instance has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._budgetSfMappingVesManOffTypes != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes one required flag per collection. When the flag is false, null is enqueued,
			// which keeps the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesManOffTypeEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesManOffTypeEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in a dictionary, keyed by name</summary>
		/// <remarks>Not all related data objects have to be available, only the ones that are set.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when the collection is null, so consumers must allow a null
			// value.
			toReturn.Add("BudgetSfMappingVesManOffTypes", _budgetSfMappingVesManOffTypes);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding and model binding logic.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
			fieldHashtable = new Dictionary<string, string>();
	
			// Each field gets its own empty table. The keys must match the field names exactly,
			// because binding looks them up by name.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
	
			_fieldsCustomProperties.Add("SmtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
	
			_fieldsCustomProperties.Add("SmtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
	
			_fieldsCustomProperties.Add("SmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
	
			_fieldsCustomProperties.Add("SmtManagementType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
	
			_fieldsCustomProperties.Add("SmtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
	
			_fieldsCustomProperties.Add("SmtUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfVesManOffTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as they are. Otherwise a fresh empty set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetSfVesManOffTypeRelations Relations { get { return new BudgetSfVesManOffTypeRelations(); } }

		/// <summary>Gets all custom properties and the values set of this instance. Hashtable will have the property name as the key, the custom value as the value. This function should be overrided in inheriting classes to add new custom properties. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the related entity of type 'BudgetSfMappingVesManOffTypes' to this instance.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfMappingVesManOffTypes { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesManOffTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesManOffTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("BudgetSfMappingVesManOffTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfVesManOffTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesManOffTypeEntity, 0, null, null, null, null, "BudgetSfMappingVesManOffTypes", RelationType.OneToMany); } }

		/// <summary>Gets a public static copy of the custom property hashtable (of this entity instance), so it can be used outside the actual instance. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return BudgetSfVesManOffTypeEntity.CustomProperties; } }

		/// <summary>Gets all custom properties and the values set of the property with the name specified in this instance. Hashtable will have the property name as the key, the custom value as the value. This function should be overrided in inheriting classes to add new custom properties. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets a public static copy of the custom field hashtables (of this entity instance), so it can be used outside the actual instance. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return BudgetSfVesManOffTypeEntity.FieldsCustomProperties; } }

		/// <summary> Represents the setting for the 'Rowguid' field. null if not queried or an explicit null.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfVesManOffTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)BudgetSfVesManOffTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Represents the setting for the 'SmtCreatedBy' field. null if not queried or an explicit null.</summary>
		public virtual System.String SmtCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtCreatedBy, true); }
			set { SetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtCreatedBy, value); }
		}

		/// <summary> Represents the setting for the 'SmtCreatedOn' field. null if not queried or an explicit null.</summary>
		public virtual System.Nullable<System.DateTime> SmtCreatedOn
		{
			// Unlike the string fields, the date getters pass false, so nullable dates stay null
			// when not queried.
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtCreatedOn, false); }
			set { SetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtCreatedOn, value); }
		}

		/// <summary> Represents the setting for the 'SmtId' field. null if not queried or an explicit null.</summary>
		public virtual System.String SmtId
		{
			get { return (System.String)GetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtId, true); }
			set { SetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtId, value); }
		}

		/// <summary> Represents the setting for the 'SmtManagementType' field. null if not queried or an explicit null.</summary>
		public virtual System.String SmtManagementType
		{
			get { return (System.String)GetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtManagementType, true); }
			set { SetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtManagementType, value); }
		}

		/// <summary> Represents the setting for the 'SmtUpdatedBy' field. null if not queried or an explicit null.</summary>
		public virtual System.String SmtUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtUpdatedBy, true); }
			set { SetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtUpdatedBy, value); }
		}

		/// <summary> Represents the setting for the 'SmtUpdatedOn' field. null if not queried or an explicit null.</summary>
		public virtual System.Nullable<System.DateTime> SmtUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtUpdatedOn, false); }
			set { SetValue((int)BudgetSfVesManOffTypeFieldIndex.SmtUpdatedOn, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetSfMappingVesManOffTypeEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(BudgetSfMappingVesManOffTypeEntity))]
		public  virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesManOffTypeEntity> BudgetSfMappingVesManOffTypes
		{
			// Created on first access, so reading this property never returns null.
			// HasPopulatedMemberEntityCollections only checks the backing field.
			get { return GetOrCreateEntityCollection<BudgetSfMappingVesManOffTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesManOffTypeEntityFactory>("BudgetSfVesManOffType", true, false, ref _budgetSfMappingVesManOffTypes); }
		}

		/// <summary>Returns the InheritanceHierarchyType value which indicates the role this entity has in an inheritance hierarchy. </summary>
		/// <remarks>This property is read-only.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if the current instance represents a subtype inside an inheritance hierarchy. This property is read-only.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Returns the value of the EntityType property which denotes the type of the entity in an inheritance hierarchy.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfVesManOffTypeEntity; } }
		#endregion



		/// <summary>Executes logic after the entity was initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		#region Custom Validation Setup
		public event System.EventHandler ValidationChanged;

		#endregion

		/// <summary>
		/// ValidationChanged is raised only when the value actually flips, so setting the same
		/// value twice fires nothing.
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// Guarding on equality keeps repeated validations from re-raising the event.
				if (_isValid == value) return;
				_isValid = value;
				
				// Raise the event only if there are subscribers
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Runs every registered rule. A non-empty result is recorded as a field error under the
		/// rule's key, and a property-changed notification is raised so bound views refresh.
		/// </summary>
		public bool ValidateThis()
		{
			// Run the validation rules
			foreach (var rule in _validationRules)
			{
				
				string validationError=rule.Value.Invoke();
				if (!string.IsNullOrEmpty(validationError))
				{
					this.SetEntityFieldError(rule.Key, validationError,false);
					OnPropertyChanged(rule.Key);
				}
			}
			
		    // Validity is judged from all field errors on the entity, not only those set by this
		    // pass. Errors set through SetRelatedEntityFieldError also make it invalid.
		    IsValidEntity = DataErrorInfoErrorsPerField==null || DataErrorInfoErrorsPerField.Count==0;
			
			return IsValidEntity;
		}

		#region Audit Code
		// Sets the audit fields
		private void SetAuditFields()
		{
			// Resolve the CurrentUserService
			var currentUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix, not by exact name. Any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, which here means the four
			// Smt audit fields.
			foreach (string fieldname in this.Fields.GetFieldNames())
			{

				// Set CreatedBy and CreatedOn
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						
						// When the current user id is null, the existing CreatedBy/UpdatedBy value
						// is left unchanged rather than cleared. The timestamps are always
						// overwritten.
						if (currentUserService.GetCurrentUser().UserId != null) 
							this.Fields[fieldname].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}

					// DateTime.Now gives local server time. CreatedOn and UpdatedOn may differ by
					// a few ticks on an insert because each is read separately.
					if (fieldname.EndsWith("CreatedOn"))
						this.Fields[fieldname].CurrentValue = DateTime.Now;
				}

				// Set updatedBy and UpdaedOn
				if (fieldname.EndsWith("UpdatedBy"))
				{
					
					if (currentUserService.GetCurrentUser().UserId != null) 
						this.Fields[fieldname].CurrentValue = currentUserService.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
					this.Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}
		
		#endregion

		/// <summary>
		/// Gets/sets whether to apply field Audit 
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Order on save: audit stamping first, then validation, then key generation. Validation
		/// therefore sees the stamped audit values. A failed validation throws before any key is
		/// generated, so an invalid new record keeps a null key. With ByPassAutoAuditing set, the
		/// audit fields are saved exactly as the caller left them.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Do audit
			if (!ByPassAutoAuditing)
			{	
				SetAuditFields();
			}
			// ValidateThis never clears earlier field errors. A record that failed once stays
			// invalid until those errors are removed elsewhere, even if its rules now pass.
			if (!ValidateThis())
			{
				// Construct a detailed error message

				var errorBuilder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine); 
						errorBuilder.Append(error.Value); 
					}
				}
				// The message is the fixed heading followed by one line per field error, for
				// example a heading plus two lines when two fields fail. If
				// DataErrorInfoErrorsPerField is null, only the heading is sent.
				var errorMessage = "An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorBuilder.ToString();

				// Throw exception with detailed error message
				throw new ORMEntityValidationException(errorMessage,this);
			}

			// A key is generated only when all of these hold: the record is new, it has exactly
			// one primary key field, that field is a string, and it is still null. A
			// caller-supplied key, including an empty string, is never replaced.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
		 		{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue==null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard text
							// key. If it declines, the key stays null and the save goes ahead with
							// it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string generatedIdentifier = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedIdentifier;
							}
						}
                        							
					}
				}
			}
		}
		/// <summary>
		/// Lets callers flag a field error from outside the rule set. The error is recorded without
		/// overwriting behaviour and then announced, and it will block the next save through
		/// ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result,false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string BudgetSfMappingVesManOffTypes = "BudgetSfMappingVesManOffTypes";
		
		}
	}
}
