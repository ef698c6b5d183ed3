using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPlanningPoolVesselApprovalType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewPlanningPoolVesselApprovalTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselApprovalEntity> _crewPlanningPoolVesselApprovals;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		/// <summary>
		/// Validation method for current field
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Static Constructor

		static CrewPlanningPoolVesselApprovalTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="CrewPlanningPoolVesselApprovalTypeEntity"/> class.</summary>
		public CrewPlanningPoolVesselApprovalTypeEntity()
			: base("CrewPlanningPoolVesselApprovalTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		
		/// <summary>Initializes a new instance of the <see cref="CrewPlanningPoolVesselApprovalTypeEntity"/> class.</summary>
		public CrewPlanningPoolVesselApprovalTypeEntity(IEntityFields2 fields)
			: base("CrewPlanningPoolVesselApprovalTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPlanningPoolVesselApprovalTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewPlanningPoolVesselApprovalTypeEntity</param>
		public CrewPlanningPoolVesselApprovalTypeEntity(IValidator validator)
			: base("CrewPlanningPoolVesselApprovalTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewPlanningPoolVesselApprovalTypeEntity"/> class.</summary>
		/// <param name="catId">PK value for CrewPlanningPoolVesselApprovalType which data should be fetched into this CrewPlanningPoolVesselApprovalType object</param>
		public CrewPlanningPoolVesselApprovalTypeEntity(System.String catId):base("CrewPlanningPoolVesselApprovalTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after InitClassEmpty, because initialization replaces the Fields
			// collection and would discard an earlier value.
			this.CatId = catId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPlanningPoolVesselApprovalTypeEntity"/> class.</summary>
		/// <param name="catId">PK value for CrewPlanningPoolVesselApprovalType which data should be fetched into this CrewPlanningPoolVesselApprovalType object</param>
		/// <param name="validator">The custom validator object for this CrewPlanningPoolVesselApprovalTypeEntity</param>
		public CrewPlanningPoolVesselApprovalTypeEntity(System.String catId, IValidator validator)
			: base("CrewPlanningPoolVesselApprovalTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CatId = catId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPlanningPoolVesselApprovalTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the collection is not read here; the base class restores
			// member collections through the queue methods instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPlanningPoolVesselApprovals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselApprovalEntity>)info.GetValue("_crewPlanningPoolVesselApprovals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselApprovalEntity>));
				

		
				// Must run after the collection has been assigned, so the fixup sees the restored
				// related data.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion

		#region Class Property Declarations
		
		/// <summary> Gets the EntityType for this EntityType</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselApprovalTypeEntity; }
		}

		/// <summary>Gets a new RelationCollection</summary>
		/// <returns></returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPlanningPoolVesselApprovalTypeRelations Relations
		{
			// Returns a new relations object on every access; callers should not expect to get the
			// same instance back.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPlanningPoolVesselApprovalTypeRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement object which targets to the related entity mapped onto the referenced relation object.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselApprovals
		{
			get
			{
				// Takes the first relation returned for this name, which relies on
				// GetRelationsForField returning exactly one relation for
				// "CrewPlanningPoolVesselApprovals".
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselApprovalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselApprovalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselApprovals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselApprovalTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselApprovalEntity, 0, null, null, null, null, "CrewPlanningPoolVesselApprovals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The returned Dictionary should not be modified. Object-scoped custom properties are added to the <seealso cref="CustomProperties"/> Dictionary on which this call delegates to.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for this entity type's fields.</summary>
		/// <remarks>The returned Dictionary should not be modified. Object-scoped custom Field properties are added to the <seealso cref="FieldsCustomProperties"/> Dictionary on which this call delegates to.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CatActive property of the Entity CrewPlanningPoolVesselApprovalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselApprovalType.CatActive"<br/>
		/// Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false<br/></remarks>
		/// <summary>Gets o sets the value of the CatActive field<br/><br/></summary>
		public virtual System.Boolean CatActive
		{
			get { return (System.Boolean)GetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatActive, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatActive, value); }
		}

		/// <summary>The CatCreatedBy property of the Entity CrewPlanningPoolVesselApprovalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselApprovalType.CatCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false<br/></remarks>
		/// <summary>Gets o sets the value of the CatCreatedBy field<br/><br/></summary>
		public virtual System.String CatCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatCreatedBy, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatCreatedBy, value); }
		}

		/// <summary>The CatCreatedOn property of the Entity CrewPlanningPoolVesselApprovalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselApprovalType.CatCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false<br/></remarks>
		/// <summary>Gets o sets the value of the CatCreatedOn field<br/><br/></summary>
		public virtual System.DateTime CatCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatCreatedOn, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatCreatedOn, value); }
		}

		/// <summary>The CatDescription property of the Entity CrewPlanningPoolVesselApprovalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselApprovalType.CatDescription"<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 250<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false<br/></remarks>
		/// <summary>Gets o sets the value of the CatDescription field<br/><br/></summary>
		public virtual System.String CatDescription
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatDescription, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatDescription, value); }
		}

		/// <summary>The CatId property of the Entity CrewPlanningPoolVesselApprovalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselApprovalType.CatId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, true, false, false<br/></remarks>
		/// <summary>Gets o sets the value of the CatId field<br/><br/></summary>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatId, value); }
		}

		/// <summary>The CatSequence property of the Entity CrewPlanningPoolVesselApprovalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselApprovalType.CatSequence"<br/>
		/// Table field type characteristics (type, precision, scale, length): DECIMAL, 18, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false<br/></remarks>
		/// <summary>Gets o sets the value of the CatSequence field<br/><br/></summary>
		public virtual Nullable<System.Decimal> CatSequence
		{
			// Passes false where the other getters pass true, because CatSequence is the only
			// nullable column and a null value must come back as null rather than a default.
			get { return (Nullable<System.Decimal>)GetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatSequence, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatSequence, value); }
		}

		/// <summary>The CatUpdatedBy property of the Entity CrewPlanningPoolVesselApprovalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselApprovalType.CatUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 15<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false<br/></remarks>
		/// <summary>Gets o sets the value of the CatUpdatedBy field<br/><br/></summary>
		public virtual System.String CatUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatUpdatedBy, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatUpdatedBy, value); }
		}

		/// <summary>The CatUpdatedOn property of the Entity CrewPlanningPoolVesselApprovalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselApprovalType.CatUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false<br/></remarks>
		/// <summary>Gets o sets the value of the CatUpdatedOn field<br/><br/></summary>
		public virtual System.DateTime CatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatUpdatedOn, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.CatUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewPlanningPoolVesselApprovalType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselApprovalType.rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false<br/></remarks>
		/// <summary>Gets o sets the value of the Rowguid field<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselApprovalTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningPoolVesselApprovalEntity] object which is related to this entity via the relation: "CrewPlanningPoolVesselApproval".<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewPlanningPoolVesselApprovalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselApprovalEntity> CrewPlanningPoolVesselApprovals
		{
			// Created on first access and cached in the field, so reading this property never
			// returns null but does allocate. The related entities point back through their
			// "CrewPlanningPoolVesselApprovalType" member.
			get	{ return GetOrCreateEntityCollection<CrewPlanningPoolVesselApprovalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselApprovalEntityFactory>("CrewPlanningPoolVesselApprovalType", true, false, ref _crewPlanningPoolVesselApprovals); }
		}

		/// <summary>Gets the InheritanceHierarchyType value of this element in an inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Returns true if this element is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Names of the members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPlanningPoolVesselApprovals</summary>
			public static readonly string CrewPlanningPoolVesselApprovals = "CrewPlanningPoolVesselApprovals";
		}
		#endregion
	
		#region Custom Entity code
	
		#region Static CustomProperty methods
		/// <summary>Gets the Dictionary with the object-scoped CustomProperties for this object type. Normally this collection exists
		/// even if there are no custom properties at all. If the underlying dictionary is required, it is created on first demand.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the Dictionary with the CustomProperties for this object type's fields. Normally this collection exists
		/// even if there are no custom field properties at all. If the underlying dictionary is required, it is created on first demand.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion
		public event System.EventHandler ValidationChanged ;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually flips, so repeated validations with
				// the same outcome raise nothing.
				if(_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this,EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs every registered rule, keyed by field name. When no rules are registered, the
		/// result depends only on errors already stored.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var method in _validationRules)
			{
				var result = method.Value();
				// A rule passes by returning null or empty text. Any other text is recorded as
				// that field's error, and a property change is raised so bound views refresh.
				if (!String.IsNullOrEmpty(result)) // error
				{
					SetEntityFieldError(method.Key, result, false);
					OnPropertyChanged(method.Key);
				}
			}

			// Validity is read from the base class's per-field error store, not only from this
			// loop. Errors set elsewhere, such as through SetRelatedEntityFieldError, also make
			// the entity invalid. A null store counts as having no errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		#region Entity Auditing

		private void SetAuditFields()
		{
			// Resolved from the service locator on each save, so a locator must be configured
			// wherever entities are saved with auditing on.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. On this entity that means CatCreatedBy,
			// CatCreatedOn, CatUpdatedBy and CatUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert. Updated fields are stamped on every
				// save, so for a new entity both pairs get the current user and time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no id, the By field keeps whatever value it
						// already had rather than being overwritten with null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}

					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC, so stored times depend on the server's
						// time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		

		#endregion


		/// <summary>
		/// Runs before each save. The order matters: audit fields are stamped first so that
		/// validation sees their final values. Validation comes next so that an invalid entity
		/// throws before any key is generated. Key generation runs last and only for new entities.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the Created/Updated fields exactly as the caller
			// set them, so a caller who bypasses auditing must supply values for those
			// non-nullable columns itself.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Throw an error on save if the entity is invalid
			if (!ValidateThis())
			{
				// throw an error
				var propertiesErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						propertiesErrors.Append(System.Environment.NewLine);
						propertiesErrors.Append(error.Value);
					}
				}

				// Lists every field error, one per line, whether it came from a validation rule or
				// from SetRelatedEntityFieldError. The save is abandoned by this exception.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + propertiesErrors, this);
			}

			if (this.IsNew)
			{
				// Generate Identity where the entity has a single field PK and the value is null and field is of type string
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// A key is generated only when the single string PK has no value at all. A
						// CatId supplied through a constructor or setter is always kept.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it does not, the PK stays null and the save
							// goes ahead with it unset.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var result = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}

			}

		}


		/// <summary>Sets an error on a field of the entity</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets code outside the entity, for example code checking related records, record an
			// error on a field here. That error then blocks the next save through ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Class Member Methods

		/// <summary>Sets the related entity property to the entity passed. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="propertyName">Name of the property</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			switch(propertyName)
			{
				case "CrewPlanningPoolVesselApprovals":
					// Throws InvalidCastException if the related entity is not a
					// CrewPlanningPoolVesselApprovalEntity. Unknown property names are passed on
					// to OnSetRelatedEntityProperty.
					this.CrewPlanningPoolVesselApprovals.Add((CrewPlanningPoolVesselApprovalEntity)relatedEntity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, relatedEntity);
					break;
			}
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Called once from the static constructor. The dictionaries are shared by every
			// instance, so changes made to them affect all entities of this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPlanningPoolVesselApprovalTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
		
			// Uses the supplied fields as they are when given; otherwise fresh empty fields are
			// created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Checks if one way relations work</summary>
		/// <param name="propertyName">Name of the property</param>
		/// <returns>True if check is successful</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCheckedProperties = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations exist on this entity, so the count stays at zero and
					// the answer comes from the base class alone.
					return (numberOfCheckedProperties > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Performs the field collections lookup to resolve related entities. Will setup related entity mappings in one-way m:1 relations to supply entities.</summary>
		/// <param name="relatedEntity">Entity with which the relation has to be established</param>
		/// <param name="fieldName">Field which will be used for establishing the relation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPlanningPoolVesselApprovals":
					this.CrewPlanningPoolVesselApprovals.Add((CrewPlanningPoolVesselApprovalEntity)relatedEntity);
					break;
				default:
					// Field names other than the approvals collection are ignored without error.
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPlanningPoolVesselApprovals":
					this.PerformRelatedEntityRemoval(this.CrewPlanningPoolVesselApprovals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity depends on for save actions, deletion actions in the persistent storage. Used by the
		/// Delete() and Save() methods to determine the right save sequence.</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities from which this Entity depends on to save, delete actions.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This entity depends on no other entity for saving, so it can be saved before its
			// related approvals.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewPlanningPoolVesselApprovals);
			return toReturn;
		}

		/// <summary>Stores the member collections of this entity for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the field is therefore null and is
				// recreated lazily on first access. The Fast-optimization check here must match
				// the one in the deserialization constructor, or the stored value and the read
				// will not line up.
				info.AddValue("_crewPlanningPoolVesselApprovals", ((_crewPlanningPoolVesselApprovals != null) && (_crewPlanningPoolVesselApprovals.Count > 0) && !this.MarkedForDeletion) ? _crewPlanningPoolVesselApprovals : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with IEntityRelation instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPlanningPoolVesselApprovalTypeRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relations to be used to retrieve the related entities of type 'CrewPlanningPoolVesselApproval' which are related to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselApprovals()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Related approvals are found by matching their CatId against this entity's CatId.
			// When CatId is null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningPoolVesselApprovalFields.CatId, null, ComparisonOperator.Equal, this.CatId));
			return bucket;
		}
		
		/// <summary>Gets the relations of this entity with a certain entity which is related by means of the property specified.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>RelationCollection with the relations this entity has with the related entity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPlanningPoolVesselApprovals":
					toReturn.Add(CrewPlanningPoolVesselApprovalTypeEntity.Relations.CrewPlanningPoolVesselApprovalEntityUsingCatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Gets the relations of this entity with a certain entity which is related by means of the property specified.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>RelationCollection with the relations this entity has with the related entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewPlanningPoolVesselApprovalTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>IEntityFactory2 implementation</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselApprovalTypeEntityFactory));
		}
		
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
	    protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, because
			// the queue is positional: base members come first, then this collection.
			collectionsQueue.Enqueue(this._crewPlanningPoolVesselApprovals);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeued item may be null when the collection was not populated. The property
			// getter will then create it on demand.
			this._crewPlanningPoolVesselApprovals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselApprovalEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this entity has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it holds no
			// entities.
			toReturn |= this._crewPlanningPoolVesselApprovals != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
	    /// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue says whether to create an empty collection for
			// this slot or leave it null. Exactly one flag is consumed per collection, in the same
			// order used by the other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselApprovalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningPoolVesselApprovalEntityFactory))) : null);
		}

		/// <summary>Gets the related data of this entity, stored in the related member variables. </summary>
		/// <returns>Dictionary with the member entity collections.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPlanningPoolVesselApprovals", this._crewPlanningPoolVesselApprovals);
			return toReturn;
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion
	}
}
