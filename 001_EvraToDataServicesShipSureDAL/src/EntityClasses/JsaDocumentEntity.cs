namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Runtime.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;

	/// <summary>
	/// Entity class which represents the entity 'JsaDocument'.<br/><br/>
	/// </summary>
	[Serializable]
	public class JsaDocumentEntity : CommonEntityBase
	{
		private JsaJobDetailEntity _jsaJobDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static JsaDocumentEntity()
		{
			// The custom-property dictionaries are built once per type, before any instance, and
			// every instance shares them.
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary> CTor</summary>
		public JsaDocumentEntity() : base("JsaDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaDocumentEntity(IEntityFields2 fields) : base("JsaDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this JsaDocumentEntity</param>
		public JsaDocumentEntity(IValidator validator) : base("JsaDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="jdtId">PK value for JsaDocument which data should be fetched into this JsaDocument object</param>
		public JsaDocumentEntity(System.String jdtId) : base("JsaDocumentEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set, so the entity is still new until data is fetched into it.
			this.JdtId = jdtId;
		}

		/// <summary> CTor</summary>
		/// <param name="jdtId">PK value for JsaDocument which data should be fetched into this JsaDocument object</param>
		/// <param name="validator">The custom validator object for this JsaDocumentEntity</param>
		public JsaDocumentEntity(System.String jdtId, IValidator validator) : base("JsaDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.JdtId = jdtId;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static JsaDocumentRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new JsaDocumentRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaJobDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			get
			{
				// The [0] index relies on GetRelationsForField returning exactly one relation for
				// "JsaJobDetail". This is a many-to-one prefetch from document to job detail.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains per customproperty name the value. </summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		#region Class Property Declarations
		/// <summary>Gets / sets the value of the CLR property 'JdtCreatedBy'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaDocument"."JDT_CreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String JdtCreatedBy
		{
			get { return (System.String)GetValue((int)JsaDocumentFieldIndex.JdtCreatedBy, true); }
			set	{ SetValue((int)JsaDocumentFieldIndex.JdtCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'JdtCreatedOn'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaDocument"."JDT_CreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime JdtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)JsaDocumentFieldIndex.JdtCreatedOn, true); }
			set	{ SetValue((int)JsaDocumentFieldIndex.JdtCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'JdtDescription'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaDocument"."JDT_Description"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String JdtDescription
		{
			get { return (System.String)GetValue((int)JsaDocumentFieldIndex.JdtDescription, true); }
			set	{ SetValue((int)JsaDocumentFieldIndex.JdtDescription, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'JdtId'. This property is mapped on the 'JDT_ID' field in the 'JsaDocument' table. The type of the property is 'string'.<br/><br/>Property is part of the Primary Key of the entity.</summary>
		/// <remarks>Mapped on  table field: "JsaDocument"."JDT_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 75.</remarks>
		public virtual System.String JdtId
		{
			get { return (System.String)GetValue((int)JsaDocumentFieldIndex.JdtId, true); }
			set	{ SetValue((int)JsaDocumentFieldIndex.JdtId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'JdtIsDeleted'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaDocument"."JDT_IsDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Boolean JdtIsDeleted
		{
			get { return (System.Boolean)GetValue((int)JsaDocumentFieldIndex.JdtIsDeleted, true); }
			set	{ SetValue((int)JsaDocumentFieldIndex.JdtIsDeleted, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'JdtTitle'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaDocument"."JDT_Title"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String JdtTitle
		{
			get { return (System.String)GetValue((int)JsaDocumentFieldIndex.JdtTitle, true); }
			set	{ SetValue((int)JsaDocumentFieldIndex.JdtTitle, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'JdtTransferToOffice'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaDocument"."JDT_TransferToOffice"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Boolean JdtTransferToOffice
		{
			get { return (System.Boolean)GetValue((int)JsaDocumentFieldIndex.JdtTransferToOffice, true); }
			set	{ SetValue((int)JsaDocumentFieldIndex.JdtTransferToOffice, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'JdtUpdatedBy'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaDocument"."JDT_UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String JdtUpdatedBy
		{
			get { return (System.String)GetValue((int)JsaDocumentFieldIndex.JdtUpdatedBy, true); }
			set	{ SetValue((int)JsaDocumentFieldIndex.JdtUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'JdtUpdatedOn'. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaDocument"."JDT_UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime JdtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JsaDocumentFieldIndex.JdtUpdatedOn, true); }
			set	{ SetValue((int)JsaDocumentFieldIndex.JdtUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'JjdId'. This property is mapped on the 'JJD_ID' field in the 'JsaDocument' table. The type of the property is 'string'.<br/><br/>Property is mapped on a field which references the related JsaJobDetail entity.</summary>
		/// <remarks>Mapped on foreign key table field: "JsaDocument"."JJD_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 75.</remarks>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)JsaDocumentFieldIndex.JjdId, true); }
			set	{ SetValue((int)JsaDocumentFieldIndex.JjdId, value); }
		}

		/// <summary>Gets / sets the value of the CLR property 'Rowguid'. This property is mapped on the 'Rowguid' field in the 'JsaDocument' table. The type of the corresponding table column is 'uniqueidentifier'. The type of the property is 'System.Guid'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaDocument"."Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsaDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaDocumentFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the related entity, stored in the member JsaJobDetail. <br/><br/></summary>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get
			{
				return _jsaJobDetail;
			}
			set
			{
				// During deserialization, the link is wired directly without navigator syncing.
				// Otherwise, SetSingleRelatedEntityNavigator also updates the parent's
				// "JsaDocuments" side.
				if(IsDeserializing)
				{
					SetupSyncJsaJobDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaDocuments", "JsaJobDetail", _jsaJobDetail, true);
				}
			}
		}



		/// <summary>There are no corresponding fields in the database for this property.</summary>
		public string FilePath { get; set; }


		/// <summary>There are no corresponding fields in the database for this property.</summary>
		public System.Guid UniqueIdentifier { get; set; }

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
        { 
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaDocumentEntity; } 
        }


        #endregion

		#region Custom Methods

        /// <summary>
        /// Method which is called once the entity has been initialized.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
        #endregion

		// BEGIN ADDED TO COMMON CODE for entity validation --------------------------------------------------------

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		public event EventHandler ValidationChanged;


		/// <summary>
		/// ValidationChanged is raised only when the value actually changes, so assigning the same
		/// value twice raises it once.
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
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Rules only add errors. A rule that returns null or an empty string leaves any earlier
		/// error on that field in place, so errors from earlier runs or from
		/// SetRelatedEntityFieldError still count. The result is true only when the per-field error
		/// dictionary is null or empty. With no rules registered, the result depends only on errors
		/// set elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var fieldError = item.Value();

				if (!String.IsNullOrEmpty(fieldError))
				{
					SetEntityFieldError(item.Key, fieldError, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Assigning through the property raises ValidationChanged when the outcome flips.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Audit columns are found by name suffix, not by field index, so any field whose name ends
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Created columns are written
		/// only while IsNew is true, so an update keeps the original creator and time. Updated
		/// columns are written on every save. Times come from DateTime.Now, which is local server
		/// time. When the current user's UserId is null, the existing By value is left unchanged
		/// rather than cleared.
		/// </summary>
		private void SetAuditFields()
		{
			//Patch this hack in at the point where the current user is needed.
			IContextUserService currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// A single pass over all field names handles both the creation and the update stamps.
			foreach (var creationAuditField in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (creationAuditField.EndsWith("CreatedBy"))
					{
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[creationAuditField].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}

					if (creationAuditField.EndsWith("CreatedOn"))
					{
						Fields[creationAuditField].CurrentValue = DateTime.Now;
					}
				}

				//Always sets the updated columns

				if (creationAuditField.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[creationAuditField].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}

				if (creationAuditField.EndsWith("UpdatedOn"))
				{
					Fields[creationAuditField].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Check this for background service situations and business process
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		public static class MemberNames
		{
			public static readonly string JsaJobDetail = "JsaJobDetail";
		}
		//Called immediately before the save since its needed.
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Background jobs set ByPassAutoAuditing so that audit values they assign themselves
			// are not replaced by the current user and the current time.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are stamped, so rules that read CreatedBy,
			// UpdatedOn and the like see the values that will be saved. A failure throws before
			// any key is generated, so a rejected entity keeps a null key.
			if (!ValidateThis())
			{
				// Every per-field error message is collected, each on its own line, into the
				// exception text, so the caller sees every failing field at once rather than only
				// the first.
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(kvp.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// Keys are generated only for new rows that have exactly one string primary key still
			// null, so a caller-supplied JdtId is never overwritten. The generator decides through
			// IsEvraToStandardIdentifier whether this entity takes a generated key. If it
			// declines, the key stays null.
			if (IsNew)
			{
				//new primary keys

				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator key = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (key.IsEvraToStandardIdentifier(this))
							{
								PrimaryKeyFields[0].CurrentValue = key.GeneratePrimaryKey(this);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets outside code flag an error on a field and refresh bound views. ValidateThis
		/// then counts the error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "JsaJobDetail":
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
        
#region Architectural Changes

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>
		/// Unknown field names return an empty collection rather than throwing.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "JsaJobDetail":
					toReturn.Add(Relations.JsaJobDetailEntityUsingJjdId);
					break;

				default:
					break;
			}
			return toReturn;
		}

#endregion
#region Architectural Changes

		/// <summary>
		/// Evaluates relationship predicates which are built to check if the correct property is provided AND no many-to-many is present.
		/// </summary>
		/// <param name="propertyName">property name being processed</param>
		/// <returns>true if correct properties are provided</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{			
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null property name means the whole entity is checked. The local count is
				// always zero here, so the base result decides.
				case null:
					// We want to check the 1:m and 1:1s here
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
				default:
					return base.CheckOneWayRelations(propertyName);
		   }
		}

#endregion
#region Architectural Changes

		/// <summary>
		/// Sets the related entity property to entity, using the relationfactory to obtain the right property name
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property as foreign key.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaJobDetail":
					SetupSyncJsaJobDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property
		/// </summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property as foreign key.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unlinking from the relation side resets the JjdId FK field but does not signal
				// the parent back, which avoids a notification loop.
				case "JsaJobDetail":
					DesetupSyncJsaJobDetail(false, true);
					break;
				default:
					break;
			}
		}
        
		/// <summary>
		/// Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced.
		/// </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing JjdId directly drops the in-memory parent reference but keeps the new key
			// value, because the FK reset is false here.
			switch((JsaDocumentFieldIndex)fieldIndex)
			{
				case JsaDocumentFieldIndex.JjdId:
					DesetupSyncJsaJobDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
        
#endregion
#region Architectural Changes

		/// <summary>
		/// Gets a list of all entities which depend on this entity, that is the entities which won't exist, as they aren't related to 
		/// themselves, if this entity doesn't exist, etc.</summary>
		/// <returns>Entities which depend on this entity. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No other entity depends on a document, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

#endregion
#region Architectural Changes

		/// <summary>
		/// Gets a list of all entities which this entity depends on, that is the entities which have to exist before this entity can exist, 
		/// because this entity references them
		/// </summary>
		/// <returns>entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent job detail must exist before this document can be saved, so it is listed
			// as a dependency only when it is set.
			if(_jsaJobDetail!=null)
			{
				toReturn.Add(_jsaJobDetail);
			}
			return toReturn;
		}

#endregion
#region Architectural Changes

		/// <summary>
		/// Gets a list of all related collections, that is the collections related to this entity, but which can exist without this entity, because
		/// they're.. related to other entities as well, and don't depend on this entity to exist.
		/// </summary>
		/// <returns>Related collections to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
#endregion
#region Architectural Changes

		/// <summary>
		/// Protected CTor for deserialization.
		/// </summary>
	    [EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaDocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			// This must mirror GetObjectData. The "_jsaJobDetail" entry exists only when
			// serialization was not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if(_jsaJobDetail!=null)
				{
					// The AfterSave handler is reattached by hand because event handlers are not
					// serialized. Without it, saving the parent would no longer notify this
					// entity.
					_jsaJobDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Under Fast optimization, the related job detail is not written here. When this
			// entity is marked for deletion, null is stored instead, so a deserialized copy
			// carries no link to the parent.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
			}
			base.GetObjectData(info, context);
		}

#endregion
#region Architectural Changes
		private static void SetupCustomPropertyHashtables()
		{
			#region Entity Custom Properties / Dictionary
			_customProperties = new Dictionary<string, string>();

			#endregion
			#region Field Custom Properties / Dictionary

			// Each mapped field gets its own empty dictionary, so lookups by field name never miss
			// for these eleven fields.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdtDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdtIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdtTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdtTransferToOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			#endregion
		}
		
#endregion
#region Architectural Changes
        /// <summary> Initializes the related entity property </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsaDocumentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Only a null argument causes a fresh, empty field
			// set to be created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
#endregion
#region Architectural Changes
		/// <summary>
		/// Gets a list of all entity relations for this entity.
		/// </summary>
		/// <returns>A list of all entity relations for this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsaDocumentRelations().GetAllRelations();
		}
		
#endregion
#region Architectural Changes
		/// <summary>
		/// Desets the sync logic for member _jsaJobDetail
		/// </summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the related entity that it has been set or unset, otherwise it won't.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_jsaJobDetail, new PropertyChangedEventHandler(OnJsaJobDetailPropertyChanged), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaDocumentRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "JsaDocuments", resetFKFields, new int[] { (int)JsaDocumentFieldIndex.JjdId } );
			_jsaJobDetail = null;
		}
        
		/// <summary> setups the sync logic for member _jsaJobDetail</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Otherwise the old parent is unhooked
			// first, with a signal and an FK reset, before the new one is hooked. This keeps one
			// property-changed subscription at a time.
			if(_jsaJobDetail!=relatedEntity)
			{
				DesetupSyncJsaJobDetail(true, true);
				_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaDocumentRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>
		/// Handles property changed events on the set entity contained in the JsaJobDetail property.
		/// </summary>
		/// <param name="sender">The object sending the event</param>
		/// <param name="e">The parameter containing the event's data</param>
		private void OnJsaJobDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
#endregion
#region Architectural Changes
		/// <summary>
		/// Gets the collection of entity relation objects which relate this entity to other entity. These don't have to
		/// be all relations this entity has, just the relations this entity knows and will set itself if the opposite entity is 
		/// saved
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			// The filter matches the job detail whose JjdId equals this document's JjdId. When
			// JjdId is null, the comparison is against null.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));

			return bucket;
		}
		
		/// <summary>
		/// Creates a new IEntityFactory2 instance which is capable of producing entity objects for this entity
		/// </summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsaDocumentEntityFactory));
		}
		/// <summary>Adds the member entity collection (collections, 1:n related entities) to the collectionsQueue, so the framework can perform recursive operations on it. </summary>
		/// <param name="collectionsQueue">Queue to add collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the queue of member collections (collections, 1:n related entities) used in a recursive save action. </summary>
		/// <param name="collectionsQueue">Collections queue to retrieve queue from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Will check for every member entity collection if it is populated with entities. This method is used for recursivity checks
		/// in IsDirty() implementation.
		/// </summary>
		/// <returns>True if one of the member entity collections is populated with entities, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Gets the queue of member collections (collections, 1:n related entities) used in the recursive undo-save action (IsNew = false)</summary>
		/// <param name="collectionsQueue">Collections queue to retrieve queue from</param>
		/// <param name="requiredQueue">Queue with booleans, if true, related collection is required, otherwise optional: is indexed with the numbers retrieved from the collection queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets all related data of this entity, stored in other, related entities, which references the fields of this entity using
		/// the relations the other entity knows. Useful for scenario's where recursive saves have to be emulated, without actual recursive saves.
		/// Method is only usable for 1:1 relations or N:1 relations.
		/// </summary>
		/// <returns>Dictionary with per relation name the related entity which has data for this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when _jsaJobDetail is null, so the key is always present.
			toReturn.Add("JsaJobDetail", _jsaJobDetail);
			return toReturn;
		}
#endregion

    }
}
