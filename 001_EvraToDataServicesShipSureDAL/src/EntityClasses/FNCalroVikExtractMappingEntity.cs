using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FNCalroVikExtractMapping'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class FNCalroVikExtractMappingEntity : CommonEntityBase
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static FNCalroVikExtractMappingEntity()
		{
			// The per-field tables are built once per type and shared by every instance. Each
			// field gets its own empty dictionary.
			SetupCustomPropertyHashtables();
		}

		private bool _isValid;
		/// <summary>
		/// Keyed by field name, and each rule returns an error message or null/empty. With no rules
		/// registered, ValidateThis depends only on existing field errors.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary> CTor</summary>
		public FNCalroVikExtractMappingEntity():base("FNCalroVikExtractMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>After construction of the entity, the fields object passed in will be the fields object used by the entity.</remarks>
		public FNCalroVikExtractMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("FNCalroVikExtractMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNCalroVikExtractMappingEntity</param>
		public FNCalroVikExtractMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FNCalroVikExtractMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="temId">PK value for FNCalroVikExtractMapping which data should be fetched into this FNCalroVikExtractMapping object</param>
		public FNCalroVikExtractMappingEntity(global::System.String temId):base("FNCalroVikExtractMappingEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set. Nothing is fetched here, so the other fields stay at their
			// defaults until the entity is loaded elsewhere.
			this.TemId = temId;
		}

		/// <summary> CTor</summary>
		/// <param name="temId">PK value for FNCalroVikExtractMapping which data should be fetched into this FNCalroVikExtractMapping object</param>
		/// <param name="validator">The custom validator object for this FNCalroVikExtractMappingEntity</param>
		public FNCalroVikExtractMappingEntity(global::System.String temId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FNCalroVikExtractMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.TemId = temId;
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected FNCalroVikExtractMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base constructor has already restored the state, so the
			// fix-up runs only on the slower path.
			if( SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast )
			{	// custom serialization logic is in place, call the FixupDeserialization routine so inflated object is up to spec.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}

			OnSetRelatedEntityProperty(propertyName, entity);
		}


		/// <summary>Gets the relations for the field with the specified name</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations object with the relations for the field.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FNCalroVikExtractMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the specified name. Static implementation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations object with the relations for the field.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Checks for one-way relations. Checks all 1:1 and m:1 relations for which this entity has a reference. </summary>
		/// <param name="propertyName">Name of the property to check the one-way relations for, when left to null all relations are checked</param>
		/// <returns>True if the entity has one or more one-way relations set, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no relations, so the count stays 0 and the answer always comes from
			// the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of related entity field which will be set to the primary key field of the entity specified. Only used in 1:1 relations, can be left to string.empty in other situations.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which has the name specified. If the property is a collection, it will remove the entity specified from that collection. If the property isn't a collection, it will set the property value to null.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of related entity field which will be set to null. Only used in 1:1 relations, can be left to string.empty in other situations.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}	

		/// <summary>Returns all related entities of this entity which depend on this entity, i.e. this entity is the PK side of their FK fields. This method is used for recursive operations.</summary>
		/// <returns>List with all entities this entity has a relationship with, which are depending on this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Returns all related entities of this entity which this entity depends on, i.e. this entity is the FK side of their PK fields. This method is used for recursive operations.</summary>
		/// <returns>List with all entities this entity has a relationship with, which this entity depends on.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Returns all related entity collections which are referenced by this entity. Only 1:n related collections are returned. This method is used for recursive operations.</summary>
		/// <returns>List with all entity collections this entity has a relationship with.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data for serialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if( SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast )
			{	// custom serialization logic is in place, call the base GetObjectInfo so all fields which are set are actually serialized.
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, whether they're pointing to this entity or the related entity</summary>
		/// <returns>List which contains entity relation objects for every relation this entity has.</returns>
		/// <remarks>Used in Queue elements, to determine if a related element is dependent on another new element.</remarks>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNCalroVikExtractMappingRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Entity factory to construct FNCalroVikExtractMappingEntity objects.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNCalroVikExtractMappingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (detailqueue or updaterelated queue)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member collections (so in the nested sets the next level), which are produced / updated by a save action for this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity has populated member entity collections.
		/// </summary>
		/// <returns>True if any member entity collection is populated, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with entities which are to be saved after this entity, solely based on the passed in required yes/no queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(
			global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, 
			global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets a list of all entities referenced by this entity, and returns them as a dictionary with as name the referencename of the referenced entity and as value the referenced entity itself.
		/// </summary>
		/// <returns>Dictionary with the referenced entities.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
	 		PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemActive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemCompanycode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemCoyid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemPurposecode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemVesselcode", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNCalroVikExtractMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as-is and becomes this entity's fields. Otherwise a
			// fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();

		}

		/// <summary> Gets the relations object for the type of this entity</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNCalroVikExtractMappingRelations Relations
		{
			// Returns a new relations object on every access. Callers should not rely on getting
			// the same instance back.
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNCalroVikExtractMappingRelations(); }
		}

		/// <summary>Hashtable containing custom properties of the type of this entity, for all instances of this type</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Hashtable containing custom properties per field, for all instances of this type</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary>Determines if this entity is a subType of another entity, which is the case for all but the highest entities in the hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Gets the EntityType of this instance as a value from the EntityType enum. Mainly used for convenience and performance in switch statements.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.FNCalroVikExtractMappingEntity; }
		}
		
		/// <summary> Fires after the entity has been fully initialized (all constructors)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Custom Property Hashtable Setup
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion

		/// <summary> The Rowguid property of the Entity FNCalroVikExtractMapping</summary>
		public virtual global::System.Guid Rowguid
		{
			get { return (global::System.Guid)GetValue((int)FNCalroVikExtractMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNCalroVikExtractMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The TemActive property of the Entity FNCalroVikExtractMapping</summary>
		public virtual bool TemActive
		{
			get { return (bool)GetValue((int)FNCalroVikExtractMappingFieldIndex.TemActive, true); }
			set	{ SetValue((int)FNCalroVikExtractMappingFieldIndex.TemActive, value); }
		}

		/// <summary> The TemCompanycode property of the Entity FNCalroVikExtractMapping</summary>
		public virtual global::System.String TemCompanycode
		{
			get { return (global::System.String)GetValue((int)FNCalroVikExtractMappingFieldIndex.TemCompanycode, true); }
			set	{ SetValue((int)FNCalroVikExtractMappingFieldIndex.TemCompanycode, value); }
		}

		/// <summary> The TemCoyid property of the Entity FNCalroVikExtractMapping</summary>
		public virtual global::System.String TemCoyid
		{
			get { return (global::System.String)GetValue((int)FNCalroVikExtractMappingFieldIndex.TemCoyid, true); }
			set	{ SetValue((int)FNCalroVikExtractMappingFieldIndex.TemCoyid, value); }
		}

		/// <summary> The TemId property of the Entity FNCalroVikExtractMapping</summary>
		public virtual global::System.String TemId
		{
			get { return (global::System.String)GetValue((int)FNCalroVikExtractMappingFieldIndex.TemId, true); }
			set	{ SetValue((int)FNCalroVikExtractMappingFieldIndex.TemId, value); }
		}

		/// <summary> The TemPurposecode property of the Entity FNCalroVikExtractMapping</summary>
		public virtual global::System.String TemPurposecode
		{
			get { return (global::System.String)GetValue((int)FNCalroVikExtractMappingFieldIndex.TemPurposecode, true); }
			set	{ SetValue((int)FNCalroVikExtractMappingFieldIndex.TemPurposecode, value); }
		}

		/// <summary> The TemUpdatedBy property of the Entity FNCalroVikExtractMapping</summary>
		public virtual global::System.String TemUpdatedBy
		{
			get { return (global::System.String)GetValue((int)FNCalroVikExtractMappingFieldIndex.TemUpdatedBy, true); }
			set	{ SetValue((int)FNCalroVikExtractMappingFieldIndex.TemUpdatedBy, value); }
		}

		/// <summary> The TemUpdatedOn property of the Entity FNCalroVikExtractMapping</summary>
		public virtual global::System.Nullable<global::System.DateTime> TemUpdatedOn
		{
			// Unlike the other getters, this one passes false, so an unset TemUpdatedOn reads as
			// null rather than a default value.
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)FNCalroVikExtractMappingFieldIndex.TemUpdatedOn, false); }
			set	{ SetValue((int)FNCalroVikExtractMappingFieldIndex.TemUpdatedOn, value); }
		}

		/// <summary> The TemVesselcode property of the Entity FNCalroVikExtractMapping</summary>
		public virtual global::System.String TemVesselcode
		{
			get { return (global::System.String)GetValue((int)FNCalroVikExtractMappingFieldIndex.TemVesselcode, true); }
			set	{ SetValue((int)FNCalroVikExtractMappingFieldIndex.TemVesselcode, value); }
		}


		/// <summary> The InheritanceHierarchyType value which indicates which kind of inheritance this entity is a part of. When set to None the entity
		/// isn't in a hierarchy or this entity is the root of a hierarchy (for example the base entity in TargetPerEntity or
		/// the base and all sub entities in TargetPerEntityHierarchy inheritance)</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary> Raised when the validation state of this entity changes.</summary>
		public event global::System.EventHandler ValidationChanged;

		/// <summary>
		/// Setting the same value again raises no event. ValidationChanged fires only on an actual
		/// change.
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
						ValidationChanged(this, global::System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Method checks for validation based on the validation rules specified in the partial rules class.
		/// This can be called after ValidateInput() to check if the particular user changes have any validation or business rule broken.
		/// </summary>
		/// <returns>True or false depending on whether the input values meet validation requirements or not.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null/empty when it passes. Only failures are
			// recorded, and each one raises a property change so bound UI picks up the error.
			if (this._validationRules.Count > 0)
			{
				foreach (var keyValuePair in this._validationRules)
				{
					string result = keyValuePair.Value();
					if (!string.IsNullOrEmpty(result))
					{
						SetEntityFieldError(keyValuePair.Key, result, false);
						this.OnPropertyChanged(keyValuePair.Key);
					}
				}
			}
			// Validity is judged from all recorded field errors, not just those from this run. An
			// empty or null error map counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Auto sets the Audit fields
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service is resolved through the global service locator on each
			// save, so a locator must be configured before any save, even when no audit field
			// would match.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created* fields are stamped only on new entities, while Updated* fields are
				// stamped on every save, including the first insert.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's existing value in place rather than
						// overwriting it with null. Each check asks the service for the current
						// user again.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time, not UTC, is written. This overwrites any value already
						// present.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here. Audit fields are stamped before validation, so rules see the final
		/// UpdatedBy/UpdatedOn values. Validation runs before key generation, so an invalid record
		/// throws without consuming a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all audit stamping, so values a caller set on
			// UpdatedBy/UpdatedOn are kept as given.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis adds errors but never clears them, so errors already recorded on fields
			// also make this fail even when every rule now passes.
			if (!ValidateThis())
			{
				// Each field error goes on its own line after the fixed message. The field names
				// themselves are not included, only the error text.
				var sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				// Throwing from the before-save hook stops the save. The exception carries this
				// entity so callers can inspect its field errors.
				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, sb.ToString()), this);
			}
			// A key is generated only for a new entity with exactly one primary-key field of type
			// String whose value is still null. Composite keys, non-string keys and keys set by a
			// caller are left untouched.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var ID = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Only generate the key if the key generator plays by the EvraTo rules
							if (ID.IsEvraToStandardIdentifier(this))
							{
								string tmpPK = ID.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = tmpPK;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error for a field from outside the entity and notifies listeners. It feeds
		/// the same error map that ValidateThis and the save check read.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
