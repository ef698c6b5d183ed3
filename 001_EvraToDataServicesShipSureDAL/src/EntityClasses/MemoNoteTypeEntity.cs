using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MemoNoteType'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class MemoNoteTypeEntity : CommonEntityBase
		
	{
		/// <summary>
		/// Each related collection stays null until its property getter first creates it;
		/// serialization and queue code below rely on null meaning "never touched".
		/// </summary>
		private EntityCollection<AccountingCompanyMemoEntity>	_accountingCompanyMemo;
		private EntityCollection<GeneralLedgerMemoEntity>	_generalLedgerMemos;
		private EntityCollection<InvoiceMemoEntity>	_invoiceMemos;
		private EntityCollection<InvoiceTemporaryMemoEntity>	_invoiceTemporaryMemos;
		private EntityCollection<VesInvHeaderMemoEntity>	_vesInvHeaderMemos;
		/// <summary>
		/// Shared by every instance and filled once by the static constructor, so the contents are
		/// read-only at runtime.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom entity members

        /// <summary>
        /// Field name to rule; a rule returns null or empty when the field is valid, otherwise the
        /// error text stored against that field name. Nothing in this class adds rules, so an empty
        /// dictionary makes validation depend only on errors already set.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>
		/// Fired when validation changes
		/// </summary>
        public event EventHandler ValidationChanged;

		/// <summary>
		/// Will determine if entity is valid or not
		/// </summary>
        public bool IsValidEntity
        {
            // Reflects the result of the last ValidateThis call, not the current field values.
            get { return _isValid; }
            set
            {
                // The event fires only on a real change, so handlers see one notification per flip
                // between valid and invalid.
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
		/// Validate current data in entity
		/// </summary>
		/// <returns>True if data in entity is validate</returns>
        public bool ValidateThis()
        {
            // Every rule runs, even after one fails, so all field errors are gathered before a
            // save is refused.
            foreach (var valIndex in _validationRules)
            {
                var result = valIndex.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    // Errors are only added here, never cleared, so a field stays invalid until
                    // something else removes its error.
                    SetEntityFieldError(valIndex.Key, result, false);
                    OnPropertyChanged(valIndex.Key);
                }
            }
            // Validity is judged on all recorded field errors, including ones set through
            // SetRelatedEntityFieldError, not just the rules run in this pass.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// If Created or Updated fields exists they will be populated using the IContextUserService
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved on every call, so a service locator must be configured before any save that
            // does not bypass auditing.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Matching is by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy
            // or UpdatedOn is stamped; on this entity only MntUpdatedBy and MntUpdatedOn match.
            foreach (var field in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert, so later saves keep the original
                // creator and time.
                if (IsNew) // Set Created only if entity is new
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place instead of overwriting
                        // it with null.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local server time, not UTC.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                // Updated fields are stamped on every save, inserts included, so a new row gets
                // the same time in both created and updated fields.
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }

            }
        }

        /// <summary>
        /// If this flag is set to true the SetAuditFields() will not execute, this will allow to set the CreatedBy and CreatedDate manually
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		#endregion

        #region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static MemoNoteTypeEntity()
		{
			// Runs once per type before the first instance, so the shared dictionaries exist
			// before any instance reads them.
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// CTor
		/// </summary>
		public MemoNoteTypeEntity():base("MemoNoteTypeEntity")
		{
			// A null fields argument makes InitClassEmpty build a new, empty fields set.
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to control this entity.</param>
		public MemoNoteTypeEntity(IEntityFields2 fields):base("MemoNoteTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this MemoNoteTypeEntity</param>
		public MemoNoteTypeEntity(IValidator validator):base("MemoNoteTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="mntId">PK value for MemoNoteType which data should be fetched into this MemoNoteType object</param>
		public MemoNoteTypeEntity(System.String mntId):base("MemoNoteTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; it does not load data.
			this.MntId = mntId;
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="mntId">PK value for MemoNoteType which data should be fetched into this MemoNoteType object</param>
		/// <param name="validator">The custom validator object for this MemoNoteTypeEntity</param>
		public MemoNoteTypeEntity(System.String mntId, IValidator validator):base("MemoNoteTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.MntId = mntId;
		}
		/// <summary> Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MemoNoteTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			
		{
			// With fast serialization the related collections are carried in the queue methods
			// instead, so they are read here only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._accountingCompanyMemo = (EntityCollection<AccountingCompanyMemoEntity>)info.GetValue("_accountingCompanyMemo", typeof(EntityCollection<AccountingCompanyMemoEntity>));
				this._generalLedgerMemos = (EntityCollection<GeneralLedgerMemoEntity>)info.GetValue("_generalLedgerMemos", typeof(EntityCollection<GeneralLedgerMemoEntity>));
				this._invoiceMemos = (EntityCollection<InvoiceMemoEntity>)info.GetValue("_invoiceMemos", typeof(EntityCollection<InvoiceMemoEntity>));
				this._invoiceTemporaryMemos = (EntityCollection<InvoiceTemporaryMemoEntity>)info.GetValue("_invoiceTemporaryMemos", typeof(EntityCollection<InvoiceTemporaryMemoEntity>));
				this._vesInvHeaderMemos = (EntityCollection<VesInvHeaderMemoEntity>)info.GetValue("_vesInvHeaderMemos", typeof(EntityCollection<VesInvHeaderMemoEntity>));
				
				
				// Reconnects the deserialized fields to this type's field metadata; it runs only
				// in the non-fast path, matching the values read above.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() 
        {
            // One empty entry per field name; these names must match the entity's fields for
            // per-field lookups to find them.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntReplyRequested", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Initialization
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object to use for this entity, if not specified, a new Fields object is created</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are, so they must already belong to this entity
			// type.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Initializes the internal members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion


		#region Custom Methods

        /// <summary>
        /// Sets an error on the field specified and signals that the field's property has changed
        /// </summary>
        /// <param name="fieldname">Name of the field the error belongs to</param>
        /// <param name="result">The error message</param>
        public void SetRelatedEntityFieldError(String fieldname, String result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>
		/// This method is called when the entity is about to be saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
            // Base work runs first, then audit stamping, then validation, so rules see the stamped
            // audit values.
            base.OnBeforeEntitySave();
			// With the bypass set, audit fields keep whatever values the caller put in them, on
			// both insert and update.
			if (!ByPassAutoAuditing) SetAuditFields();
			// An invalid entity throws here, so key generation below never runs for data that will
			// not be saved.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					// Only the messages are joined, one per line, without field names, so each
					// message must identify its own field.
					foreach (KeyValuePair<string, string> ep in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(ep.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			// A key is generated only for a single-column string key that is still null on an
			// insert; an empty string counts as already set and is kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue == null)
						{
							var p = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard scheme
							// applies; when it does not, the key stays null and the save goes
							// ahead as is.
							if (p.IsEvraToStandardIdentifier(this))
							{
								string nextId = p.GeneratePrimaryKey(this);
								((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue = nextId;
							}
						}
					}
				}
			}
		}

        #endregion

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MemoNoteTypeRelations Relations
		{
			// A new relations object on each access, so callers can change the result without
			// affecting others.
			get	{ return new MemoNoteTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountingCompanyMemo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountingCompanyMemo
		{
			// The relation is looked up by field name, so this string must match a case in
			// GetRelationsForField or the index 0 access fails on an empty collection.
			get { return new PrefetchPathElement2(new EntityCollection<AccountingCompanyMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccountingCompanyMemoEntityFactory))), (IEntityRelation)GetRelationsForField("AccountingCompanyMemo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MemoNoteTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyMemoEntity, 0, null, null, null, null, "AccountingCompanyMemo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerMemo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerMemos
		{
			get { return new PrefetchPathElement2(new EntityCollection<GeneralLedgerMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerMemoEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MemoNoteTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerMemoEntity, 0, null, null, null, null, "GeneralLedgerMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceMemo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceMemos
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceMemoEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MemoNoteTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceMemoEntity, 0, null, null, null, null, "InvoiceMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceTemporaryMemo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceTemporaryMemos
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceTemporaryMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryMemoEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceTemporaryMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MemoNoteTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryMemoEntity, 0, null, null, null, null, "InvoiceTemporaryMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInvHeaderMemo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInvHeaderMemos
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesInvHeaderMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInvHeaderMemoEntityFactory))), (IEntityRelation)GetRelationsForField("VesInvHeaderMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MemoNoteTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInvHeaderMemoEntity, 0, null, null, null, null, "VesInvHeaderMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
        /// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
 
		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MntId property of the Entity MemoNoteType<br/><br/></summary>
		public virtual System.String MntId
		{
			// MntId is the primary key; every GetRelationInfo filter and every relation here joins
			// on it.
			get { return (System.String)GetValue((int)MemoNoteTypeFieldIndex.MntId, true);}
			set	{ SetValue((int)MemoNoteTypeFieldIndex.MntId, value);	}
		}

		/// <summary> The MntMessage property of the Entity MemoNoteType<br/><br/></summary>
		public virtual System.Nullable<System.Int32> MntMessage
		{
			// Nullable, so an unset value reads as null rather than zero.
			get { return (System.Nullable<System.Int32>)GetValue((int)MemoNoteTypeFieldIndex.MntMessage, false);}
			set	{ SetValue((int)MemoNoteTypeFieldIndex.MntMessage, value);	}
		}

		/// <summary> The MntName property of the Entity MemoNoteType<br/><br/></summary>
		public virtual System.String MntName
		{
			get { return (System.String)GetValue((int)MemoNoteTypeFieldIndex.MntName, true);}
			set	{ SetValue((int)MemoNoteTypeFieldIndex.MntName, value);	}
		}

		/// <summary> The MntReplyRequested property of the Entity MemoNoteType<br/><br/></summary>
		public virtual System.Nullable<System.Int32> MntReplyRequested
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MemoNoteTypeFieldIndex.MntReplyRequested, false);}
			set	{ SetValue((int)MemoNoteTypeFieldIndex.MntReplyRequested, value);	}
		}

		/// <summary> The MntUpdatedBy property of the Entity MemoNoteType<br/><br/></summary>
		public virtual System.String MntUpdatedBy
		{
			get { return (System.String)GetValue((int)MemoNoteTypeFieldIndex.MntUpdatedBy, true);}
			set	{ SetValue((int)MemoNoteTypeFieldIndex.MntUpdatedBy, value);	}
		}

		/// <summary> The MntUpdatedOn property of the Entity MemoNoteType<br/><br/></summary>
		public virtual System.DateTime MntUpdatedOn
		{
			// A non-nullable cast; reading it while the field holds no value fails the cast
			// instead of returning a default.
			get { return (System.DateTime)GetValue((int)MemoNoteTypeFieldIndex.MntUpdatedOn, true);}
			set	{ SetValue((int)MemoNoteTypeFieldIndex.MntUpdatedOn, value);	}
		}

		/// <summary> The Rowguid property of the Entity MemoNoteType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MemoNoteTypeFieldIndex.Rowguid, true);}
			set	{ SetValue((int)MemoNoteTypeFieldIndex.Rowguid, value);	}
		}

		/// <summary> Gets the related entities of type 'AccountingCompanyMemoEntity' which have a 1:n relation with this entity. </summary>
		[TypeContainedAttribute(typeof(AccountingCompanyMemoEntity))]
		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountingCompanyMemoEntity> AccountingCompanyMemo
		{
			// The first access creates and keeps the collection, so after any call here the
			// backing field is no longer null and counts as populated for serialization.
			get { return GetOrCreateEntityCollection<AccountingCompanyMemoEntity, AccountingCompanyMemoEntityFactory>("MemoNoteType", true, false, ref _accountingCompanyMemo); }
		}
		/// <summary> Gets the related entities of type 'GeneralLedgerMemoEntity' which have a 1:n relation with this entity. </summary>
		[TypeContainedAttribute(typeof(GeneralLedgerMemoEntity))]
		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerMemoEntity> GeneralLedgerMemos
		{
			get { return GetOrCreateEntityCollection<GeneralLedgerMemoEntity, GeneralLedgerMemoEntityFactory>("MemoNoteType", true, false, ref _generalLedgerMemos); }
		}
		/// <summary> Gets the related entities of type 'InvoiceMemoEntity' which have a 1:n relation with this entity. </summary>
		[TypeContainedAttribute(typeof(InvoiceMemoEntity))]
		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMemoEntity> InvoiceMemos
		{
			get { return GetOrCreateEntityCollection<InvoiceMemoEntity, InvoiceMemoEntityFactory>("MemoNoteType", true, false, ref _invoiceMemos); }
		}
		/// <summary> Gets the related entities of type 'InvoiceTemporaryMemoEntity' which have a 1:n relation with this entity. </summary>
		[TypeContainedAttribute(typeof(InvoiceTemporaryMemoEntity))]
		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryMemoEntity> InvoiceTemporaryMemos
		{
			get { return GetOrCreateEntityCollection<InvoiceTemporaryMemoEntity, InvoiceTemporaryMemoEntityFactory>("MemoNoteType", true, false, ref _invoiceTemporaryMemos); }
		}
		/// <summary> Gets the related entities of type 'VesInvHeaderMemoEntity' which have a 1:n relation with this entity. </summary>
		[TypeContainedAttribute(typeof(VesInvHeaderMemoEntity))]
		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInvHeaderMemoEntity> VesInvHeaderMemos
		{
			get { return GetOrCreateEntityCollection<VesInvHeaderMemoEntity, VesInvHeaderMemoEntityFactory>("MemoNoteType", true, false, ref _vesInvHeaderMemos); }
		}

		/// <summary>This property is an override from CommonEntityBase, it will return the inheritance type this entity is subjected to.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>This property is an override from CommonEntityBase, it will indicate if this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType{ get { return false;}}
		/// <summary>Gets the value of the LLBLGenProEntityTypeValue field. This is used for authorization, and is for framework internal use only.
		/// May not have a proper value if the entity isn't read from the database.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MemoNoteTypeEntity; } }

		#endregion
		
        protected override void OnInitialized()
        {
            base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InternalInitialize
			// __LLBLGENPRO_USER_CODE_REGION_END 
       }

		#region MemberNames
		/// <summary>Names of the members which hold related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountingCompanyMemo</summary>
			public static readonly string AccountingCompanyMemo = "AccountingCompanyMemo";
			/// <summary>Member name GeneralLedgerMemos</summary>
			public static readonly string GeneralLedgerMemos = "GeneralLedgerMemos";
			/// <summary>Member name InvoiceMemos</summary>
			public static readonly string InvoiceMemos = "InvoiceMemos";
			/// <summary>Member name InvoiceTemporaryMemos</summary>
			public static readonly string InvoiceTemporaryMemos = "InvoiceTemporaryMemos";
			/// <summary>Member name VesInvHeaderMemos</summary>
			public static readonly string VesInvHeaderMemos = "VesInvHeaderMemos";
		}
		#endregion
	}
}
