using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'LinkedInvoiceCreditNote'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class LinkedInvoiceCreditNoteEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;


	
		private bool _isValid = false;
	
		/// <summary>
		/// Initializes static members of the <see cref="LinkedInvoiceCreditNoteEntity"/> class.
		/// </summary>
		static LinkedInvoiceCreditNoteEntity()
		{
			// The custom property tables are built once per type and shared by all instances.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Rules are keyed by field name, so each field has at most one rule; none are added in the
		/// code shown, so an empty rule set leaves validity to errors set elsewhere.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="LinkedInvoiceCreditNoteEntity"/> class.</summary>
		public LinkedInvoiceCreditNoteEntity():base("LinkedInvoiceCreditNoteEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="LinkedInvoiceCreditNoteEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used internally by DataAccessAdapter to create new entity objects when fetching entities.</param>
		public LinkedInvoiceCreditNoteEntity(IEntityFields2 fields):base("LinkedInvoiceCreditNoteEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="LinkedInvoiceCreditNoteEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this LinkedInvoiceCreditNoteEntity</param>
		public LinkedInvoiceCreditNoteEntity(IValidator validator):base("LinkedInvoiceCreditNoteEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="LinkedInvoiceCreditNoteEntity"/> class.</summary>
		/// <param name="licnId">PK value for LinkedInvoiceCreditNote which data should be fetched into this LinkedInvoiceCreditNote object</param>
		public LinkedInvoiceCreditNoteEntity(System.String licnId):base("LinkedInvoiceCreditNoteEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value on an empty entity; the data itself must still be fetched
			// through the adapter.
			this.LicnId = licnId;
		}

		/// <summary> Initializes a new instance of the <see cref="LinkedInvoiceCreditNoteEntity"/> class.</summary>
		/// <param name="licnId">PK value for LinkedInvoiceCreditNote which data should be fetched into this LinkedInvoiceCreditNote object</param>
		/// <param name="validator">The custom validator object for this LinkedInvoiceCreditNoteEntity</param>
		public LinkedInvoiceCreditNoteEntity(System.String licnId, IValidator validator):base("LinkedInvoiceCreditNoteEntity")
		{
			InitClassEmpty(validator, null);
			this.LicnId = licnId;
		}
		

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LinkedInvoiceCreditNoteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			# region Custom Deserialization code 
			// With fast serialization optimisation the fixup is skipped; in every other mode the
			// field info must be restored after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			# endregion
		}
		
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations of this entity, which represent relations to fields NOT in this entity.</summary>
		/// <param name="fieldName">The name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return LinkedInvoiceCreditNoteEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, which represent relations to fields NOT in this entity.</summary>
		/// <param name="fieldName">The name of the field to get the relations for.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// CheckForOneWayConcurrencyExceptions of entities which have an m:1 relation to this entity and have not synced the PK / FK values correctly yet.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		/// <remarks>Only usefull when the PK has been updated</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfProblemsFound = 0;
			switch(propertyName)
			{
				case null:
					// With no property named, no problems are counted locally, so the result rests
					// wholly on the base check.
					return (numberOfProblemsFound>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property, which represent relations to fields NOT in this entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">The name of the field to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property, which represent relations to fields NOT in this entity.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">The name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets the a collection of all the related entities which are related with the current entity with a relationship of type 1:n/1:1(FK is in those entities).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets the a collection of all the related entities which are related with the current entity with a relationship of type 1:1/m:1(FK is in this entity).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		

		/// <summary>Gets the collection of all EntityCollections with a 1:n/1:1 relation with the current entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets all Dictionaries with Relation Objects for fields of the entities which represent foreignkey fields and save data in other entities. Used by the DataAccessAdapter to persist CustomProperty related data.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		


#region Custom Serialization code 

	/// <summary>Populates the SerializationInfo with the data of this entity.</summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		base.GetObjectData(info, context);
	}

#endregion

	#region Included code

	/// <summary>
	/// Gets all relations of the LinkedInvoiceCreditNoteEntity as a list of IEntityRelation objects.
	/// </summary>
	/// <returns>a list of all relations for this entity.</returns>
	protected override List<IEntityRelation> GetAllRelations()
	{
		// A new relations object is built on every call.
		return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.LinkedInvoiceCreditNoteRelations().GetAllRelations();
	}
	
	/// <summary>
	/// Creates the entity factory instance to use in conjunction with the current entity.
	/// </summary>
	/// <returns>
	/// The entity factory to use.
	/// </returns>
	protected override IEntityFactory2 CreateEntityFactory()
	{
		return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.LinkedInvoiceCreditNoteEntityFactory));
	}
	
	/// <summary>
	/// Adds the member entity collections queue.
	/// </summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.AddToMemberEntityCollectionsQueue(collectionsQueue);
	}
	
	/// <summary>
	/// Gets from member entity collections queue.
	/// </summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
	{
		base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
	}

	/// <summary>
	/// Determines whether this instance has populated member entity collections.
	/// </summary>
	/// <returns>
	///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
	/// </returns>
	protected override bool HasPopulatedMemberEntityCollections()
	{
		return false || base.HasPopulatedMemberEntityCollections();
	}
	
	/// <summary>
	/// Creates the member entity collections queue.
	/// </summary>
	/// <param name="collectionsQueue">The collections queue.</param>
	/// <param name="requiredQueue">The required queue.</param>
	protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
	{
		base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
	}

	private void InitClassMembers()
	{
		PerformDependencyInjection();

		OnInitClassMembersComplete();
	}

	/// <summary>
	/// Setups the custom property hashtables.
	/// </summary>
	private static void SetupCustomPropertyHashtables()
	{
		// Every field gets an empty per-field table, so lookups by any of the nine field names
		// find an entry rather than failing on a missing key.
		_customProperties = new System.Collections.Generic.Dictionary<string, string>();
		_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
					System.Collections.Generic.Dictionary<string, string> fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
					_fieldsCustomProperties.Add("LicnCoyId", fieldHashtable);
					fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
					_fieldsCustomProperties.Add("LicnCreatedBy", fieldHashtable);
					fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
					_fieldsCustomProperties.Add("LicnCreatedOn", fieldHashtable);
					fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
					_fieldsCustomProperties.Add("LicnCreditNoteVoucherNo", fieldHashtable);
					fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
					_fieldsCustomProperties.Add("LicnId", fieldHashtable);
					fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
					_fieldsCustomProperties.Add("LicnInvoiceVoucherNo", fieldHashtable);
					fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
					_fieldsCustomProperties.Add("LicnUpdatedBy", fieldHashtable);
					fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
					_fieldsCustomProperties.Add("LicnUpdatedOn", fieldHashtable);
					fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
					_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
	}

	
		/// <summary>
		/// Initializes the Entity.
		/// </summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in by the adapter when fetching are used as they are; otherwise a
			// fresh empty set is created.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		



		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.LinkedInvoiceCreditNoteRelations Relations
		{
			// A new instance on each access rather than a shared one.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.LinkedInvoiceCreditNoteRelations(); }
		}
		

		/// <summary>
		/// Gets the custom properties hashtable per field.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// Gets the custom properties hashtable per field.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		/// <summary>
		/// The hashtable containing custom entity field attributes at the entity level. Keys are property names, values are value of the custom property.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// Gets the custom properties hashtable per field.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
	/// <summary> The LicnCoyId property of the Entity LinkedInvoiceCreditNote<br/><br/>
	/// 
	/// </summary>
	/// <remarks>Mapped on  table field: "LinkedInvoiceCreditNote"."LicnCoyId"<br/>
	/// 
	/// </remarks>
	public virtual System.String LicnCoyId
	{
		// The second argument of GetValue is true for the string and Guid fields and false for the
		// two dates, so the dates return null when unset.
		get { return (System.String)GetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnCoyId, true); }
		set	{ SetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnCoyId, value); }
	}

	/// <summary> The LicnCreatedBy property of the Entity LinkedInvoiceCreditNote<br/><br/>
	/// 
	/// </summary>
	/// <remarks>Mapped on  table field: "LinkedInvoiceCreditNote"."LicnCreatedBy"<br/>
	/// 
	/// </remarks>
	public virtual System.String LicnCreatedBy
	{
		get { return (System.String)GetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnCreatedBy, true); }
		set	{ SetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnCreatedBy, value); }
	}

	/// <summary> The LicnCreatedOn property of the Entity LinkedInvoiceCreditNote<br/><br/>
	/// 
	/// </summary>
	/// <remarks>Mapped on  table field: "LinkedInvoiceCreditNote"."LicnCreatedOn"<br/>
	/// 
	/// </remarks>
	public virtual System.Nullable<System.DateTime> LicnCreatedOn
	{
		get { return (System.Nullable<System.DateTime>)GetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnCreatedOn, false); }
		set	{ SetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnCreatedOn, value); }
	}

	/// <summary> The LicnCreditNoteVoucherNo property of the Entity LinkedInvoiceCreditNote<br/><br/>
	/// 
	/// </summary>
	/// <remarks>Mapped on  table field: "LinkedInvoiceCreditNote"."LicnCreditNoteVoucherNo"<br/>
	/// 
	/// </remarks>
	public virtual System.String LicnCreditNoteVoucherNo
	{
		get { return (System.String)GetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnCreditNoteVoucherNo, true); }
		set	{ SetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnCreditNoteVoucherNo, value); }
	}

	/// <summary> The LicnId property of the Entity LinkedInvoiceCreditNote<br/><br/>
	/// 
	/// </summary>
	/// <remarks>Mapped on  table field: "LinkedInvoiceCreditNote"."LicnId"<br/>
	/// Primary key field in table: "LinkedInvoiceCreditNote"<br/>
	/// Characteristics: Mandatory. Unique.</remarks>
	public virtual System.String LicnId
	{
		get { return (System.String)GetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnId, true); }
		set	{ SetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnId, value); }
	}

	/// <summary> The LicnInvoiceVoucherNo property of the Entity LinkedInvoiceCreditNote<br/><br/>
	/// 
	/// </summary>
	/// <remarks>Mapped on  table field: "LinkedInvoiceCreditNote"."LicnInvoiceVoucherNo"<br/>
	/// 
	/// </remarks>
	public virtual System.String LicnInvoiceVoucherNo
	{
		get { return (System.String)GetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnInvoiceVoucherNo, true); }
		set	{ SetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnInvoiceVoucherNo, value); }
	}

	/// <summary> The LicnUpdatedBy property of the Entity LinkedInvoiceCreditNote<br/><br/>
	/// 
	/// </summary>
	/// <remarks>Mapped on  table field: "LinkedInvoiceCreditNote"."LicnUpdatedBy"<br/>
	/// 
	/// </remarks>
	public virtual System.String LicnUpdatedBy
	{
		get { return (System.String)GetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnUpdatedBy, true); }
		set	{ SetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnUpdatedBy, value); }
	}

	/// <summary> The LicnUpdatedOn property of the Entity LinkedInvoiceCreditNote<br/><br/>
	/// 
	/// </summary>
	/// <remarks>Mapped on  table field: "LinkedInvoiceCreditNote"."LicnUpdatedOn"<br/>
	/// 
	/// </remarks>
	public virtual System.Nullable<System.DateTime> LicnUpdatedOn
	{
		get { return (System.Nullable<System.DateTime>)GetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnUpdatedOn, false); }
		set	{ SetValue((int)LinkedInvoiceCreditNoteFieldIndex.LicnUpdatedOn, value); }
	}

	/// <summary> The Rowguid property of the Entity LinkedInvoiceCreditNote<br/><br/>
	/// 
	/// </summary>
	/// <remarks>Mapped on  table field: "LinkedInvoiceCreditNote"."rowguid"<br/>
	/// 
	/// </remarks>
	public virtual System.Guid Rowguid
	{
		get { return (System.Guid)GetValue((int)LinkedInvoiceCreditNoteFieldIndex.Rowguid, true); }
		set	{ SetValue((int)LinkedInvoiceCreditNoteFieldIndex.Rowguid, value); }
	}
	
		/// <summary>
		/// Gets a value indicating whether this entity is a subtype
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		/// <summary>
		/// Gets a value indicating whether this Entity is a subtype or supertype
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}
		
		/// <summary>
		/// Returns the value of the Entity Type which this Entity represents. (see ShipSureEntityType enum type)
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Type number this entity is known by in the entity type enumeration; it must stay in
			// step with that enumeration.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LinkedInvoiceCreditNoteEntity; }
		}
		
	

		/// <summary>Called when initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Dataerror logic for validation and setting up data errorneous fields

		
		/// <summary>
		/// Raised when the validity of the entity changes
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether the entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of validity, so repeated validations
				// with the same outcome raise it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
		#endregion

		#region Data validation logic and definitions

		/// <summary>
		/// Runs the validation rules and records the errors found per field
		/// </summary>
		/// <returns>True if validation passes</returns>
		public bool ValidateThis()
		{

			// Each rule returns an empty or null string when it passes, or an error message; only
			// failing rules record an error against the field named by the rule's key and raise a
			// property change for it. With no rules registered nothing is recorded here.
			foreach (var validate in _validationRules)
			{
				string result = validate.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validate.Key, result, false);
					this.OnPropertyChanged(validate.Key);
				}
			}

			
			// Validity is judged from all field errors held on the entity, not just those found in
			// this pass, so an error set earlier, for instance through SetRelatedEntityFieldError,
			// and not cleared still makes the entity invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null) || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;

		}
		#endregion

		#region Audit fields value assignment

		/// <summary>
		/// Stamps audit fields by name suffix rather than by property, so every field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched, here LicnCreatedBy,
		/// LicnCreatedOn, LicnUpdatedBy and LicnUpdatedOn. Renaming a field away from these
		/// suffixes silently stops its stamping.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the record is new; on later saves they
				// keep their stored values, while the updated fields are rewritten on every save,
				// new or not.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id the by-field is left as it was rather
						// than cleared, so a caller-supplied value survives; the on-fields are
						// always overwritten with local time.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
						this.Fields[field].CurrentValue = System.DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
					this.Fields[field].CurrentValue = System.DateTime.Now;
			}
      
		}

		/// <summary>
		/// When true, the save skips the whole audit stamp and whatever values the caller put into
		/// the created and updated fields are stored as given; validation and key generation still
		/// run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Ensures auditing and validation before save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, before audit stamping, validation and key assignment.
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit stamp, so rules see the new created/updated values;
			// if it fails, the save is stopped by the exception and no key is generated for the
			// record.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// Each field error is placed on its own line after the heading; if the error
				// collection is null the message carries only the heading.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				// The exception carries this entity, so the caller can inspect which record and
				// fields failed.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new record whose single primary key is a string still
			// null, and only when the generator accepts the entity as using the standard
			// identifier; a key set by the caller is kept as given.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator on each save,
							// so a provider must be registered before any new record is saved or
							// resolution fails.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newId = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Sets an error on the given field and signals that the field changed
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

	
	}
}
