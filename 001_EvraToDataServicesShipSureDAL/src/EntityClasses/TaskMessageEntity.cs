using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TaskMessage'.<br/><br/></summary>
	[Serializable]
	public class TaskMessageEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Empty on construction and filled by no code in this class, so ValidateThis falls back to
		/// the errors already recorded until rules are added.
		/// </summary>
		private readonly Dictionary<string,Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="TaskMessageEntity"/> class.</summary>
		public TaskMessageEntity():base("TaskMessageEntity")
		{
			// Every constructor goes through InitClassEmpty, so fields, validator and member setup
			// are always in place before a key is assigned.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="TaskMessageEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used for passing in pre-populated fields array e.g. for use in efficient multi entity fetches</param>
		public TaskMessageEntity(IEntityFields2 fields):base("TaskMessageEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="TaskMessageEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this TaskMessageEntity</param>
		public TaskMessageEntity(IValidator validator):base("TaskMessageEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="TaskMessageEntity"/> class.</summary>
		/// <param name="taskMessageId">PK value for TaskMessage which data should be fetched into this TaskMessage object</param>
		public TaskMessageEntity(System.Guid taskMessageId):base("TaskMessageEntity")
		{
			InitClassEmpty(null, null);
			// Sets only the key value; no fetch happens here, the entity must still be filled by
			// an adapter.
			this.TaskMessageId = taskMessageId;
		}

		/// <summary>Initializes a new instance of the <see cref="TaskMessageEntity"/> class.</summary>
		/// <param name="taskMessageId">PK value for TaskMessage which data should be fetched into this TaskMessage object</param>
		/// <param name="validator">The custom validator object for this TaskMessageEntity</param>
		public TaskMessageEntity(System.Guid taskMessageId, IValidator validator):base("TaskMessageEntity")
		{
			InitClassEmpty(validator, null);
			this.TaskMessageId = taskMessageId;
		}

		/// <summary> CTor</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context for the serialization action.</param>
		/// <exception cref="System.Runtime.Serialization.SerializationException">Thrown when deserialization fails.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TaskMessageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the fields are restored by the optimized path, so this fixup runs only
			// for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the specified property on the related entity.</summary>
		/// <param name="propertyName">Name of the property that references this entity.</param>
		/// <param name="entity">the entity to update the property on</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			string mappedPropertyName = propertyName;
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// No field of this entity maps to a relation, so the result is always an empty
			// collection.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not need to be serialized as well.</summary>
		/// <param name="info">The serialization info object to add to.</param>
		/// <param name="context">The streaming context when the action was started.</param>
		/// <exception cref="System.Runtime.Serialization.SerializationException">Thrown when serialization fails.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The empty block adds nothing, so both modes go straight to the base serializer.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			
			base.GetObjectData(info, context);
		}


		/// <summary>Gets the relations this entity has, but only those which can be set by the user. This means FK's where the user can set the pointing field of the relation.</summary>
		/// <remarks>Used for saving with recursion</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TaskMessageRelations().GetAllRelations();
		}
		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TaskMessageEntityFactory));
		}
	

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity object is created.
		/// </summary>
		static TaskMessageEntity()
		{
			// Runs once per type before first use. The per-field dictionaries are created empty,
			// and all instances share them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Handles setting up all custom properties for the TaskMessageEntity.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the property names exactly, because lookups are done by field name.
			_fieldsCustomProperties.Add("DestHost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DestServerName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExceptionDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriendlyFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GeneratedFilename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MessageContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MessageDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Success", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskMessageId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UllId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserEmailId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TaskMessageEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are reused as they are, which multi-entity fetches rely on;
			// otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection and member initialization run after Fields and Validator are
			// set, so injected code can use them.
			InitClassMembers();


			OnInitialized();
		}


		#region Custom Property Hashtable Setup
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static TaskMessageRelations Relations
		{
			// A new relations object on each access.
			get	{ return new TaskMessageRelations();	}
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return TaskMessageEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return TaskMessageEntity.FieldsCustomProperties;}
		}

		/// <summary>The DestHost property of the Entity TaskMessage</summary>
		public virtual System.String DestHost
		{
			// The true argument to GetValue returns a default when the field is null, so a null
			// column does not break the cast.
			get { return (System.String)GetValue((int)TaskMessageFieldIndex.DestHost, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.DestHost, value); }
		}

		/// <summary>The DestServerName property of the Entity TaskMessage</summary>
		public virtual System.String DestServerName
		{
			get { return (System.String)GetValue((int)TaskMessageFieldIndex.DestServerName, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.DestServerName, value); }
		}

		/// <summary>The ExceptionDetail property of the Entity TaskMessage</summary>
		public virtual System.String ExceptionDetail
		{
			get { return (System.String)GetValue((int)TaskMessageFieldIndex.ExceptionDetail, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.ExceptionDetail, value); }
		}

		/// <summary>The FriendlyFileName property of the Entity TaskMessage</summary>
		public virtual System.String FriendlyFileName
		{
			get { return (System.String)GetValue((int)TaskMessageFieldIndex.FriendlyFileName, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.FriendlyFileName, value); }
		}

		/// <summary>The GeneratedFilename property of the Entity TaskMessage</summary>
		public virtual System.String GeneratedFilename
		{
			get { return (System.String)GetValue((int)TaskMessageFieldIndex.GeneratedFilename, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.GeneratedFilename, value); }
		}

		/// <summary>The MessageContent property of the Entity TaskMessage</summary>
		public virtual System.String MessageContent
		{
			get { return (System.String)GetValue((int)TaskMessageFieldIndex.MessageContent, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.MessageContent, value); }
		}

		/// <summary>The MessageDate property of the Entity TaskMessage</summary>
		public virtual System.DateTime MessageDate
		{
			// Value-type properties cast directly, so they depend on GetValue returning a non-null
			// value for an unset field.
			get { return (System.DateTime)GetValue((int)TaskMessageFieldIndex.MessageDate, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.MessageDate, value); }
		}

		/// <summary>The Rowguid property of the Entity TaskMessage</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)TaskMessageFieldIndex.Rowguid, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.Rowguid, value); }
		}

		/// <summary>The Success property of the Entity TaskMessage</summary>
		public virtual System.Boolean Success
		{
			get { return (System.Boolean)GetValue((int)TaskMessageFieldIndex.Success, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.Success, value); }
		}

		/// <summary>The TaskMessageId property of the Entity TaskMessage</summary>
		public virtual System.Guid TaskMessageId
		{
			get { return (System.Guid)GetValue((int)TaskMessageFieldIndex.TaskMessageId, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.TaskMessageId, value); }
		}

		/// <summary>The UllId property of the Entity TaskMessage</summary>
		public virtual System.String UllId
		{
			get { return (System.String)GetValue((int)TaskMessageFieldIndex.UllId, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.UllId, value); }
		}

		/// <summary>The UserEmailId property of the Entity TaskMessage</summary>
		public virtual System.String UserEmailId
		{
			get { return (System.String)GetValue((int)TaskMessageFieldIndex.UserEmailId, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.UserEmailId, value); }
		}

		/// <summary>The UserId property of the Entity TaskMessage</summary>
		public virtual System.String UserId
		{
			get { return (System.String)GetValue((int)TaskMessageFieldIndex.UserId, true); }
			set	{ SetValue((int)TaskMessageFieldIndex.UserId, value); }
		}

		/// <summary>Returns true if the property with the property name specified is a NoSetProperty</summary>
		/// <param name="propertyName">the name of the property to obtain the value from</param>
		/// <returns>true if the specified property is a NoSet property, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int referenceCount = 0;
			switch(propertyName)
			{
				default:
					// With no relations, referenceCount stays zero and the answer always comes
					// from the base class.
					return (referenceCount > 0 || base.CheckOneWayRelations(propertyName));
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as the property value to, or to add to the collection in the property value, depending on the type of the property</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}



		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset the property value for, or to remove from the collection in the property value, depending on the type of the property</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a collection with all the entities this entity instance depends on. For example in OrderDetails you have to have an Order, a relation
		/// which represents a dependency on an Order entity. This depends on result set of the method <see cref="TaskMessageEntity.GetDependingRelatedEntities"></see>.</summary>
		/// <returns>IEnumerable with all Entity objects this entity depends on.</returns>
		/// <remarks>The method <see cref="TaskMessageEntity.GetDependingRelatedEntities"></see> can result in the same results, however for GetDependentEntities we need to return first the
		/// dependent entities of the entities in the dependents collection so the dependencies are resolved too.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No relations, so there are never related entities to save before or after this one.
			List<IEntity2> toReturn = new List<IEntity2>();			
			return toReturn;
		}


		/// <summary> Gets a collection with all the entities this entity instance is depending on, the entities in the returned list will have to be saved after the
		/// save action for this entity is performed. For example in the OrderDetailsEntity, you see a reference to an Order and a Product. Both will be in the returned
		/// list. GetDependingRelatedEntities should return the same set of objects as the GetDependentEntities() method, however, for resolving dependencies not all
		/// dependent entities of the entities in the returned list have to be processed as well. For example in OrderEntity the  returned entity can contain a customer, 
		/// the customer should not be resolved when obtaining entities this entity depends on, as there is no reason it should be changed.</summary>
		/// <returns>IEnumerable with all Entity objects this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();			
			return toReturn;
		}
			
		/// <summary>Returns all related entity collections which have to be present in the database before the save for this entity can occur. This means for example
		/// for an OrderEntity the collection with OrderDetailsEntity instances is returned.</summary>
		/// <returns>List with related collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Return the list of IEntityCollections objects we have which should be persisted before the current entity is persisted.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets whether or not this entity is a subtype. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type code value of the type of this entity.</summary>
		/// <remarks>This value can be used to switch on, when using inheritance hierarchies</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaskMessageEntity;} }
		#endregion
		

		#region Included code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
			
		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>Gets or Sets a value indicating whether this instance is valid.</summary>
		public bool IsValidEntity 
		{ get { return _isValid; }
			// ValidationChanged is raised only when the value actually flips, so repeated
			// validation with the same outcome raises nothing.
			set { if (_isValid != value) {
				_isValid = value;
					if (ValidationChanged != null) {
					ValidationChanged(this, EventArgs.Empty);
				}
			} }
		}

		/// <summary>Validates this entity when binding occurs.</summary>
		/// <returns>Returns true if the entity is valid and all validation rules have passed, otherwise false.</returns>
		public bool ValidateThis() {
			// Only failing rules write errors. A passing rule does not clear an error recorded
			// earlier, so a field stays in error until something else removes it.
			foreach (var rule in _validationRules) {
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result)) {
					// The rule's key is used as the field name, so error lookup and the property
					// change notice both depend on each key matching a property name.
					SetEntityFieldError(rule.Key,result,false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is based on every recorded field error, not only on errors from the rules
			// just run. With no rules and no errors, the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;;
			return IsValidEntity;
		}

		/// <summary>
		/// Matches fields by name suffix instead of fixed names, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. With none of those fields, nothing
		/// changes.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so a current container with an
			// IContextUserService registration must exist by then.
			var contextUserService =
				ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldObj in Fields.GetFieldNames())
			{
				// Created fields are set only while the entity is new; after that they keep their
				// first values.
				if (IsNew) { //creation
					if (fieldObj.EndsWith("CreatedBy"))
					{
						// A null current user id leaves the field as it was rather than clearing
						// it. GetCurrentUser is called once for the check and again for the value.
						if(contextUserService.GetCurrentUser().UserId!=null)
							Fields[fieldObj].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// Local server time from DateTime.Now, not UTC.
					if (fieldObj.EndsWith("CreatedOn")) Fields[fieldObj].CurrentValue = DateTime.Now;
				}
				//updated for all cases
				if (fieldObj.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId!=null)
						Fields[fieldObj].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				// Updated fields are stamped on every save that goes through this method,
				// including the first insert, so on creation they match the created values.
				if (fieldObj.EndsWith("UpdatedOn")) Fields[fieldObj].CurrentValue = DateTime.Now;
			}
			
		}
		/// <summary>
		/// Per instance and not reset after a save, so it stays in force for later saves of the
		/// same object.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave() {
    		// The base hook runs first, before audit stamping and validation.
    		base.OnBeforeEntitySave();
    		// Audit fields are stamped before validation, so validation rules see the audit values
    		// that will be saved. Setting ByPassAutoAuditing keeps whatever audit values the
    		// caller supplied.
    		if (!ByPassAutoAuditing) SetAuditFields();
    		
    		// Validation failure stops the save by throwing, so nothing is written and no key is
    		// generated for an invalid entity.
    		if (!ValidateThis()) {
    			var sb = new StringBuilder();
    			// Each field error is placed on its own line after the fixed message text, in the
    			// order DataErrorInfoErrorsPerField returns them.
    			if (DataErrorInfoErrorsPerField != null){
    				foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField) {
    					sb.Append(Environment.NewLine);
    					sb.Append(pair.Value);
    				}
    			}
    			// The exception carries this entity, so the catcher can read its field errors.
    			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + 
    				Environment.NewLine + sb.ToString(), this);
    		}
			// Key generation runs only for new entities with exactly one primary key field of type
			// string whose value is still null. TaskMessageId is a Guid, so unless the key fields
			// differ from the TaskMessageId property, none of these checks pass and this block
			// leaves the entity unchanged.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
                                // Only a null key is filled in; a key the caller already set,
                                // including an empty string, is kept and saved as it is.
                                if (this.PrimaryKeyFields[0].CurrentValue == null)
                                {
									var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
									// The generator decides per entity whether it applies; when it
									// declines, the key stays null and the save goes ahead without
									// one.
									if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
									{
										var newId = primaryKeyGenerator.GeneratePrimaryKey(this);
										this.PrimaryKeyFields[0].CurrentValue = newId;
									}
                                }
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity record an error against a field name and notify bindings
		/// the same way a failing validation rule does.
		/// </summary>
		public void SetRelatedEntityFieldError(String fieldname, String result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
