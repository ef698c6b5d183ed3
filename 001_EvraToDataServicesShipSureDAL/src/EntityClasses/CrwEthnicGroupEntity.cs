namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	///  Auto Audited
	/// </summary>
	[System.Serializable]
	public partial class CrwEthnicGroupEntity : CommonEntityBase
		
	{
		#region Class Member Declarations
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>
		/// Explicit static constructor to tell C# compiler
		/// not to mark type as beforefieldinit.
		/// </summary>
		static CrwEthnicGroupEntity()
		{
			// Runs once per AppDomain before first use, so the static property tables exist before
			// any instance or subclass is built.
			SetupCustomPropertyHashtables();
		}
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// One empty table per mapped field; keys must match the field names exactly, since
			// lookups go by name.
			_fieldsCustomProperties.Add("CegDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CegId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CegSeqNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CegShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CegUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CegUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

	}
}
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrwEthnicGroupEntity
	{
		#region Class Property Declarations
		/// <summary> Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Returns the custom properties hashtable per field for this entity (or subentity)</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> Gets the custom properties hashtable</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> Returns the custom properties hashtable for this entity (or subentity)</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		#endregion

		#region Custom Entity code

		#region Interface Implementations

		#region IValidateableEntity

		private bool _isValid;
		

		/// <summary>
		/// This event is fired whenever the IsValid state is changed
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Will re-evaluate the rules configured in the OnInitialized and update
		/// the DataErrorInfo FIelderrors and Entity Level errors as requried.
		/// </summary>
		/// <returns>Returns the current validity of the entity</returns>
		public bool ValidateThis() {
			// With no rules registered the loop does nothing and the result depends only on errors
			// already recorded.
			foreach (var rule in this._validationRules) {
				// if this has returned an error
				var ruleResult = rule.Value();
				// A rule reports an error by returning a non-empty string; null and empty both
				// mean the rule passed, and a passing rule never clears an error set on that field
				// before.
				if (!string.IsNullOrEmpty(ruleResult)) {
					// The rule key doubles as the field name, so it must match a field name for
					// the error to attach to that field and for the property-changed notification
					// to reach bound controls.
					this.SetEntityFieldError(rule.Key, ruleResult, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is read from the accumulated field errors, not from this pass alone, so an
			// error set earlier by SetRelatedEntityFieldError or an earlier rule keeps the entity
			// invalid even if every rule now returns an empty string.
			this.IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#endregion

		#region Auto Audit Code
		private void SetAuditFields()
		{
			// The user service is resolved once per save and needs a configured
			// ServiceLocator.Current; without one this call throws before any field is stamped.
			var serviceLoc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach (var auditedField in this.Fields.GetFieldNames())
			{
				// Created fields are set only on first insert; this entity has no Created fields,
				// so for it only the Updated pair is stamped.
				if (this.IsNew)
				{
					if (auditedField.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the field keeps its existing value
						// instead of being cleared.
						if (serviceLoc.GetCurrentUser().UserId != null) this.Fields[auditedField].CurrentValue = serviceLoc.GetCurrentUser().UserId;
					}
					if (auditedField.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[auditedField].CurrentValue = System.DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, both insert and update.
				if (auditedField.EndsWith("UpdatedBy"))
				{
					// The user is fetched again for each matching field rather than reused from
					// the null check.
					if (serviceLoc.GetCurrentUser().UserId != null) this.Fields[auditedField].CurrentValue = serviceLoc.GetCurrentUser().UserId;
				}
				if (auditedField.EndsWith("UpdatedOn"))
				{
					this.Fields[auditedField].CurrentValue = System.DateTime.Now;
				}
			}
		}
		#endregion

		#endregion
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrwEthnicGroupEntity : CommonEntityBase
	{
		/// <summary>
		/// Rules are keyed by field name; the dictionary allows one rule per field and is filled by
		/// no shown code, so by default ValidateThis checks nothing.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Included Code
		
		/// <summary>
		/// Sets the validity of the entity
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}

			set
			{
				// The event fires only on a real change of state, so repeated validations that
				// leave the result unchanged raise no ValidationChanged.
				if (this._isValid != value)
				{
					this._isValid = value;
					// The null check skips raising when no handler is subscribed.
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// This method is used to set the bypass auditing, so that when the OnBeforeSave method runs
		/// it will avoid trying to set the audit fields.
		/// Can be used for custom / application created attributes used to auto update auditable fields
		/// or where the save is to be performed by a DB process
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit stamping runs before validation, so rules see the new UpdatedBy and UpdatedOn
			// values; setting ByPassAutoAuditing leaves those fields as the caller set them.
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// run a validation to ensure when doing a save, it'll error if the data is bad.
			if (!this.ValidateThis())
			{
				// build an exception message.
				var sb = new System.Text.StringBuilder();
				if ((this.DataErrorInfoErrorsPerField) != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				// The exception aborts the save; the message lists one error per line after the
				// fixed header.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
			}
			// if this entity has a single string primary key field then we can generate a new key
			if (this.IsNew)
			{
				//Add the new primary key value - if applicable
				if ((this.PrimaryKeyFields.Count == 1) && (this.PrimaryKeyFields[0].DataType == typeof(string)))
				{
					// A key already set by the caller, for example through the cegId constructor,
					// is kept and never overwritten.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
							.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides per entity whether the standard key format
						// applies; when it declines, CegId stays null and the save proceeds with
						// no key set here.
						if (pkGenerator.IsEvraToStandardIdentifier(this))
						{
							System.String nextKey = pkGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = nextKey;
						}
					}

				}
			}
		}

		/// <summary>
		/// used to update the entity error state to switch off Dot Net validation messages for a field
		/// * called from the dataNet framework for validation of an entity.
		/// </summary>
		/// <param name="fieldname">fieldname</param>
		/// <param name="result">Error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// set the error description against the field.
			this.SetEntityFieldError(fieldname, result, false);
			// Raising property-changed lets bound controls refresh and show the new error text.
			this.OnPropertyChanged(fieldname);
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrwEthnicGroupEntity : CommonEntityBase
	{
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		protected override bool LLBLGenProIsSubType
		{
			get { return (bool)false; }
		}
		/// <summary> Returns the value of the entity type this instance is.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwEthnicGroupEntity; } }
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrwEthnicGroupEntity 
	{
		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CrwEthnicGroupEntity"/> class.
		/// </summary>
		public CrwEthnicGroupEntity():base("CrwEthnicGroupEntity")
		{
			// InitClassEmpty sets up Fields, Validator and dependency injection before the
			// constructor body runs, so later assignments like CegId work on live fields.
			InitClassEmpty(null, null);
		}
		/// <summary> Initializes a new instance of the <see cref="CrwEthnicGroupEntity"/> class using a SelfServicing related IEntityFields object (entityfactory).</summary>
		/// <remarks>Used by the entity factory.</remarks>
		/// <param name="fields">Fields object to set as the Fields property. Will be reused.</param>
		public CrwEthnicGroupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CrwEthnicGroupEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="CrwEthnicGroupEntity"/> class using a user provided Validator instance</summary>
		/// <param name="validator">Validator instance which is used for validating this entity.</param>
		public CrwEthnicGroupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrwEthnicGroupEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrwEthnicGroupEntity"/> class.</summary>
		/// <param name="cegId">PK value for CrwEthnicGroup which data should be fetched into this CrwEthnicGroup object</param>
		public CrwEthnicGroupEntity(System.String cegId):base("CrwEthnicGroupEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which record to fetch; nothing is read from the database
			// here.
			this.CegId = cegId;
		}
		/// <summary> Initializes a new instance of the <see cref="CrwEthnicGroupEntity"/> class using a user provided Validator</summary>
		/// <param name="cegId">PK value for CrwEthnicGroup which data should be fetched into this CrwEthnicGroup object</param>
		/// <param name="validator">The custom validator object for this CrwEthnicGroupEntity</param>
		public CrwEthnicGroupEntity(System.String cegId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrwEthnicGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.CegId = cegId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrwEthnicGroupEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)		
		{
			// Under Fast serialization the framework restores field info itself, so the fixup runs
			// only for the other optimization modes.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START CustomConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data access logic.</remarks>		
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary> Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field of which to collect the relations.</param>
		/// <returns>The relations for the field specified, or an empty relations collection in case the field has no relations.</returns>
		/// <remarks>Used by data access logic.</remarks>		
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrwEthnicGroupEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field of which to collect the relations.</param>
		/// <returns>The relations for the field specified, or an empty relations collection in case the field has no relations.</returns>
		/// <remarks>Used by data access logic.</remarks>		
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		/// <summary> Checks if all one way relationsof this entity are intact</summary>
		/// <param name="propertyName">Property to check, or null for 'all'.</param>
		/// <returns>true if all checked one-way contained relations of this entity are intact.</returns>
		/// <remarks>Used by data access logic.</remarks>		
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			int numberOfIntactRelations = 0;
			switch(propertyName) 
			{
				case null:
					// With no relations, numberOfIntactRelations stays zero and the result is
					// decided by the base check.
					return ((numberOfIntactRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the member variable for the fieldname specified to reference the relatedEntity specified. Used by data access logic.</summary> 
		/// <param name="relatedEntity">IEntityCore typed instance containing the referenced related entity</param>
		/// <param name="fieldName">Name of the field of this entity, which should be set to reference the relatedEntity</param>		
		/// <remarks>Used by data access logic.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Disassociates the current referenced related entity from this entity. If the parameter signalRelatedEntityManyToOne is true, the entity referenced will be disassociated
		/// as well. Used by data access logic.</summary>		
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary> Gets a list of all entities referenced by this entity as a m:1 relation with the signature EntityClassName.(unit) and thus is a depending object (and sub types) on this object.</summary>
		/// <remarks>Used by UnitOfWork and Persistence Logic.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity as a 1:m relation with the signature EntityClassName.(unit), and thus is a dependent object (and sub types) on this object.</summary>
		/// <remarks>Used by UnitOfWork and Persistence Logic.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity as a m:n relation, and thus is related to these entities through an intermediate relation</summary>
		/// <remarks>Used by UnitOfWork.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Implementation of the ISerializable.GetObjectData. Used by .NET Remoting through Serialization.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END			
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Returns the relation objects this EntityType has.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call rather than cached.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwEthnicGroupRelations().GetAllRelations();
		}
		/// <summary>Creates an entity factory for this entity's specific type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwEthnicGroupEntityFactory));
		}		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary> Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets the queue of related member entity collections to fetch. Only performed in a recursive fetch.</summary>		
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Determines whether this entity has EntityCollections with a populated state</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}		
		/// <summary> Creates the queue of related member entity collections to fetch. Only performed in a recursive fetch.</summary>								
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the list of related data. Only performed in a recursive fetch.</summary>								
		protected override System.Collections.Generic.Dictionary<string,object> GetRelatedData() 
		{
			var toReturn = new System.Collections.Generic.Dictionary<string,object>();
			return toReturn;
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Initializes all class members
		/// </summary>
		private void InitClassMembers()
		{
	        // Dependency injection runs before OnInitClassMembersComplete, so handlers of that
	        // hook see injected members.
	        PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity. </summary>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is reused as is, not copied; otherwise a fresh set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			
			OnInitialized();
		}
		/// <summary> Gets the single instance of the Relations object.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwEthnicGroupRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwEthnicGroupRelations(); } }
		
		/// <summary> The CegDescription property of the Entity CrwEthnicGroup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrwEthnicGroup"."CegDescription".<br/></remarks>
		public virtual System.String CegDescription
		{
			get { return (System.String)GetValue((int)CrwEthnicGroupFieldIndex.CegDescription, true); }
			set	{ SetValue((int)CrwEthnicGroupFieldIndex.CegDescription, value); }
		}
		/// <summary> The CegId property of the Entity CrwEthnicGroup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrwEthnicGroup"."CegId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CegId
		{
			get { return (System.String)GetValue((int)CrwEthnicGroupFieldIndex.CegId, true); }
			set	{ SetValue((int)CrwEthnicGroupFieldIndex.CegId, value); }
		}
		/// <summary> The CegSeqNumber property of the Entity CrwEthnicGroup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrwEthnicGroup"."CegSeqNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> CegSeqNumber
		{
			// Passing false makes a null database value come back as null instead of a default
			// value.
			get { return (System.Nullable<System.Int32>)GetValue((int)CrwEthnicGroupFieldIndex.CegSeqNumber, false); }
			set	{ SetValue((int)CrwEthnicGroupFieldIndex.CegSeqNumber, value); }
		}
		/// <summary> The CegShortCode property of the Entity CrwEthnicGroup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrwEthnicGroup"."CegShortCode".<br/></remarks>
		public virtual System.String CegShortCode
		{
			get { return (System.String)GetValue((int)CrwEthnicGroupFieldIndex.CegShortCode, true); }
			set	{ SetValue((int)CrwEthnicGroupFieldIndex.CegShortCode, value); }
		}
		/// <summary> The CegUpdatedBy property of the Entity CrwEthnicGroup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrwEthnicGroup"."CegUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CegUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwEthnicGroupFieldIndex.CegUpdatedBy, true); }
			set	{ SetValue((int)CrwEthnicGroupFieldIndex.CegUpdatedBy, value); }
		}
		/// <summary> The CegUpdatedOn property of the Entity CrwEthnicGroup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrwEthnicGroup"."CegUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime CegUpdatedOn
		{
			// A null UpdatedOn is returned as the type default through the cast, since this
			// property is not nullable though the column is.
			get { return (System.DateTime)GetValue((int)CrwEthnicGroupFieldIndex.CegUpdatedOn, true); }
			set	{ SetValue((int)CrwEthnicGroupFieldIndex.CegUpdatedOn, value); }
		}
		/// <summary> The Rowguid property of the Entity CrwEthnicGroup<br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrwEthnicGroup"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwEthnicGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwEthnicGroupFieldIndex.Rowguid, value); }
		}

		#region Custom Properties
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
