using System;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPoolType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewPoolTypeEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors
		static CrewPoolTypeEntity()
		{
			// The static dictionaries are built once per type and shared by every instance, so
			// changes made to them through CustomProperties or FieldsCustomProperties affect all
			// entities of this type.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewPoolTypeEntity"/> class.
		/// </summary>
		public CrewPoolTypeEntity():base("CrewPoolTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPoolTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object which will be the fields for this entity.</param>
		public CrewPoolTypeEntity(IEntityFields2 fields):base("CrewPoolTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPoolTypeEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this CrewPoolTypeEntity</param>
		public CrewPoolTypeEntity(IValidator validator):base("CrewPoolTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPoolTypeEntity"/> class using a stream with serialized fields in it.</summary>
		/// <remarks>Used for deserialization</remarks>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPoolTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the fix-up is skipped; otherwise field info
			// must be re-attached after deserialization before the fields are usable.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPoolTypeEntity"/> class</summary>
		/// <param name="cptId">PK value for CrewPoolType which data should be fetched into this CrewPoolType object</param>
		public CrewPoolTypeEntity(System.Int32 cptId):base("CrewPoolTypeEntity")
		{
			// The key is assigned after InitClassEmpty so the fields object exists; the entity
			// still counts as new until it is fetched.
			InitClassEmpty(null, null);
			this.CptId = cptId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPoolTypeEntity"/> class</summary>
		/// <param name="cptId">PK value for CrewPoolType which data should be fetched into this CrewPoolType object</param>
		/// <param name="validator">The custom validator object for this CrewPoolTypeEntity</param>
		public CrewPoolTypeEntity(System.Int32 cptId, IValidator validator):base("CrewPoolTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CptId = cptId;
		}
		#endregion

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewPoolTypeRelations Relations
		{
			// A new relations object is created on each access.
			get	{ return new CrewPoolTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CptActive property of the Entity CrewPoolType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolType"."CPT_Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean CptActive
		{
			// Boolean and key getters pass true, while the nullable DateTime getters pass false,
			// so unset timestamps read back as null.
			get { return (System.Boolean)GetValue((int)CrewPoolTypeFieldIndex.CptActive, true); }
			set	{ SetValue((int)CrewPoolTypeFieldIndex.CptActive, value); }
		}

		/// <summary> The CptCreatedBy property of the Entity CrewPoolType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolType"."CPT_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 150.</remarks>
		public virtual System.String CptCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPoolTypeFieldIndex.CptCreatedBy, true); }
			set	{ SetValue((int)CrewPoolTypeFieldIndex.CptCreatedBy, value); }
		}

		/// <summary> The CptCreatedOn property of the Entity CrewPoolType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolType"."CPT_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> CptCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPoolTypeFieldIndex.CptCreatedOn, false); }
			set	{ SetValue((int)CrewPoolTypeFieldIndex.CptCreatedOn, value); }
		}

		/// <summary> The CptDescription property of the Entity CrewPoolType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolType"."CPT_Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.</remarks>
		public virtual System.String CptDescription
		{
			get { return (System.String)GetValue((int)CrewPoolTypeFieldIndex.CptDescription, true); }
			set	{ SetValue((int)CrewPoolTypeFieldIndex.CptDescription, value); }
		}

		/// <summary> The CptId property of the Entity CrewPoolType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolType"."CPT_ID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		public virtual System.Int32 CptId
		{
			get { return (System.Int32)GetValue((int)CrewPoolTypeFieldIndex.CptId, true); }
			set	{ SetValue((int)CrewPoolTypeFieldIndex.CptId, value); }
		}

		/// <summary> The CptUpdatedBy property of the Entity CrewPoolType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolType"."CPT_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 150.</remarks>
		public virtual System.String CptUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPoolTypeFieldIndex.CptUpdatedBy, true); }
			set	{ SetValue((int)CrewPoolTypeFieldIndex.CptUpdatedBy, value); }
		}

		/// <summary> The CptUpdatedOn property of the Entity CrewPoolType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolType"."CPT_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> CptUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPoolTypeFieldIndex.CptUpdatedOn, false); }
			set	{ SetValue((int)CrewPoolTypeFieldIndex.CptUpdatedOn, value); }
		}

		/// <summary> The CptVesAllocRestricted property of the Entity CrewPoolType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolType"."CPT_Ves_Alloc_Restricted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean CptVesAllocRestricted
		{
			get { return (System.Boolean)GetValue((int)CrewPoolTypeFieldIndex.CptVesAllocRestricted, true); }
			set	{ SetValue((int)CrewPoolTypeFieldIndex.CptVesAllocRestricted, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewPoolType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPoolType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPoolTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPoolTypeFieldIndex.Rowguid, value); }
		}

		#endregion

		#region Custom Entity Type code
		/// <summary>Gets the type of the hierarchy this entity is in. When the entity isn't in a hierarchy, it returns InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolTypeEntity; } }

		#endregion

		#region Notifications
		/// <summary>Occurs when OnInitialized() method has been called and this instance can be considered 'initialized'.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region Custom Methods
		/// <summary>
		/// Triggered when the entity is validated, raised the following events: ValidationChanged 
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets or Sets the validity of the object. i.e when property is set to false, it triggers the ValidationChanged event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				//raise the event if the validity state changed
				if (_isValid != value)
				{
					// The event fires only when validity actually flips, so repeated validation
					// with the same outcome raises nothing.
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the object to check data integrity.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Update the Errors dictionary
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// Each rule returns null or empty for a valid field and a message otherwise; only
				// failing rules write an error and raise a property change for that field.
				string result = rule.Value();

				//empty result means field is valid. Otherwise it contains a message which will have to be reflected in the DataErrorInfoProvider
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Update the IsValid property of the underlying custom entity object. 
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Automatically set the audit fields. When new mode, also set the CreatedBy and CreatedOn
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration for IContextUserService must exist before any non-bypassed save, or
			// resolution fails before anything is written.
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			//Loop through the fields 
			foreach (var fieldName in Fields.GetFieldNames())
			{
				//Automatically Set the User Token and Timestamp
				if (IsNew)
				{
					//Set the data createdon and by
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the CreatedBy value untouched instead of
						// overwriting it with null; the timestamps are still set. Both columns are
						// VarChar(150), so a longer UserId would not fit the column.
						if (user.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}

					//Set the data createdon and by
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				//Set the data last modified on and by
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Update stamps are applied to new records too, so on insert the Updated and
					// Created values come from the same save.
					if (user.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
				}
				//Set the data last modified on and by
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Gets or sets flag that allow deactivation of automatic auditing of records. Normally used in datamigration operations which needs to keep the Audit trail
		/// Auditing is required. Audit Fields typically are CreatedBy, CreatedOn, UpdatedBy, UpdatedOn
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Automatic entity validation is performed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation so that rules see the stamped CreatedBy, CreatedOn,
			// UpdatedBy and UpdatedOn values. When ByPassAutoAuditing is set, whatever audit
			// values the caller put on the fields are saved unchanged.
			if (!ByPassAutoAuditing)
			{
				//Set audit fields
				SetAuditFields();
			}

			//Validate entity and throw exception when invalid data is identified.
			//this should be superfluous since validation is normally done at the controller level. 
			if (!ValidateThis())
			{
				var errormsg = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errormsg.Append(Environment.NewLine);
						errormsg.Append(error.Value);
					}
				}

				// The message lists each field error on its own line after a fixed header, and the
				// exception carries this entity so callers can inspect its field errors; throwing
				// here aborts the save before any key is generated below.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + 
					Environment.NewLine + errormsg.ToString(), this);
			}

			//Using the UUID as the ID
			if (IsNew)
			{
				//We only support EvraTo Identifiers for default keys with single field and of type string
				if ((this).PrimaryKeyFields.Count == 1)
				{
					//Verify that we have a single string field which is used for primary key
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						//Verify that there is no value for this field, since this would be where we inject the evrato standard UUID
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							//Null and Type is string
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							//Verify that the current entity conforms to EvraTo standards for primary key generation
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								//We will assign a new value to the entity primary key if and only if we have a single key which is of string type
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);

								//Yes inject new key value to the element
								PrimaryKeyFields[0].CurrentValue = key;

							}
						} //End check for existing key value
					} //End key validation based on field type
				} //End of key validation based on number of fields
			}
		}

		/// <summary>
		/// Sets the error message for a specific field. 
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			// The property change is raised after the error is stored so that bound views re-read
			// the field and show the new message.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Sets related entity property
		/// </summary>
		/// <param name="propertyName">The name of the property to set</param>
		/// <param name="entity">the new property value</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>
		/// Gets the relations this entity has, which aren't relations to subtypes. This method is interesting when you want
		/// to perform recursive saves over all not yet saved objects reachable from this instance. 
		/// </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// No field of this entity maps to a relation, so the collection returned is always
			// empty.
			return CrewPoolTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations this entity has, which aren't relations to subtypes. This method is interesting when you want
		/// to perform recursive saves over all not yet saved objects reachable from this instance. It only returns active relations. 
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();

				switch(fieldName)
				{
					default:
						break;
				}

			return toReturn;
		}

		/// <summary>Checks whether the relation mapped by the property with the name specified is a one way relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check whether this entity has any one way relations.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn=0;
			switch(propertyName)
			{
				case null:
					// This entity defines no relations, so with a null name the answer comes only
					// from the base class.
					return toReturn > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>
		/// Sets the related entity property to the entity specified. 	/// </summary>
		/// <param name="relatedEntity">The new related entity, which will be set to the property.</param>
		/// <param name="fieldName">Name of the field in the EntityFields class which represents the current property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property which matches the passed fieldName and assigns the passed entity to this property.
		/// </summary>
		/// <param name="relatedEntity">Entity to assign to the related entity property named by fieldName</param>
		/// <param name="fieldName">Name of the field in the EntityFields class which represents the property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary> Gets a collection of IEntity objects which represent the child entities of this Entity. </summary>
		/// <remarks>
		/// Only Entities which are related via a relation which supports lazy loading
		/// are included in the returned collection. Depending upon those Entities
		/// to return their child Entities.
		/// </remarks>
		/// <returns>
		/// A collection of all related entities which have this Entity as their parent
		/// - this Entity is the principle in the relationship.
		///</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of IEntity objects which represents all entities
		/// related to this instance via a foreign key relationship
		/// that is not being tracked for lazy loading.</summary>
		/// <returns>
		/// A collection of all related entities - this Entity is the many in the
		/// relationship.
		///</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of IEntityCollection objects which represents all
		/// collections related to this instance where this instance is the principle
		/// in the relationship.</summary>
		/// <returns>
		/// A collection of all related collections - this Entity is the one in
		/// the relationship.
		///</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> 
		/// Writes the data of this instance into the serialization info. 
		/// </summary>
		/// <remarks>Used during serialization</remarks>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context"> The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}

			// Performs Serialization
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns all of the relations this object is involved in.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPoolTypeRelations().GetAllRelations();
		}

		/// <summary>
		/// Creates a factory object which can produce entity objects of type CrewPoolTypeEntity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolTypeEntityFactory));
		}

		/// <summary>
		/// Adds to member entity collections queue.
		/// </summary>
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

		/// <summary>
		/// Checks if this entity has any populated member entity collections.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data objects of this entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Setups the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty dictionary per mapped field; the keys must match the property names, and
			// Add throws on a duplicate name.
			_fieldsCustomProperties.Add("CptActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptVesAllocRestricted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPoolTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as they are; only a null argument gets a fresh set from
			// CreateFields.
			Fields = fields ?? CreateFields();
			Validator = validator;
			// Class members, and with them dependency injection, are set up after Fields and
			// Validator are assigned, and OnInitialized runs last so handlers see a fully built
			// entity.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		#endregion

		#region Included Code

		#endregion
	}
}
