using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EnvmanReporttype'.<br/><br/></summary>
	[Serializable]
	public class EnvmanReporttypeEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static EnvmanReporttypeEntity()
		{
			// Builds one empty custom-property dictionary per mapped field, keyed by property
			// name. The type-wide dictionary also starts empty. Both are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EnvmanReporttypeEntity():base("EnvmanReporttypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. This timetracking object is forced into 'new' state.</param>
		public EnvmanReporttypeEntity(IEntityFields2 fields):base("EnvmanReporttypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EnvmanReporttypeEntity</param>
		public EnvmanReporttypeEntity(IValidator validator):base("EnvmanReporttypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="enpId">PK value for EnvmanReporttype which data should be fetched into this EnvmanReporttype object</param>
		public EnvmanReporttypeEntity(System.String enpId):base("EnvmanReporttypeEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key value and does not fetch anything. The entity stays new,
			// so a later save inserts a row with this id, and key generation is skipped because
			// the id is not null.
			this.EnpId = enpId;
		}

		/// <summary> CTor</summary>
		/// <param name="enpId">PK value for EnvmanReporttype which data should be fetched into this EnvmanReporttype object</param>
		/// <param name="validator">The custom validator object for this EnvmanReporttypeEntity</param>
		public EnvmanReporttypeEntity(System.String enpId, IValidator validator):base("EnvmanReporttypeEntity")
		{
			InitClassEmpty(validator, null);
			this.EnpId = enpId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanReporttypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the fixup is skipped. Field info is restored
			// only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "AnyExample", the property "ExampleEntity" on this object will be set to the entity specified, if the entity can be related</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// No related-entity properties exist here. Every name is passed on to
					// OnSetRelatedEntityProperty.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Returns RelationCollection of relations where EntityType is used as the EntityType on the PK side.</summary>
		/// <returns>null</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EnvmanReporttypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Returns RelationCollection of relations where EntityType is used as the EntityType on the PK side.</summary>
		/// <returns>null</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity defines no relations, so every field name gives an empty collection,
			// never null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if this entity has at least one one-way relation that is currently set on this entity. </summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations of its own, the answer for a null property name
					// comes entirely from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the related data to.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related data to the entity specified. Will nullify the field in this entity which represents the relation with the entity specified. If the entity passed is equal to the entity stored at the related property by its name definition, it will set this stored entity to null. In effect this method breaks the relation between this entity and the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the related data of.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true the related entity itsself is informed about the unset action.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets the dependent related entities, which are entities that will be saved after this entity is saved, and will use this entity during the save action</summary>
		/// <returns>List with IEntity2 objects which use this entity during the save action. Can be empty.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no related entities that must be saved before or after it, so both
			// lists are always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
			
		/// <summary> Gets the list of entities which depend on this entity, the opposite of DependingRelatedEntities.</summary>
		/// <returns>List with IEntity2 objects which will use this entity during the save action, and as such should be saved after this entity is saved. Can be empty.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the collection of objects of type EntityCollection this object is related to. In hierarchies this methods should only look in the entity fields defined directly in this class, not in its superclasses</summary>
		/// <returns>List with references to entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			// No extra data is written in any mode. Serialization depends wholly on the base
			// class.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, returned as array of IEntityRelation objects.</summary>
		/// <returns>Array of IEntityRelation objects with all the relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanReporttypeRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanReporttypeEntityFactory));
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
		/// <summary>Check to see if all members which should have been populated, are populated.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>
		/// Gets related entity data, based on the related property name. Is recursive, so it will walk all (nested) levels itself.
		/// </summary>
		/// <returns>Dictionary with per Fieldname/Value pair the related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Sets up the property hashtables
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnpGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnpHelp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnpOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnpRepType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EnvmanReporttypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing must run before Fields is assigned, and OnInitialized only after the
			// validator and members are in place.
			OnInitializing();
			// A supplied fields object is used as given. Otherwise a fresh set is created, so the
			// entity always starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations object which contains related objects, so complex preftech queries can be used</summary>
		public static EnvmanReporttypeRelations Relations
		{
			// A new relations object is returned on each access, so callers cannot share state
			// through it.
			get	{ return new EnvmanReporttypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime in debug environments</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime in debug environments</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available at runtime in debug environments</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available at runtime in debug environments</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary> The EnpDeleted property of the Entity EnvmanReporttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanReporttype"."ENP_DELETED".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1.<br/></remarks>
		public virtual System.Boolean EnpDeleted
		{ 
			get { return (System.Boolean)GetValue((int)EnvmanReporttypeFieldIndex.EnpDeleted, true); }
			set { SetValue((int)EnvmanReporttypeFieldIndex.EnpDeleted, value); }
		}

		/// <summary> The EnpGroup property of the Entity EnvmanReporttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanReporttype"."ENP_GROUP".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String EnpGroup
		{ 
			get { return (System.String)GetValue((int)EnvmanReporttypeFieldIndex.EnpGroup, true); }
			set { SetValue((int)EnvmanReporttypeFieldIndex.EnpGroup, value); }
		}

		/// <summary> The EnpHelp property of the Entity EnvmanReporttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanReporttype"."ENP_HELP".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/></remarks>
		public virtual System.String EnpHelp
		{ 
			get { return (System.String)GetValue((int)EnvmanReporttypeFieldIndex.EnpHelp, true); }
			set { SetValue((int)EnvmanReporttypeFieldIndex.EnpHelp, value); }
		}

		/// <summary> The EnpId property of the Entity EnvmanReporttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanReporttype"."ENP_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String EnpId
		{ 
			get { return (System.String)GetValue((int)EnvmanReporttypeFieldIndex.EnpId, true); }
			set { SetValue((int)EnvmanReporttypeFieldIndex.EnpId, value); }
		}

		/// <summary> The EnpOrder property of the Entity EnvmanReporttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanReporttype"."ENP_ORDER".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/></remarks>
		public virtual Nullable<System.Int16> EnpOrder
		{ 
			// EnpOrder is read with false, so a database null comes back as null. The other
			// getters pass true, which yields the type's default instead of null.
			get { return (Nullable<System.Int16>)GetValue((int)EnvmanReporttypeFieldIndex.EnpOrder, false); }
			set	{ SetValue((int)EnvmanReporttypeFieldIndex.EnpOrder, value); }
		}

		/// <summary> The EnpRepType property of the Entity EnvmanReporttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanReporttype"."ENP_REPTYPE".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String EnpRepType
		{ 
			get { return (System.String)GetValue((int)EnvmanReporttypeFieldIndex.EnpRepType, true); }
			set { SetValue((int)EnvmanReporttypeFieldIndex.EnpRepType, value); }
		}

		/// <summary> The EnpUpdatedBy property of the Entity EnvmanReporttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanReporttype"."ENP_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String EnpUpdatedBy
		{ 
			get { return (System.String)GetValue((int)EnvmanReporttypeFieldIndex.EnpUpdatedBy, true); }
			set { SetValue((int)EnvmanReporttypeFieldIndex.EnpUpdatedBy, value); }
		}

		/// <summary> The EnpUpdatedOn property of the Entity EnvmanReporttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanReporttype"."ENP_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime EnpUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)EnvmanReporttypeFieldIndex.EnpUpdatedOn, true); }
			set { SetValue((int)EnvmanReporttypeFieldIndex.EnpUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity EnvmanReporttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanReporttype"."RowGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)EnvmanReporttypeFieldIndex.Rowguid, true); }
			set { SetValue((int)EnvmanReporttypeFieldIndex.Rowguid, value); }
		}
		#endregion
		
		#region Custom Entity code

		/// <summary>
		/// Gets the type of the hierarchy this entity is in. 
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>
		/// Gets a value indicating whether this entity is a subtype
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the EntityType value denoting the type of entity.</summary>
		/// <remarks>Only available at runtime in debug environments</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanReporttypeEntity; }
		}



		#endregion



		#region Code for CommonEntityBase

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Code for IDataErrorInfo support
		public event EventHandler ValidationChanged;

		/// <summary>
		/// A value indicating whether, after the last validation check, the current entity state is valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually flips. Repeated validations
				// with the same outcome raise no event.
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
		/// Performs the actual entity validation and return true if the entity is valid
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules only ever add field errors. Nothing here clears an error set earlier. With no
			// rules registered, the result depends entirely on errors already recorded on the
			// entity.
			foreach (var rule in this._validationRules)
			{
				// A rule reports success by returning null or an empty string. Any other text
				// becomes the error message for the field named by the rule's key.
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Set the error on the field
					SetEntityFieldError(rule.Key, result, false);
					// Updates the main compilation of all errors
					OnPropertyChanged(rule.Key);
				}
			}

			// Lastly, set the state of the entity to valid / invalid
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// Return the validation state
			return IsValidEntity;
		}

		#endregion

		#region Code for IAuditableEntity support

		private void SetAuditFields()
		{
			// The service is resolved from the Common Service Locator on every audited save. If
			// the locator is not configured, this throws before anything is validated or saved.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix, not by field index. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. This entity has
			// only EnpUpdatedBy and EnpUpdatedOn, so the Created branches find nothing. Renaming a
			// field so it no longer ends with one of these suffixes stops it being stamped.
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// The Created fields are written only on insert. The Updated fields below are
				// written on every save, new or existing, so a caller's value for them is always
				// replaced.
				if (IsNew)
				{
					// Allow only insert fields
					if (fieldname.EndsWith("CreatedBy"))
					{
						// check if we've a valid user id and set it's value on the createdby field
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// override value with the system date
						Fields[fieldname].CurrentValue = DateTime.Now;
					}

				}
				// Allow update fields 
				if (fieldname.EndsWith("UpdatedBy"))
				{
					// check if we've a valid user id and set it's value on the updatedby field
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				// DateTime.Now is local server time, not UTC. Each field gets its own call, so two
				// stamped fields may differ by a few ticks.
				if (fieldname.EndsWith("UpdatedOn"))
				{
					// override value with the system date
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the audit fields are left untouched on save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order of steps: base hook, audit stamping, validation, then key generation. Moving
		/// validation after key generation would assign keys to rows that are then rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the audit fields keep whatever values the caller
			// assigned, including null or stale ones.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules see the final
			// UpdatedBy/UpdatedOn values. It also runs before key generation, so a new row that
			// fails validation throws without being given a generated key.
			if (ValidateThis() == false)
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> ds in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(ds.Value);
					}
				}
				// Each recorded field error appears on its own line after the fixed message. The
				// exception carries this entity so a handler can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Only generate keys for single string Primary Key fields
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					// only set the OUT key if we are doing an insert...
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{

							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. When it returns false, the key stays null and the
							// save continues with it unset.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyvalue = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyvalue;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets the related entity property.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here follow the same path as rule failures. They therefore count toward
			// IsValidEntity on the next ValidateThis and block the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
