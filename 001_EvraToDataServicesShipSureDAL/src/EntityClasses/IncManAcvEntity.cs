using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{

	/// <summary>Entity class which represents the entity 'IncManAcv'.<br/><br/></summary>
	[Serializable]
	public class IncManAcvEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static IncManAcvEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name. A duplicate key throws when added. The dictionary is
		/// empty unless rules are added to it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		/// <summary>Initializes a new instance of the <see cref="IncManAcvEntity"/> class.</summary>
		public IncManAcvEntity():base("IncManAcvEntity")
		{
			InitClassEmpty(null, null);

		}

		/// <summary>Initializes a new instance of the <see cref="IncManAcvEntity"/> class using the passed in IEntityFields2 fields</summary>
		public IncManAcvEntity(IEntityFields2 fields):base("IncManAcvEntity")
		{
			InitClassEmpty(null, fields);

		}

		/// <summary>Initializes a new instance of the <see cref="IncManAcvEntity"/> class.</summary>
		public IncManAcvEntity(IValidator validator):base("IncManAcvEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="IncManAcvEntity"/> class.</summary>
		public IncManAcvEntity(System.String acvId)
			: base("IncManAcvEntity")
		{
			InitClassEmpty(null, null);
			// AcvId is assigned after InitClassEmpty because Fields must exist before SetValue can
			// store the value.
			this.AcvId = acvId;

		}
		/// <summary>Initializes a new instance of the <see cref="IncManAcvEntity"/> class.</summary>
		public IncManAcvEntity(System.String acvId, IValidator validator)
			: base("IncManAcvEntity")
		{
			InitClassEmpty(validator, null);
			this.AcvId = acvId;

		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManAcvEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization optimization the field fixup is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}
		#endregion


		/// <inheritdoc/>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{ 
			switch(propertyName)
			{
				default:
					break;
			} 
			this.OnSetRelatedEntityProperty(propertyName, entity);
		} 

		/// <inheritdoc/>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{ 
			return GetRelationsForField(fieldName);
		} 

		/// <summary>
		/// This entity has no relations, so every field yields an empty collection.
		/// </summary>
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
		/// <inheritdoc/>
		protected override bool CheckOneWayRelations(string propertyName) 
		{ 
			// No one-way relations are declared here, so the answer always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			} 
			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName))); 
		} 
	
		/// <inheritdoc/>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
		{ 
			switch(fieldName)
			{
				default:
					break;
			} 
		} 

		/// <inheritdoc/>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{ 
			switch(fieldName)
			{
				default:
					break;
			} 
		} 
		/// <inheritdoc/>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entities are saved with this one, so an empty list is returned.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		} 

		/// <inheritdoc/>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		} 


		/// <inheritdoc/>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <inheritdoc/>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new IncManAcvRelations().GetAllRelations();
		}

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory() 
		{ 
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManAcvEntityFactory));
		} 

		/// <inheritdoc/>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <inheritdoc/>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <inheritdoc/>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc/>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

	
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so injected members are
			// available in OnInitClassMembersComplete.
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
			// The keys must match the entity field names. Each field gets its own empty table, so
			// entries added for one field do not show up on another.
			_fieldsCustomProperties.Add("AcvCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcvDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcvFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcvMonth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcvTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcvVisitor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Initializes the class empty.</summary>
		/// <param name="validator">The validator to use.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
	
			InitClassMembers();

			OnInitialized();
		}



		#region Class Property Declarations
		/// <summary>Gets a new instance of the relations of this entity type.</summary>
		public static IncManAcvRelations Relations
		{
			// Each access builds a new relations object.
			get { return new IncManAcvRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable of the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Gets the custom properties hashtable of the fields of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; }
		}


		/// <summary>Gets or sets the AcvCrew property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAcv"."ACV_CREW".<br/>Table field type characteristics (type, precision, scale, length): REAL, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false.</remarks>
		public virtual System.Nullable<System.Single> AcvCrew
		{
			get { return (System.Nullable<System.Single>)GetValue((int)IncManAcvFieldIndex.AcvCrew, false); }
			set	{ SetValue((int)IncManAcvFieldIndex.AcvCrew, value); }
		}

		/// <summary>Gets or sets the AcvDeleted property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAcv"."ACV_DELETED".<br/>Table field type characteristics (type, precision, scale, length): INT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false.</remarks>
		public virtual System.Nullable<System.Boolean> AcvDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)IncManAcvFieldIndex.AcvDeleted, false); }
			set	{ SetValue((int)IncManAcvFieldIndex.AcvDeleted, value); }
		}

		/// <summary>Gets or sets the AcvFrom property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAcv"."ACV_FROM".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false.</remarks>
		public virtual System.Nullable<System.DateTime> AcvFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)IncManAcvFieldIndex.AcvFrom, false); }
			set	{ SetValue((int)IncManAcvFieldIndex.AcvFrom, value); }
		}

		/// <summary>Gets or sets the AcvId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAcv"."ACV_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): false, false.<br/>Characteristics where the value is different from the one in the table: (is PK)</remarks>
		public virtual System.String AcvId
		{
			get { return (System.String)GetValue((int)IncManAcvFieldIndex.AcvId, true); }
			set	{ SetValue((int)IncManAcvFieldIndex.AcvId, value); }
		}

		/// <summary>Gets or sets the AcvMonth property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAcv"."ACV_MONTH".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false.</remarks>
		public virtual System.Nullable<System.DateTime> AcvMonth
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)IncManAcvFieldIndex.AcvMonth, false); }
			set	{ SetValue((int)IncManAcvFieldIndex.AcvMonth, value); }
		}

		/// <summary>Gets or sets the AcvTo property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAcv"."ACV_TO".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false.</remarks>
		public virtual System.Nullable<System.DateTime> AcvTo
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)IncManAcvFieldIndex.AcvTo, false); }
			set	{ SetValue((int)IncManAcvFieldIndex.AcvTo, value); }
		}

		/// <summary>Gets or sets the AcvUpdatedBy property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAcv"."ACV_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): false, false.</remarks>
		public virtual System.String AcvUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManAcvFieldIndex.AcvUpdatedBy, true); }
			set	{ SetValue((int)IncManAcvFieldIndex.AcvUpdatedBy, value); }
		}

		/// <summary>Gets or sets the AcvUpdatedOn property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAcv"."ACV_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false.</remarks>
		public virtual System.Nullable<System.DateTime> AcvUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)IncManAcvFieldIndex.AcvUpdatedOn, false); }
			set	{ SetValue((int)IncManAcvFieldIndex.AcvUpdatedOn, value); }
		}

		/// <summary>Gets or sets the AcvVisitor property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAcv"."ACV_VISITOR".<br/>Table field type characteristics (type, precision, scale, length): REAL, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false.</remarks>
		public virtual System.Nullable<System.Single> AcvVisitor
		{
			get { return (System.Nullable<System.Single>)GetValue((int)IncManAcvFieldIndex.AcvVisitor, false); }
			set	{ SetValue((int)IncManAcvFieldIndex.AcvVisitor, value); }
		}

		/// <summary>Gets or sets the Rowguid property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAcv"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IncManAcvFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IncManAcvFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the VesId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManAcv"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is readonly): false, false.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)IncManAcvFieldIndex.VesId, true); }
			set	{ SetValue((int)IncManAcvFieldIndex.VesId, value); }
		}


		/// <summary>Gets a value indicating the inheritance information for an instance of the Entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating if the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the value of the LLBLGen Pro runtime assigned EntityTypeValue tho this object instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManAcvEntity; }
		}


		#endregion
	
		/// <summary>Called when the instance is initialized. Safe to use call site for additional initialization work.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation

		/// <summary>Event to notify for changes in validation results.</summary>
		[field: NonSerialized]
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Represents if object has has any validation errors
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually flips, not on every
				// assignment.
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
		/// Forces the validation to run (for complex validations. Single property validations occur automatically) and set IsValidEntity.
		/// </summary>
		/// <returns>True if valid, otherwise false</returns>
		public bool ValidateThis()
		{
			//check all rules
			foreach (KeyValuePair<string, Func<string>> validation in _validationRules)
			{
				string result = validation.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validation.Key, result, false);
					// Raising the property change lets bound views pick up the new field error.
					OnPropertyChanged(validation.Key);
				}
			}
			// The result counts every stored field error, not only those from this run. Errors
			// recorded through SetRelatedEntityFieldError or earlier calls also make the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion 

		#region Audit

		/// <summary>
		/// Audit fields are found by name suffix, not by field index. Any field ending in
		/// "UpdatedBy" or "UpdatedOn" is stamped on every save. Fields ending in "CreatedBy" or
		/// "CreatedOn" are stamped only on new entities. For this entity the UpdatedBy and
		/// UpdatedOn suffixes match AcvUpdatedBy and AcvUpdatedOn, and no field ends in "Created".
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator, so a container must be
			// configured before any save.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			var fieldsToAudit = Fields.GetFieldNames();

			foreach (var fieldName in fieldsToAudit)
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the current value in place rather than clearing
						// it.
						if (contextUser.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion



		/// <summary>
		/// Indicates whether auditing should take place or not. Default is false
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, then auditing, then validation, then key generation. Audit
			// values are therefore in place before the rules run. A record that fails validation
			// throws before a primary key is requested, so the key generator is never called for
			// it.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves AcvUpdatedBy and AcvUpdatedOn exactly as the
			// caller set them.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// An invalid entity aborts the save with an exception instead of returning quietly.
			// The message lists one error per line, after a leading newline.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded.
				// ValidateThis treats that case as valid, so this loop only runs when errors
				// exist.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationResult in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(validationResult.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			//Validation end, If there is a custom business rule, it should be below here
				if (this.IsNew)
				{
					if (this.PrimaryKeyFields.Count == 1)
					{
                       var primaryKeyField = this.PrimaryKeyFields[0] as IEntityFieldCore;
                        if (primaryKeyField != null)
                        {
                            if (primaryKeyField.DataType == typeof(string))
                            {
                                if (primaryKeyField.CurrentValue == null)
                                {
                                    var primaryKeyGenerator =
                                        Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                            .GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

                                    // When the generator declines, the key stays null and the save
                                    // goes ahead without a generated key.
                                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                                    {
                                        var pk =
                                            primaryKeyGenerator.GeneratePrimaryKey(this);
                                        this.PrimaryKeyFields[0].CurrentValue = pk;
                                    }
                                }
                            }
                        }
                    }
				}
		}
		/// <summary>
		/// Lets outside code attach an error to a field. The error counts in the next ValidateThis
		/// and so can block a save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
