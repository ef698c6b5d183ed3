using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Schema;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesPaymentCardManagement'.<br/><br/></summary>
	public partial class VesPaymentCardManagementEntity : CommonEntityBase
	
	{
		#region Class Constants
		#endregion


		#region Class Property Declarations

		/// <summary>Returns a new VesPaymentCardManagementRelations object which holds the relations of this entity</summary>
		public static VesPaymentCardManagementRelations Relations { get { return new VesPaymentCardManagementRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns a prefetch path element which can be used for eager fetching the related entities referenced by this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))),(IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPaymentCardManagementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType)2); } }
		/// <summary>Returns a prefetch path element which can be used for eager fetching the related entities referenced by this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAllotmentsBank { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAllotmentsBankEntityFactory))),(IEntityRelation)GetRelationsForField("CrewAllotmentsBank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPaymentCardManagementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotmentsBankEntity, 0, null, null, null, null, "CrewAllotmentsBank", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType)2); } }
		/// <summary>Returns a prefetch path element which can be used for eager fetching the related entities referenced by this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementDetail { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory))),(IEntityRelation)GetRelationsForField("VesselManagementDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPaymentCardManagementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetail", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType)2); } }
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary>Returns the custom properties hashtable per field, for the fields which have custom properties</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesPaymentCardManagementEntity.CustomProperties;}}
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return VesPaymentCardManagementEntity._fieldsCustomProperties;} }

		/// <summary>Returns the custom properties hashtable per field, for the fields which have custom properties</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesPaymentCardManagementEntity.FieldsCustomProperties;} }
		#endregion

		#region Fields

		/// <summary>Gets or sets the related entity of type 'CompanyEntity', related to this entity using relation 'FK_VesPaymentCardManagement_Company', field 'VcmOwnerGroup'</summary>
		/// <remarks>Important: When this property is set, this entity will be updated with the PK values of related entity. When this entity is saved, the entity set with this property will
		/// automatically be saved as well. If you don't want this behavior, see SetRelatedEntity() which is functionally the same but has different behavior on this matter.</remarks>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			// During deserialisation the navigator is wired up directly, skipping the framework
			// call that would also signal the related side.
			set { if(this.IsDeserializing) { SetupSyncCompany(value);} else {SetSingleRelatedEntityNavigator(value, "VesPaymentCardManagements", "Company", _company, true); } }
		}

		/// <summary>Gets or sets the related entity of type 'CrewAllotmentsBankEntity', related to this entity using relation 'FK_VesPaymentCardManagement_CrewAllotmentsBank', field 'BnkId'</summary>
		/// <remarks>Important: When this property is set, this entity will be updated with the PK values of related entity. When this entity is saved, the entity set with this property will
		/// automatically be saved as well. If you don't want this behavior, see SetRelatedEntity() which is functionally the same but has different behavior on this matter.</remarks>
		[Browsable(false)]
		public virtual CrewAllotmentsBankEntity CrewAllotmentsBank
		{
			get { return _crewAllotmentsBank; }
			// Outside deserialisation, setting this also copies the bank key into BnkId and
			// includes the bank in recursive saves.
			set { if(this.IsDeserializing) { SetupSyncCrewAllotmentsBank(value);} else {SetSingleRelatedEntityNavigator(value, "VesPaymentCardManagements", "CrewAllotmentsBank", _crewAllotmentsBank, true); } }
		}

		/// <summary>Gets or sets the related entity of type 'VesselManagementDetailEntity', related to this entity using relation 'FK_VesPaymentCardManagement_VesselManagementDetail', field 'WelnerenId'</summary>
		/// <remarks>Important: When this property is set, this entity will be updated with the PK values of related entity. When this entity is saved, the entity set with this property will
		/// automatically be saved as well. If you don't want this behavior, see SetRelatedEntity() which is functionally the same but has different behavior on this matter.</remarks>
		[Browsable(false)]
		public virtual VesselManagementDetailEntity VesselManagementDetail
		{
			get { return _vesselManagementDetail; }
			// Assigning null outside deserialisation unlinks the vessel detail through the
			// framework.
			set { if(this.IsDeserializing) { SetupSyncVesselManagementDetail(value);} else {SetSingleRelatedEntityNavigator(value, "VesPaymentCardManagements", "VesselManagementDetail", _vesselManagementDetail, true); } }
		}

		/// <summary> The BnkId property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."BNK_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BnkId
		{
			get { return (System.String)GetValue((int)VesPaymentCardManagementFieldIndex.BnkId, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.BnkId, value); }
		}

		/// <summary> The IsCancelled property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."IS_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> IsCancelled
		{
			// The second argument is false here, unlike on the string fields, so a null from the
			// nullable column comes back as null and not as a type default.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesPaymentCardManagementFieldIndex.IsCancelled, false); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.IsCancelled, value); }
		}

		/// <summary> The Rowguid property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Reading this before any value is set may fail, because casting a null to Guid
			// throws.
			get { return (System.Guid)GetValue((int)VesPaymentCardManagementFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.Rowguid, value); }
		}

		/// <summary> The VcmAccountCode property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."VCM_ACCOUNT_CODE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VcmAccountCode
		{
			get { return (System.String)GetValue((int)VesPaymentCardManagementFieldIndex.VcmAccountCode, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.VcmAccountCode, value); }
		}

		/// <summary> The VcmCreatedBy property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."VCM_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VcmCreatedBy
		{
			get { return (System.String)GetValue((int)VesPaymentCardManagementFieldIndex.VcmCreatedBy, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.VcmCreatedBy, value); }
		}

		/// <summary> The VcmCreatedOn property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."VCM_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VcmCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesPaymentCardManagementFieldIndex.VcmCreatedOn, false); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.VcmCreatedOn, value); }
		}

		/// <summary> The VcmDistributionAccount property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."VCM_DISTRIBUTION_ACCOUNT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VcmDistributionAccount
		{
			get { return (System.String)GetValue((int)VesPaymentCardManagementFieldIndex.VcmDistributionAccount, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.VcmDistributionAccount, value); }
		}

		/// <summary> The VcmEurCompanyId property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."VCM_EUR_COMPANY_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VcmEurCompanyId
		{
			get { return (System.String)GetValue((int)VesPaymentCardManagementFieldIndex.VcmEurCompanyId, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.VcmEurCompanyId, value); }
		}

		/// <summary> The VcmId property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."VCM_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VcmId
		{
			// Primary key; left null on a new entity, OnBeforeEntitySave can fill it through the
			// key generator.
			get { return (System.String)GetValue((int)VesPaymentCardManagementFieldIndex.VcmId, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.VcmId, value); }
		}

		/// <summary> The VcmOwnerGroup property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."VCM_OWNER_GROUP".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VcmOwnerGroup
		{
			// Foreign key to the company and not nullable, so a record cannot be saved without an
			// owner group.
			get { return (System.String)GetValue((int)VesPaymentCardManagementFieldIndex.VcmOwnerGroup, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.VcmOwnerGroup, value); }
		}

		/// <summary> The VcmSegment property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."VCM_SEGMENT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VcmSegment
		{
			get { return (System.String)GetValue((int)VesPaymentCardManagementFieldIndex.VcmSegment, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.VcmSegment, value); }
		}

		/// <summary> The VcmUpdatedBy property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."VCM_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VcmUpdatedBy
		{
			get { return (System.String)GetValue((int)VesPaymentCardManagementFieldIndex.VcmUpdatedBy, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.VcmUpdatedBy, value); }
		}

		/// <summary> The VcmUpdatedOn property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."VCM_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VcmUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesPaymentCardManagementFieldIndex.VcmUpdatedOn, false); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.VcmUpdatedOn, value); }
		}

		/// <summary> The VcmUsdCompanyId property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."VCM_USD_COMPANY_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VcmUsdCompanyId
		{
			get { return (System.String)GetValue((int)VesPaymentCardManagementFieldIndex.VcmUsdCompanyId, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.VcmUsdCompanyId, value); }
		}

		/// <summary> The WelnerenId property of the Entity VesPaymentCardManagement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_PAYMENT_CARD_MANAGEMENT"."WELNEREN_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WelnerenId
		{
			get { return (System.String)GetValue((int)VesPaymentCardManagementFieldIndex.WelnerenId, true); }
			set	{ SetValue((int)VesPaymentCardManagementFieldIndex.WelnerenId, value); }
		}
		#endregion
		
		#region Custom Entity code
		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {get {return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType {get {return false;}}
		
		/// <summary>Returns the value of the hierarchy type value of this particular instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPaymentCardManagementEntity; } }
		#endregion




		#region Base class overrides



		/// <summary>Will be called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion


		#region Included Code
        #region Validation
        #region Events
        
        #endregion

        #region Variables
        /// <summary>
        /// Tracks if the entity is in a valid state or not to be submitted
        /// </summary>
        private bool _isValid;
        #endregion
        #region Properties
        #region Entity Properties

        #endregion
        /// <summary>
        /// Entity validatio changed event
        /// </summary>
        public event EventHandler ValidationChanged;
        /// <summary>
        /// Property which indicates if the entity is in a valid state or not
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set
            {
                // The event is raised only when the value really changes, so repeated validations
                // that give the same result stay silent.
                if (!_isValid.Equals(value))
                {
                    this._isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Method to enable users to validate once the validation flags are set. This is to ensure any binding can happen later.
        /// </summary>        
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Errors are only added here, never cleared, so an error from an earlier run keeps the
            // entity invalid until something removes it.
            foreach (KeyValuePair<string, Func<string>> pair in this._validationRules)
            {
                string result = pair.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The false flag is passed straight to SetEntityFieldError for each failing
                    // rule.
                    SetEntityFieldError(pair.Key, result, false);
                    // Raising a change on the field lets bound controls pick up the new error.
                    OnPropertyChanged(pair.Key);
                }
            }
            // Valid means no field errors at all, including ones set through
            // SetRelatedEntityFieldError, not just those from the rules.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        #endregion
        #endregion
        #region Auditing 
        #region Methods
         /// <summary>
        /// Method to set the entity auditing field with respect to user
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved from the global locator on each save, so a locator must be configured or
            // the save fails here.
            Microsoft.Practices.ServiceLocation.IServiceLocator serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;

            EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUser = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Works from name suffixes, so any field whose name ends in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped; here these are the four Vcm audit fields.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                if (this.IsNew)
                 {
                    // Creator fields are set only on insert; a null user id leaves the existing
                    // value alone.
                    if (fieldName.EndsWith("CreatedBy") && contextUser.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = System.DateTime.Now;
                 }
                // Updated fields are stamped on insert as well, so a new row starts with created
                // and updated values.
                if (fieldName.EndsWith("UpdatedBy") && contextUser.GetCurrentUser().UserId != null)
                    Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
                // Uses local time, not UTC, and ignores any value set by the caller.
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// Property to by auditing columns for the entity
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion
        #endregion
        #region LLBLGenCode
        /// <summary>
        /// Routine which is invoked before the Entity is saved
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Auditing comes before validation so the rules see the stamped values.
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }
            // A failed validation throws, which stops the save and skips key generation.
            if (!this.ValidateThis())
            {
                System.Text.StringBuilder errorLog = new System.Text.StringBuilder();
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> fieldError in base.DataErrorInfoErrorsPerField)
                    {
                        errorLog.Append(System.Environment.NewLine);
                        errorLog.Append(fieldError.Value);
                    }
                }
                // The message lists every field error, one per line, after the opening sentence.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - "
                    + System.Environment.NewLine + errorLog.ToString(), this);
            }
            // Only entities with a single string key take part; VcmId qualifies, and the nested
            // checks below repeat this test.
            if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (string))
            {
                // Auto Create Primary Key
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        // A key set by the caller is kept as is, because generation only runs when
                        // the key is null.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            Microsoft.Practices.ServiceLocation.IServiceLocator serviceLocator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkGenerator =
                                serviceLocator.GetInstance
                                    <EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier; if not, the key stays null.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKey = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the entity with a validation error.  This is of use when a programmatic validation error needs to be presented to the user in a bound control
        /// </summary>
        /// <param name="fieldname">name of the property to show the error for</param>
        /// <param name="result">Message to be set</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The false flag matches ValidateThis, and ValidateThis counts this error, so the next
            // save is refused until it is removed.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
        #endregion
		#region Custom Code
        /// <summary>
        /// Member name holder - helps in faster performance in bound environments for this entity
        /// Auto generated Member Names of the Entity Following
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// Member name Company
            /// </summary>
            public static readonly string Company = "Company";
            /// <summary>
            /// Member name CrewAllotmentsBank
            /// </summary>
            public static readonly string CrewAllotmentsBank = "CrewAllotmentsBank";
            /// <summary>
            /// Member name VesselManagementDetail
            /// </summary>
            public static readonly string VesselManagementDetail = "VesselManagementDetail";
        }
		#endregion
	}
}
