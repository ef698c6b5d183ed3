using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnglreportDefinitionEventType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FnglreportDefinitionEventTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity> _fnglreportDefinitionAuditLogs;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid;
		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static FnglreportDefinitionEventTypeEntity()
		{
			// Runs once per type, so the custom-property dictionaries are shared by all instances
			// and must be treated as read-only.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a check that returns an error message, or null or empty when the
		/// field passes. No rules are added in this class.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public FnglreportDefinitionEventTypeEntity()
			: base("FnglreportDefinitionEventTypeEntity")
		{
			InitClassEmpty(null, null);
			
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to control what secundary data is loaded or where the data needs to be saved to.</param>
		public FnglreportDefinitionEventTypeEntity(IEntityFields2 fields)
			: base("FnglreportDefinitionEventTypeEntity")
		{
			InitClassEmpty(null, fields);			
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnglreportDefinitionEventTypeEntity</param>
		public FnglreportDefinitionEventTypeEntity(IValidator validator)
			: base("FnglreportDefinitionEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			
		}
		

		/// <summary> CTor</summary>
		/// <param name="rdeId"></param>
		public FnglreportDefinitionEventTypeEntity(System.String rdeId)
			: base("FnglreportDefinitionEventTypeEntity")
		{
			InitClassEmpty(null, null);
			this.RdeId = rdeId;
			
		}


		/// <summary> CTor</summary>
		/// <param name="rdeId"></param>
		/// <param name="validator">The custom validator object for this FnglreportDefinitionEventTypeEntity</param>
		public FnglreportDefinitionEventTypeEntity(System.String rdeId, IValidator validator)
			: base("FnglreportDefinitionEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.RdeId = rdeId;
			
		}


		/// <summary>Private CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnglreportDefinitionEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the related collection is not written, so it
			// is not read back either. GetObjectData must follow the same condition or reading
			// will fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnglreportDefinitionAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity>)info.GetValue("_fnglreportDefinitionAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnglreportDefinitionAuditLogs":
					(this.FnglreportDefinitionAuditLogs).Add((FnglreportDefinitionAuditLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic queries.</summary>
		/// <returns>Relations of this entity, with field fieldName</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic queries.</summary>
		/// <returns>Relations of this entity, with field fieldName</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "FnglreportDefinitionAuditLogs":
					toReturn.Add(Relations.FnglreportDefinitionAuditLogEntityUsingRdeId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation mapped by the property with the name specified is a one-way relation.</summary>
		/// <returns>True if the relation is a one-way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfInvolvedRelations = 0;
			
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so the count stays zero and the
					// answer comes from the base class.
					return ((numberOfInvolvedRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnglreportDefinitionAuditLogs":
					(this.FnglreportDefinitionAuditLogs).Add((FnglreportDefinitionAuditLogEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnglreportDefinitionAuditLogs":
					base.PerformRelatedEntityRemoval(this.FnglreportDefinitionAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which are depending on the current instance of this entity and which have to be saved before it.</summary>
		/// <returns>Gets a collection of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities which are depending on the current instance of this entity and which have to be saved afterwards.</summary>
		/// <returns>Gets a collection of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets all related data objects, described by a collection of IEntityCollection2 objects. <br/><br/>
		/// Not recursive.
		/// </summary>
		/// <returns>Collection with IEntityCollection2 objects with all related data of related entities to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FnglreportDefinitionAuditLogs);
			return toReturn;
		}




		/// <summary>ISerializable member. Adds the related collection to the serialization data.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or missing collection, or one belonging to an entity marked for
				// deletion, is serialized as null. After deserialization the field is then null
				// and gets recreated lazily by the property getter.
				info.AddValue("_fnglreportDefinitionAuditLogs", ((_fnglreportDefinitionAuditLogs!=null) && (_fnglreportDefinitionAuditLogs.Count>0) && !this.MarkedForDeletion) ? _fnglreportDefinitionAuditLogs : null);
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets the relations this entity has to other entities, which are considered 'at the other side of the relation'. For example with 
		/// OrderEntity, Order.CustomerID->Customer.CustomerID is such a relation.There are also relations which are not considered 'at the other end'
		/// for example Product.SupplierID->Supplier.SupplierID is NOT such a relation.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnglreportDefinitionEventTypeRelations().GetAllRelations();
		}


		/// <summary>Gets the Relationinfo which specifies the relation between Fnglreport definition audit log and FnglreportDefinitionEventType using relation FnglreportDefinitionAuditLogEntityUsingRdeId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFnglreportDefinitionAuditLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Selects the audit-log rows whose RdeId equals this entity's key. A null RdeId
			// produces a comparison with null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnglreportDefinitionAuditLogFields.RdeId, null, ComparisonOperator.Equal, this.RdeId));
			return toReturn;
		}



		/// <summary>Creates a new IEntityFactory2 object which is meant for this entity type</summary>
		/// <returns>The entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnglreportDefinitionEventTypeEntityFactory));
		}
		/// <summary>Adds the member entity collections queue to collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This may enqueue null when the collection was never created. The matching dequeue
			// then restores the null.
			collectionsQueue.Enqueue(this._fnglreportDefinitionAuditLogs);
		}
		
		/// <summary>Gets the member entity collections queue from collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fnglreportDefinitionAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entities collections has any dirty, populated member collections</summary>
		/// <returns>true if any of its collections has any dirty, populated member collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as present as soon as it has been instantiated, even if it is
			// empty.
			toReturn = toReturn || (_fnglreportDefinitionAuditLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, namely the m:n collection required entity queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The queue sequence is driven by the requiredQueue flags. Enqueue and dequeue must
			// stay in this order, matching AddToMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnglreportDefinitionAuditLogEntityFactory))) : null);
		}

		/// <summary>
		/// Gets the data of the related entities which have to be saved before this entity can be saved.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("FnglreportDefinitionAuditLogs", _fnglreportDefinitionAuditLogs);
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
			_fieldsCustomProperties.Add("RdeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnglreportDefinitionEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as given. Otherwise a fresh field set is
			// created, so the entity starts out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary>Creates a new FnglreportDefinitionEventTypeRelations object which holds the relations of this entity with other entities.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnglreportDefinitionEventTypeRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnglreportDefinitionEventTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned is readonly.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the related fnglreport definition audit log of type 'FnglreportDefinitionAuditLog' to return </summary>
		public static IPrefetchPathElement2 PrefetchPathFnglreportDefinitionAuditLogs
		{
			// The index [0] relies on GetRelationsForField returning exactly one relation for this
			// name, as the switch in that method does.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnglreportDefinitionAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("FnglreportDefinitionAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnglreportDefinitionEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnglreportDefinitionAuditLogEntity, 0, null, null, null, null, "FnglreportDefinitionAuditLogs", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		#region Custom Entity code

		#region tracking changes for parent entities

		/// <summary>
		/// Runs before every save: the audit stamps are applied first, so validation sees the
		/// values that will actually be written. It then throws if validation fails, and only then
		/// assigns a generated key to a new entity. A rule that checks the key therefore still sees
		/// null on a new entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves every Created/Updated field exactly as the
			// caller set it, including on inserts.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// If any field error is recorded, the save is aborted by the exception below and
			// nothing from this entity is persisted.
			if (!ValidateThis())
			{
				System.Text.StringBuilder allErrorMessages = new System.Text.StringBuilder();
				// The error dictionary can be null when no error was ever recorded, so it is
				// guarded before enumeration.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						allErrorMessages.Append(System.Environment.NewLine);
						allErrorMessages.Append(item.Value);
					}
				}
				// Each field's message is placed on its own line after the fixed prefix. For
				// example, two field errors produce the prefix, a newline, then one line per
				// message.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + allErrorMessages.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field that is
			// a string and still null. Composite keys, non-string keys and keys already supplied
			// by the caller (for example through the rdeId constructors) are left untouched.
			if (IsNew)
			{
				// Set the primary key
				if (PrimaryKeyFields.Count == 1)
				{
					if ((PrimaryKeyFields[0].DataType == typeof(string)))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// This is resolved from the service locator at save time, so a locator
							// must be configured before any new entity is saved.
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it does not, the key stays null and the save
							// goes ahead without a generated key.
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var val = keyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = val;
							}
						}
					}
				}
			}
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			set
			{
				// The event fires only on an actual change of validity, not on every assignment.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
			get
			{
				return _isValid;
			}
		}

		#endregion tracking changes for parent entities

		#region Data Error metadata methods

		/// <summary>
		/// Rules only add errors and never clear them. An error recorded earlier stays in place and
		/// keeps the entity invalid until it is removed elsewhere. With no rules registered,
		/// validity depends only on errors already present.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// The key of each rule is the field name the error is attached to. Raising
					// property change lets bound UI pick up the new error.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The entity counts as valid when the error dictionary is null or empty.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Lets other code attach an error to one of this entity's fields. The error then makes the
		/// next ValidateThis call, and so the save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion Data Error Metadata methods

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. For this entity those are the four Rde audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The current user is looked up again for each matching field rather than once per
			// save.
			var auditTokenService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var item in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new. Update stamps are
				// written on every save, including the first one, so a new row has matching
				// created and updated values.
				if (IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// A null user id leaves the by-field unchanged rather than clearing it.
						// The timestamps below are set regardless of the user.
						if (auditTokenService.GetCurrentUser().UserId != null)
						{
							Fields[item].CurrentValue = auditTokenService.GetCurrentUser().UserId;
						}
					}
					if (item.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						Fields[item].CurrentValue = DateTime.Now;
					}
				}
				if (item.EndsWith("UpdatedBy"))
				{
					if (auditTokenService.GetCurrentUser().UserId != null)
					{
						Fields[item].CurrentValue = auditTokenService.GetCurrentUser().UserId;
					}
				}
				if (item.EndsWith("UpdatedOn"))
				{
					Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion Custom Entity code

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is readonly.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned data is readonly.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The data returned is readonly.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The RdeCreatedBy property of the Entity FnglreportDefinitionEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReport_DefinitionEventType"."rde_CreatedBy".<br/></remarks>
		public virtual System.String RdeCreatedBy
		{
			get { return (System.String)GetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeCreatedBy, true); }
			set	{ SetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeCreatedBy, value); }
		}

		/// <summary>The RdeCreatedOn property of the Entity FnglreportDefinitionEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReport_DefinitionEventType"."rde_CreatedOn".<br/></remarks>
		public virtual System.DateTime RdeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeCreatedOn, true); }
			set	{ SetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeCreatedOn, value); }
		}

		/// <summary>The RdeId property of the Entity FnglreportDefinitionEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReport_DefinitionEventType"."rde_Id".<br/></remarks>
		public virtual System.String RdeId
		{
			get { return (System.String)GetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeId, true); }
			set	{ SetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeId, value); }
		}

		/// <summary>The RdeName property of the Entity FnglreportDefinitionEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReport_DefinitionEventType"."rde_Name".<br/></remarks>
		public virtual System.String RdeName
		{
			get { return (System.String)GetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeName, true); }
			set	{ SetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeName, value); }
		}

		/// <summary>The RdeUpdatedBy property of the Entity FnglreportDefinitionEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReport_DefinitionEventType"."rde_UpdatedBy".<br/></remarks>
		public virtual System.String RdeUpdatedBy
		{
			get { return (System.String)GetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeUpdatedBy, true); }
			set	{ SetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeUpdatedBy, value); }
		}

		/// <summary>The RdeUpdatedOn property of the Entity FnglreportDefinitionEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReport_DefinitionEventType"."rde_UpdatedOn".<br/></remarks>
		public virtual System.DateTime RdeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeUpdatedOn, true); }
			set	{ SetValue((int)FnglreportDefinitionEventTypeFieldIndex.RdeUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity FnglreportDefinitionEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNGLReport_DefinitionEventType"."rowguid".<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnglreportDefinitionEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnglreportDefinitionEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FnglreportDefinitionAuditLogEntity' which are related to this entity via a 1:n relation.
		/// If the collection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FnglreportDefinitionAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnglreportDefinitionAuditLogEntity> FnglreportDefinitionAuditLogs
		{
			// Creates the collection on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get	{ return GetOrCreateEntityCollection<FnglreportDefinitionAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnglreportDefinitionAuditLogEntityFactory>("FnglreportDefinitionEventType", true, false, ref _fnglreportDefinitionAuditLogs); }
		}

		/// <summary>Returns true if this entity is in a hierarchy of any sort. If so, the entity is either a subtype, a supertype or both.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		///<summary>Returns true if the current entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (LLBLGenProIsInHierarchyOfType != InheritanceHierarchyType.None) && (LLBLGenProIsInHierarchyOfType != InheritanceHierarchyType.TargetPerEntity || GetType() != typeof(FnglreportDefinitionEventTypeEntity)); }
		}

		///<summary>Returns the value of the ActualType field of this entity. Only useful when the entity is in a hierarchy.</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnglreportDefinitionEventTypeEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Entity code

		#region Validation functions from dependency injection

		public static class MemberNames
		{
			public static readonly string FnglreportDefinitionAuditLogs = "FnglreportDefinitionAuditLogs";
		}


		#endregion Validation functions from dependency injection

		#endregion Included Entity code
	}
}
