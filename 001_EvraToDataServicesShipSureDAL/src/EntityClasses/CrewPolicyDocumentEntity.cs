using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPolicyDocument'.<br/><br/></summary>
	[Serializable]
	public class CrewPolicyDocumentEntity : CommonEntityBase
	{
		private EntityCollection<CrewPolicyDocumentEntity> _crewPolicyDocuments;
		private EntityCollection<CrewPolicyHeaderEntity> _crewPolicyHeaders;
		private CrewPolicyDocumentEntity _crewPolicyDocument;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// rule passes. The dictionary starts empty, so ValidateThis depends on errors set
		/// elsewhere until rules are added.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPolicyDocument</summary>
			public static readonly string CrewPolicyDocument = "CrewPolicyDocument";
			/// <summary>Member name CrewPolicyDocuments</summary>
			public static readonly string CrewPolicyDocuments = "CrewPolicyDocuments";
			/// <summary>Member name CrewPolicyHeaders</summary>
			public static readonly string CrewPolicyHeaders = "CrewPolicyHeaders";
		}

        static CrewPolicyDocumentEntity()
        {
            // Runs once for each type, so every instance shares the same property dictionaries.
            // Changing them affects all instances.
            SetupCustomPropertyHashtables();
        }

		/// <summary> CTor</summary>
		public CrewPolicyDocumentEntity() : base("CrewPolicyDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPolicyDocumentEntity(IEntityFields2 fields) : base("CrewPolicyDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewPolicyDocumentEntity</param>
		public CrewPolicyDocumentEntity(IValidator validator) : base("CrewPolicyDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="sffId">PK value for CrewPolicyDocument which data should be fetched into this CrewPolicyDocument object</param>
		public CrewPolicyDocumentEntity(System.String sffId) : base("CrewPolicyDocumentEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so that it lands in the newly created field set.
			// The constructor does not fetch any data itself.
			this.SffId = sffId;
		}

		/// <summary> CTor</summary>
		/// <param name="sffId">PK value for CrewPolicyDocument which data should be fetched into this CrewPolicyDocument object</param>
		/// <param name="validator">The custom validator object for this CrewPolicyDocumentEntity</param>
		public CrewPolicyDocumentEntity(System.String sffId, IValidator validator) : base("CrewPolicyDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.SffId = sffId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPolicyDocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips the field initializer, so the rules dictionary has to be
			// created again here. Without this, ValidateThis would throw on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related members are read only in the non-Fast mode. This must mirror GetObjectData,
			// which writes them under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_crewPolicyDocuments = (EntityCollection<CrewPolicyDocumentEntity>)info.GetValue("_crewPolicyDocuments", typeof(EntityCollection<CrewPolicyDocumentEntity>));
				_crewPolicyHeaders = (EntityCollection<CrewPolicyHeaderEntity>)info.GetValue("_crewPolicyHeaders", typeof(EntityCollection<CrewPolicyHeaderEntity>));
				_crewPolicyDocument = (CrewPolicyDocumentEntity)info.GetValue("_crewPolicyDocument", typeof(CrewPolicyDocumentEntity));
				// The AfterSave handler is attached again because event subscriptions are not
				// carried through deserialization. Without it, saving the parent would not notify
				// this child.
				if(_crewPolicyDocument!=null)
				{
					_crewPolicyDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Relation sync is restored only after all three members have been read, so the
				// fixups can see the complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyDocumentRelations Relations
        {
            get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyDocumentRelations(); }
        }
        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }
        /// <summary>Returns a prefetch path element which can be used for eager loading of the related entity(ies).</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPolicyDocuments
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<CrewPolicyDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyDocumentEntityFactory))),(IEntityRelation)GetRelationsForField("CrewPolicyDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDocumentEntity, 0, null, null, null, null, "CrewPolicyDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity(ies).</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPolicyHeaders
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<CrewPolicyHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyHeaderEntityFactory))),(IEntityRelation)GetRelationsForField("CrewPolicyHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, 0, null, null, null, null, "CrewPolicyHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity(ies).</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPolicyDocument
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyDocumentEntityFactory))),(IEntityRelation)GetRelationsForField("CrewPolicyDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDocumentEntity, 0, null, null, null, null, "CrewPolicyDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
        /// <summary>The custom properties for the type of this entity instance.</summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties;}
        }
        /// <summary>The custom properties for the fields of this entity type. The outer Dictionary has the field name as the key, the inner Dictionary the key of the custom property and its value.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }
        /// <summary>The custom properties for the fields of the type of this entity instance. The outer Dictionary has the field name as the key, the inner Dictionary the key of the custom property and its value.</summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties;}
        }
        /// <summary>The Rowguid property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// UniqueIdentifier, 0, 0, false.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// false, false, false</remarks>
		public virtual System.Guid Rowguid
        {
			get { return (System.Guid)GetValue((int)CrewPolicyDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.Rowguid, value); }
		}
        /// <summary>The SffAutoVersionNumber property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_AUTO_VERSION_NUMBER".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// NVarChar, 0, 0, true.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// true, false, false</remarks>
		public virtual string SffAutoVersionNumber
        {
			get { return (string)GetValue((int)CrewPolicyDocumentFieldIndex.SffAutoVersionNumber, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffAutoVersionNumber, value); }
		}
        /// <summary>The SffCreatedBy property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// VarChar, 0, 0, false.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// false, false, false</remarks>
		public virtual string SffCreatedBy
        {
			get { return (string)GetValue((int)CrewPolicyDocumentFieldIndex.SffCreatedBy, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffCreatedBy, value); }
		}
        /// <summary>The SffCreatedOn property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// DateTime, 0, 0, false.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// false, false, false</remarks>
		public virtual System.DateTime SffCreatedOn
        {
			get { return (System.DateTime)GetValue((int)CrewPolicyDocumentFieldIndex.SffCreatedOn, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffCreatedOn, value); }
		}
        /// <summary>The SffDeleted property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_DELETED".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// Bit, 0, 0, true.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> SffDeleted
        {
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewPolicyDocumentFieldIndex.SffDeleted, false); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffDeleted, value); }
		}
        /// <summary>The SffId property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_ID".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// VarChar, 0, 0, false.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// false, false, false</remarks>
		public virtual string SffId
        {
			get { return (string)GetValue((int)CrewPolicyDocumentFieldIndex.SffId, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffId, value); }
		}
        /// <summary>The SffIsActive property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_IS_ACTIVE".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// Bit, 0, 0, false.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// false, false, false</remarks>
		public virtual System.Boolean SffIsActive
        {
			get { return (System.Boolean)GetValue((int)CrewPolicyDocumentFieldIndex.SffIsActive, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffIsActive, value); }
		}
        /// <summary>The SffName property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_NAME".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// VarChar, 0, 0, true.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// true, false, false</remarks>
		public virtual string SffName
        {
			get { return (string)GetValue((int)CrewPolicyDocumentFieldIndex.SffName, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffName, value); }
		}
        /// <summary>The SffParentId property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_PARENT_ID".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// VarChar, 0, 0, true.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// true, false, false</remarks>
		public virtual string SffParentId
        {
			get { return (string)GetValue((int)CrewPolicyDocumentFieldIndex.SffParentId, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffParentId, value); }
		}
        /// <summary>The SffUpdatedBy property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// VarChar, 0, 0, false.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// false, false, false</remarks>
		public virtual string SffUpdatedBy
        {
			get { return (string)GetValue((int)CrewPolicyDocumentFieldIndex.SffUpdatedBy, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffUpdatedBy, value); }
		}
        /// <summary>The SffUpdatedOn property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// DateTime, 0, 0, false.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// false, false, false</remarks>
		public virtual System.DateTime SffUpdatedOn
        {
			get { return (System.DateTime)GetValue((int)CrewPolicyDocumentFieldIndex.SffUpdatedOn, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffUpdatedOn, value); }
		}
        /// <summary>The SffUploadPath property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_UPLOAD_PATH".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// NVarChar, 0, 0, false.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// false, false, false</remarks>
		public virtual string SffUploadPath
        {
			get { return (string)GetValue((int)CrewPolicyDocumentFieldIndex.SffUploadPath, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffUploadPath, value); }
		}
        /// <summary>The SffVersionNumber property of the Entity CrewPolicyDocument<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPolicyDocument"."SFF_VERSION_NUMBER".<br/>Table field type characteristics (type, precision, scale, nullable): 
		/// NVarChar, 0, 0, true.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 
		/// true, false, false</remarks>
		public virtual string SffVersionNumber
        {
			get { return (string)GetValue((int)CrewPolicyDocumentFieldIndex.SffVersionNumber, true); }
			set	{ SetValue((int)CrewPolicyDocumentFieldIndex.SffVersionNumber, value); }
		}
        /// <summary>Gets the EntityCollection with the related entities of type 'CrewPolicyDocumentEntity' which are related to this entity via a relation of type '1:n'.<br/>Check the related entity's property CrewPolicyDocument to fill this entity collection property with correct instances.</summary>
		[TypeContainedAttribute(typeof(CrewPolicyDocumentEntity))]
		public virtual EntityCollection<CrewPolicyDocumentEntity> CrewPolicyDocuments
		{
			// The collection is created lazily on first access.
			// HasPopulatedMemberEntityCollections and GetObjectData therefore only see collections
			// that have been touched.
			get { return GetOrCreateEntityCollection<CrewPolicyDocumentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyDocumentEntityFactory>("CrewPolicyDocument", true, false, ref _crewPolicyDocuments);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPolicyHeaderEntity' which are related to this entity via a relation of type '1:n'.<br/>Check the related entity's property CrewPolicyDocument to fill this entity collection property with correct instances.</summary>
		[TypeContainedAttribute(typeof(CrewPolicyHeaderEntity))]
		public virtual EntityCollection<CrewPolicyHeaderEntity> CrewPolicyHeaders
		{
			get { return GetOrCreateEntityCollection<CrewPolicyHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyHeaderEntityFactory>("CrewPolicyDocument", true, false, ref _crewPolicyHeaders);}
		}
		/// <summary>Gets the related entity of type 'CrewPolicyDocumentEntity' which has to be set using the entity property 'CrewPolicyDocument'.<br/>Check the related side navigator property CrewPolicyDocuments to synchronize the relation</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPolicyDocumentEntity CrewPolicyDocument
		{
			get	{ return _crewPolicyDocument; }
			// During deserialization the sync is wired up directly and not through
			// SetSingleRelatedEntityNavigator. This keeps the parent's CrewPolicyDocuments from
			// receiving this entity a second time.
			set	{ if(this.IsDeserializing) { SetupSyncCrewPolicyDocument(value);	} else { SetSingleRelatedEntityNavigator(value, "CrewPolicyDocuments", "CrewPolicyDocument", _crewPolicyDocument, true); } } 
		}


		/// <summary> Gets a value indicating which type of entity inheritance this entity is part of </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}



		/// <summary>Returns false, entities of this type aren't subtypes in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}



		/// <summary> Gets a value indicating the entity type number for this entity. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDocumentEntity; } }

		/// <summary>Called when the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which will be raised when the validation state
		/// changes after validation has been executed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether the entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged is raised only when the value actually changes. Calling
				// ValidateThis repeatedly with the same outcome raises the event no more than
				// once.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates the current instance</summary>
		/// <returns>Flag indicating if valid or not</returns>
		public bool ValidateThis()
		{
			// Rules are looked up by field name, and the rule's key is also the field that
			// receives the error. A rule that returns null or an empty string counts as passing
			// and leaves that field's existing error untouched.
			foreach (var rule in _validationRules)
			{
				var error = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(rule.Key,error, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The result depends on every error the entity has recorded, not only on errors from
			// this run. An error set through SetRelatedEntityFieldError or by an earlier
			// validation keeps the entity invalid until it is cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Gets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		/// <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// Both the audit fields and the standard key come from CommonServiceLocator, so
			// ServiceLocator.Current must be configured before any save reaches this point.
			// Without an IContextUserService or IPrimaryKeyGenerator registration the save fails
			// here rather than later.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix and not by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, which here means
			// SffCreatedBy, SffCreatedOn, SffUpdatedBy and SffUpdatedOn. Renaming a field so it
			// loses the suffix silently stops it from being audited.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// The creation stamps are written only while the entity is new. An update
				// therefore keeps the original creator and creation time, and only the Updated
				// fields move forward.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the CreatedBy value is left as it
						// was. SffCreatedBy is mapped as not nullable, so a new record saved
						// without a user depends on the caller having set it already.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time rather than UTC, so stored times
						// follow the clock of whichever machine performs the save.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// UpdatedBy and UpdatedOn are stamped on every save, including the first one. A
				// new record therefore starts with its Updated values equal to its Created values,
				// give or take the two separate reads of DateTime.Now.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			// Auditing runs before validation. Any validation rule that checks the audit fields
			// therefore sees the values stamped by this save and not the values from before it.
			base.OnBeforeEntitySave();

			//Run Validation by default
			if (!ByPassAutoAuditing)
			{
				//Run audit fields by default
				SetAuditFields();
			}

			// A failed validation throws an exception, and the ORM aborts the save because of it.
			// The key is assigned only after validation passes, so an entity rejected here keeps a
			// null SffId.
			if (!ValidateThis())
			{
				var errorBuilder = new StringBuilder();
				// Every field error is placed on its own new line after the fixed message. When
				// DataErrorInfoErrorsPerField is null, the message ends with just the line break.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(kvp.Value);
					}
				}

				//prevent saving
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString()
						   , this);
			}

			// A key is generated only for a new entity whose single string primary key is still
			// null. A caller-supplied SffId, for example one passed through the sffId constructor,
			// is never overwritten. An empty string also counts as supplied.
			if (IsNew)
			{
				//If the entity has only 1 primary key and it is a string, then we will automatically assign 'uuid'
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides for itself whether this entity uses the
							// standard identifier. When it declines, the key remains null and the
							// insert goes ahead without one.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string pk = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on a field and raises the property changed event for it.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Sets the related entity property to the entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPolicyDocument":
					this.CrewPolicyDocument = (CrewPolicyDocumentEntity)entity;
					break;
				case "CrewPolicyDocuments":
					this.CrewPolicyDocuments.Add((CrewPolicyDocumentEntity)entity);
					break;
				case "CrewPolicyHeaders":
					this.CrewPolicyHeaders.Add((CrewPolicyHeaderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the entity with the passed in name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with relations of this entity to the other entity</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewPolicyDocument":
					// The parent relation maps this entity's SffParentId onto the parent's SffId.
					// CrewPolicyDocuments below is the reverse side of the same self-reference.
					toReturn.Add(Relations.CrewPolicyDocumentEntityUsingSffIdSffParentId);
					break;
				case "CrewPolicyDocuments":
					toReturn.Add(Relations.CrewPolicyDocumentEntityUsingSffParentId);
					break;
				case "CrewPolicyHeaders":
					toReturn.Add(Relations.CrewPolicyHeaderEntityUsingSffId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Performs the desync setup when a FK field component of the PK field is set.</summary>
		/// <param name="fieldIndex">Index of the field to set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewPolicyDocumentFieldIndex)fieldIndex)
			{
				// Changing SffParentId by hand cuts the link to the loaded parent object, so the
				// navigator and the foreign key cannot disagree. The foreign key value is kept,
				// which is why resetFKFields is false.
				case CrewPolicyDocumentFieldIndex.SffParentId:
					DesetupSyncCrewPolicyDocument(true, false);					
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Checks whether the relation with the related entity is a one way relation</summary>
		/// <param name="propertyName">propertyname to check for</param>
		/// <returns>True if the relation is one way</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) 
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Sets a related entity property or uses add to a collection property, but doesn't synchronize the relation.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPolicyDocument":
					SetupSyncCrewPolicyDocument(relatedEntity);
					break;
				case "CrewPolicyDocuments":
					this.CrewPolicyDocuments.Add((CrewPolicyDocumentEntity)relatedEntity);
					break;
				case "CrewPolicyHeaders":
					this.CrewPolicyHeaders.Add((CrewPolicyHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity, if it is set. If <i>signalRelatedEntityManyToOne</i> is false, it will not notify the one-to-many related entities</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPolicyDocument":
					// Unlinking from the parent's side clears SffParentId as well, leaving this
					// document without a parent.
					DesetupSyncCrewPolicyDocument(false, true);
					break;
				case "CrewPolicyDocuments":
					this.PerformRelatedEntityRemoval(this.CrewPolicyDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPolicyHeaders":
					this.PerformRelatedEntityRemoval(this.CrewPolicyHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities stored as member variables in this entity.</summary>
		/// <returns>List with entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the parent is listed as a dependent. Its row must exist before this one because
			// SffParentId points to it.
			if(_crewPolicyDocument!=null)
			{
				toReturn.Add(_crewPolicyDocument);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewPolicyDocuments);
			toReturn.Add(CrewPolicyHeaders);
			return toReturn;
		}

		/// <summary>Adds the related member data of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// Empty collections, and every related member of an entity marked for deletion,
				// are written as null. This keeps the stream small and stops deleted graphs from
				// being carried along.
				info.AddValue("_crewPolicyDocuments", ((_crewPolicyDocuments!=null) && (_crewPolicyDocuments.Count>0) && !this.MarkedForDeletion)?_crewPolicyDocuments:null);
				info.AddValue("_crewPolicyHeaders", ((_crewPolicyHeaders!=null) && (_crewPolicyHeaders.Count>0) && !this.MarkedForDeletion)?_crewPolicyHeaders:null);
				info.AddValue("_crewPolicyDocument", (!this.MarkedForDeletion?_crewPolicyDocument:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>List with the relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPolicyDocumentRelations().GetAllRelations();
		}

		/// <summary>Creates a filter bucket to fetch the entities of type 'CrewPolicyDocument' related to this entity.</summary>
		/// <returns>Filled bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Children are those documents whose SffParentId equals this SffId. A new entity has a
			// null SffId until it is saved, so this filter matches on null and not on real
			// children.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyDocumentFields.SffParentId, null, ComparisonOperator.Equal, this.SffId));
			return bucket;
		}

		/// <summary>Creates a filter bucket to fetch the entities of type 'CrewPolicyHeader' related to this entity.</summary>
		/// <returns>Filled bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyHeaderFields.SffId, null, ComparisonOperator.Equal, this.SffId));
			return bucket;
		}

		/// <summary>Creates a filter bucket to fetch the parent entity of type 'CrewPolicyDocument' of this entity.</summary>
		/// <returns>Filled bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When SffParentId is null, meaning a root document, the filter compares SffId to null
			// and finds no parent.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyDocumentFields.SffId, null, ComparisonOperator.Equal, this.SffParentId));
			return bucket;
		}

		/// <summary>Creates the factory for this entity type.</summary>
		/// <returns>The entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyDocumentEntityFactory));
		}

		/// <summary>Adds the member collections to the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order here must stay the same as in GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, because the queue is positional.
			collectionsQueue.Enqueue(_crewPolicyDocuments);
			collectionsQueue.Enqueue(_crewPolicyHeaders);
		}

		/// <summary>Gets the member collections from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order above: documents first, then headers.
			_crewPolicyDocuments = (EntityCollection<CrewPolicyDocumentEntity>) collectionsQueue.Dequeue();
			_crewPolicyHeaders = (EntityCollection<CrewPolicyHeaderEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether any member collection has been created.</summary>
		/// <returns>true if a member collection is present</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(_crewPolicyDocuments != null);
			toReturn |=(_crewPolicyHeaders != null);
			return toReturn ||base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections and adds them to the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue telling which collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag decides whether an empty collection is created for its slot. A
			// slot that is not required gets null, and the order matches the other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPolicyDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPolicyHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyHeaderEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPolicyDocument", _crewPolicyDocument);
			toReturn.Add("CrewPolicyDocuments", _crewPolicyDocuments);
			toReturn.Add("CrewPolicyHeaders", _crewPolicyHeaders);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets its own empty dictionary. Sharing one instance across fields would
            // make a custom property set on one field show up on all of them.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffAutoVersionNumber", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffIsActive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffParentId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffUploadPath", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SffVersionNumber", fieldHashtable);
        }
		#endregion

		/// <summary> Removes the sync logic for member _crewPolicyDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPolicyDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPolicyDocument, new PropertyChangedEventHandler( OnCrewPolicyDocumentPropertyChanged ), "CrewPolicyDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyDocumentRelations.CrewPolicyDocumentEntityUsingSffIdSffParentIdStatic, true, signalRelatedEntity, "CrewPolicyDocuments", resetFKFields, new int[] { (int)CrewPolicyDocumentFieldIndex.SffParentId } );
			_crewPolicyDocument = null;
		}
		/// <summary> setups the sync logic for member _crewPolicyDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPolicyDocument(IEntityCore relatedEntity)
		{
			// When the same parent is assigned again, the method returns early. Without this check
			// the unlink below would clear SffParentId and notify the parent before the same
			// parent was linked back.
			if(_crewPolicyDocument==relatedEntity)
			{
				return;
			}
			// The old parent is unlinked first, both signalled and with its foreign key reset, so
			// this document is never listed in two parents' CrewPolicyDocuments.
			DesetupSyncCrewPolicyDocument(true, true);
			_crewPolicyDocument = (CrewPolicyDocumentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPolicyDocument, new PropertyChangedEventHandler( OnCrewPolicyDocumentPropertyChanged ), "CrewPolicyDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyDocumentRelations.CrewPolicyDocumentEntityUsingSffIdSffParentIdStatic, true, new string[] {  } );
		}
		/// <summary>Event handler for property changed events on member _crewPolicyDocument</summary>
		/// <param name="sender">The sender who fired this event.</param>
		/// <param name="e">Event arguments object containing additional event data.</param>
		private void OnCrewPolicyDocumentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPolicyDocumentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller supplies fields they are used as given. Otherwise a fresh field set
			// is created, and this happens before members are initialized so that injection sees
			// the fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

	}
}
