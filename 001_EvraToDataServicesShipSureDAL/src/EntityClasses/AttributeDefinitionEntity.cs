using System;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[global::System.Serializable]
	public class AttributeDefinitionEntity : CommonEntityBase
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// All ValidationResults are housed in a dictionary to be called with the ValidateThis() method.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static AttributeDefinitionEntity()
		{
			// This runs once per type, before any instance is created. The dictionaries are shared
			// by every instance and every thread.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public AttributeDefinitionEntity():base("AttributeDefinitionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as the Fields object to use. Is also used in inheritance hierarchies.</param>
		public AttributeDefinitionEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("AttributeDefinitionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AttributeDefinitionEntity</param>
		public AttributeDefinitionEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("AttributeDefinitionEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="attributeName">PK value for AttributeDefinition which data should be fetched into this AttributeDefinition object</param>
		/// <param name="tableName">PK value for AttributeDefinition which data should be fetched into this AttributeDefinition object</param>
		public AttributeDefinitionEntity(global::System.String attributeName, global::System.String tableName):base("AttributeDefinitionEntity")
		{
			// Fields are created empty first and the key values are set after. This only fills in
			// the key, it does not fetch the row, and the entity stays new until an adapter
			// fetches it.
			InitClassEmpty(null, null);
			this.AttributeName = attributeName;
			this.TableName = tableName;
		}

		/// <summary> CTor</summary>
		/// <param name="attributeName">PK value for AttributeDefinition which data should be fetched into this AttributeDefinition object</param>
		/// <param name="tableName">PK value for AttributeDefinition which data should be fetched into this AttributeDefinition object</param>
		/// <param name="validator">The custom validator object for this AttributeDefinitionEntity</param>
		public AttributeDefinitionEntity(global::System.String attributeName, global::System.String tableName, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("AttributeDefinitionEntity")
		{
			// Same order as the two-argument constructor. The validator is attached before the key
			// values are set, so it already sees those assignments.
			InitClassEmpty(validator, null);
			this.AttributeName = attributeName;
			this.TableName = tableName;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected AttributeDefinitionEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the base deserializer restores the fields
			// itself. Otherwise the fields must be fixed up against the field info provider, or
			// they would have no metadata after deserialization.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by iterative parent saving.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// This entity has no related-entity properties of its own, so every name is passed to
			// the OnSetRelatedEntityProperty hook.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations the current entity has to other entities for the field specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>IEntityRelation objects which represent the relations the current entity has with related entities through the field specified</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName) 
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Returns the relations the current entity has to other entities for the field specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>IEntityRelation objects which represent the relations the current entity has with related entities through the field specified</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// No field of this entity has relations, so an empty collection is returned for every
			// name, including unknown ones.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>
		/// Checks if for the one-way relations the current entity is used in, no related entity is available. If no related entity is available and the relation isn't optional,
		/// the method returns false.
		/// </summary>
		/// <param name="propertyName">The name of the property currently fetched.</param>
		/// <returns>false if a non-optional, non available related entity on the other side of a 1:1/m:1 relation is encountered. True otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation is ever counted here, so the count stays 0 and the answer always comes
			// from the base class.
			int numberOfNonePresent=0;
			switch(propertyName)
			{
				case "":
					break;
				default:
					if(numberOfNonePresent>0)
					{
						return false;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">In the event that the relationship with the related entity is 1:1 or m:1 this boolean will signal state change to parent entities in the graph related to this.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this AttributeDefinitionEntity references, which have been fetched using an included path, and have not yet been saved. </summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this AttributeDefinitionEntity, which have been fetched using an included path, and have not yet been saved. </summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections, of collections containing this AttributeDefinitionEntity. </summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Only base data is written, because this entity adds no serializable state of its
			// own. The validation rules and the ValidationChanged handlers are not written.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the AttributeDefinitionEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call, and the same is true of the static
			// Relations property.
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.AttributeDefinitionRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from the shared cache, so repeated calls reuse one instance per
			// factory type.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AttributeDefinitionEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the collections queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue to capture collection from related entites.</summary>
		/// <param name="collectionsQueue">The member entity collections queue.</param>
		/// <param name="requiredQueue">Definition by parent stating if adding this queue is required 
		///</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the data of this entity and its related entities in a dictionary.</summary>
		/// <returns>A dictionary with the fieldnames as the keys and their values as the values of the dictionary. Related entity values and related collections
		/// are also fetched, they're stored using the name of the field which is used to reference the value.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook can use
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Creates and populates the custom property storage containers used for web service serialization. Each container is named <i>X</i>Property where X is the datamember name.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty inner dictionary is added per mapped field. Keys are property names, for
			// example "Rowguid", not column names such as "rowguid". Adding the same name twice
			// would throw when the type is first loaded.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttributeDesc", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttributeName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BitValue", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TableName", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new AttributeDefinitionEntity.</summary>
		/// <param name="validator">The validator object for this AttributeDefinitionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Order matters: OnInitializing runs before any fields exist, and OnInitialized runs
			// after dependency injection. Partial-class hooks can rely on that order.
			OnInitializing();

			// When fields are supplied, that object is used as is. This is how a subtype or a
			// deserializing caller can share its own fields. Otherwise a fresh empty set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations collection with all the relations of this entity</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.AttributeDefinitionRelations Relations
		{
			get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.AttributeDefinitionRelations(); }
		}
		/// <summary>Gets the custom properties hashtable per field, which contains custom properties for the fields which are not in the predefined properties set.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, which contains custom properties for the fields which are not in the predefined properties set.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AttributeDefinitionEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, which contains per field a hashtable with custom properties for that field. </summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, which contains per field a hashtable with custom properties for that field. </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AttributeDefinitionEntity.FieldsCustomProperties;}
		}
		/// <summary>The AttributeDesc property of the Entity AttributeDefinition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AttributeDefinition"."AttributeDesc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AttributeDesc
		{
			get { return (System.String)GetValue((int)AttributeDefinitionFieldIndex.AttributeDesc, true); }
			set	{ SetValue((int)AttributeDefinitionFieldIndex.AttributeDesc, value); }
		}

		/// <summary>The AttributeName property of the Entity AttributeDefinition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AttributeDefinition"."AttributeName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AttributeName
		{
			// AttributeName and TableName together form the primary key, and neither column is
			// nullable. Each column holds at most 50 characters.
			get { return (System.String)GetValue((int)AttributeDefinitionFieldIndex.AttributeName, true); }
			set	{ SetValue((int)AttributeDefinitionFieldIndex.AttributeName, value); }
		}

		/// <summary>The BitValue property of the Entity AttributeDefinition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AttributeDefinition"."BitValue".<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 BitValue
		{
			// The column is not nullable and the getter casts to Int32. The getter passes true to
			// GetValue, the same as the string properties.
			get { return (System.Int32)GetValue((int)AttributeDefinitionFieldIndex.BitValue, true); }
			set	{ SetValue((int)AttributeDefinitionFieldIndex.BitValue, value); }
		}

		/// <summary>The Rowguid property of the Entity AttributeDefinition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AttributeDefinition"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			// Unlike the other properties, this passes false to GetValue, so an unset Rowguid
			// reads as null instead of a default value.
			get { return (System.Nullable<System.Guid>)GetValue((int)AttributeDefinitionFieldIndex.Rowguid, false); }
			set	{ SetValue((int)AttributeDefinitionFieldIndex.Rowguid, value); }
		}

		/// <summary>The TableName property of the Entity AttributeDefinition<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AttributeDefinition"."TableName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String TableName
		{
			get { return (System.String)GetValue((int)AttributeDefinitionFieldIndex.TableName, true); }
			set	{ SetValue((int)AttributeDefinitionFieldIndex.TableName, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return  global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of this entity, as a 16-bit signed integer. This property is used for comparisons in, f.e. filters. </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AttributeDefinitionEntity; }
		}
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Indicates that the entity has become invalid based on the business rules governed by the ValidateThis method.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Based on the results in the _validationRules dictionary, the appropriate error message for a failed business rule will be 
		/// copied into DataErrorInfoErrorsPerField, which will report the entity as invalid. 
		/// </summary>
		public bool ValidateThis()
		{
			// Only a rule that returns a non-empty message records an error. A rule that passes
			// does not remove an error recorded earlier. Each failing rule also raises
			// PropertyChanged for its key, so bound views can refresh.
			foreach (global::System.Collections.Generic.KeyValuePair<string, global::System.Func<string>> item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity depends on every entry in DataErrorInfoErrorsPerField, not just the rules
			// run here. Errors set through SetRelatedEntityFieldError also make the entity
			// invalid. When the errors collection is null or empty, the entity counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Fields are picked by the end of their name, not by an exact name, so any field whose
		/// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. If the entity has
		/// no such fields, nothing changes. The service locator must be able to resolve
		/// IContextUserService, even when no field matches.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{

				// Created values are written only on insert. The Updated values further down are
				// written on every save, so a new record gets both Created and Updated stamps with
				// the same user.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						//double check to make sure nulls don't get put in here
						if (contextUser.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn are
						// read at separate moments, so on insert they can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					//double check to make sure nulls don't get put in here
					if (contextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Provides access to what would normally be a hidden property. Operational sync tables have their audit fields manipulated directly 
		/// by interactions from the end user, and should not have values injected by the audit calls in OnBeforeEntitySave.
		/// So, this is a special property that allows that kind of audit system to be bypassed
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Before the entity is saved, two actions occur. First, if audit fields are able to be updated, the updated by and updated on 
		/// fields are injected with values from the API user and DateTime.Now respectively. Then, the ValidateThis method is run on the 
		/// entity's current values, which should return a value of true. If that result is false, the save activity will be aborted, 
		/// and an exception bubbled up to the consuming calling application.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before ValidateThis, so the validation rules see the stamped
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values rather than the caller's
			// values. When ByPassAutoAuditing is true, the audit fields are saved exactly as the
			// caller set them.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs on every save, both insert and update, and comes after the base
			// hook. If it fails, the method throws before key generation, so a new record with
			// invalid data never receives a generated primary key.
			var result = ValidateThis();
			if (!result)
			{
				var details = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in this.DataErrorInfoErrorsPerField)
					{
						details.Append(Environment.NewLine);
						details.Append(err.Value);
					}
				}

				// The message starts with a fixed sentence and then adds one line per field error,
				// each on its own new line. The exception takes this entity as its second
				// argument, and throwing it here aborts the save.
				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + details.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and the field is still null. This
			// entity's key is made of AttributeName and TableName, two fields, so this branch is
			// skipped for it. An empty string also counts as a supplied key, so no key is
			// generated for it.
			if (this.IsNew)
			{
				//Find the fields that are PK that are of type string and CurrentValue is NULL, and then see if it's a EvraTo Guid value
				//or not.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null and the save goes
							// ahead without a generated key.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								var pk = pkGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The error message for the specified field is reported as a problem with the entity, and is added to the ValidationRules collection.
		/// </summary>
		/// <param name="fieldname">fieldname that the entity error is added against</param>
		/// <param name="result">corresponding message that should be shown to the user</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the error the same way a failing rule does. The next ValidateThis, and
			// so the next save, will then report the entity as invalid and throw.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
