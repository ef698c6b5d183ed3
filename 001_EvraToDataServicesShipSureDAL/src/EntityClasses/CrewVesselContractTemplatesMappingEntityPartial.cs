using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    // __LLBLGENPRO_USER_CODE_REGION_END
    /// <summary>
    /// Entity class which represents the entity 'CrewVesselContractTemplatesMapping'.<br/><br/>
    /// </summary>
    public partial class CrewVesselContractTemplatesMappingEntity : CommonEntityBase
    {
        // __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        // __LLBLGENPRO_USER_CODE_REGION_END
        private bool _isValid;
        /// <summary>
        /// Maps a field name to a rule returning an error message; a null or empty message means
        /// the rule passed.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        // __LLBLGENPRO_USER_CODE_REGION_START DeSerializationConstructor
        /// <summary>
        /// Private constructor, for binary deserialization
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected CrewVesselContractTemplatesMappingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
			// Readonly field initializers do not run on this deserialization path as a normal
			// constructor would, so the dictionary is recreated explicitly here.
			_validationRules = new Dictionary<string, Func<string>>();
            // Navigators are only read back when they were written, which GetObjectData does only
            // outside Fast mode.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContractTemplate = (CrewContractTemplateEntity)info.GetValue("_crewContractTemplate", typeof(CrewContractTemplateEntity));
				if(_crewContractTemplate!=null)
				{
					// Rehooks save notifications, since event subscriptions are not carried
					// through serialization.
					_crewContractTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Must run after the navigators are restored so the framework can rebuild field
				// info and relation syncing.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
        }
        // __LLBLGENPRO_USER_CODE_REGION_END

        #region IEntityWithXPathNavigator Members

        /// <summary>Gets the custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <inheritdoc/>
        [Browsable(false), XmlIgnore()]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

        /// <summary>Gets the custom properties for the specified field. </summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <inheritdoc/>
        [Browsable(false), XmlIgnore()]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }
        #endregion
        
        #region Custom Entity code

		#region Custom Fields

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewVesselContractTemplatesMappingFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewVesselContractTemplatesMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the id of the related contract template.</summary>
		public virtual System.String TmpId
		{
			get { return (System.String)GetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TmpId, true); }
			set { SetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TmpId, value); }
		}

		/// <summary>Gets / sets whether this mapping is cancelled.</summary>
		public virtual System.Boolean TvmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmCancelled, true); }
			set { SetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmCancelled, value); }
		}

		/// <summary>Gets / sets the id of the user who created this record.</summary>
		public virtual System.String TvmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmCreatedBy, true); }
			set { SetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmCreatedBy, value); }
		}

		/// <summary>Gets / sets the date this record was created.</summary>
		public virtual System.DateTime TvmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmCreatedOn, true); }
			set { SetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmCreatedOn, value); }
		}

		/// <summary>Gets / sets whether this is the default record.</summary>
		public virtual System.Boolean TvmDefault
		{
			get { return (System.Boolean)GetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmDefault, true); }
			set { SetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmDefault, value); }
		}

		/// <summary>Gets / sets the primary key value.</summary>
		public virtual System.String TvmId
		{
			get { return (System.String)GetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmId, true); }
			set { SetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmId, value); }
		}

		/// <summary>Gets / sets the id of the user who last modified this record.</summary>
		public virtual System.String TvmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmUpdatedBy, true); }
			set { SetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmUpdatedBy, value); }
		}

		/// <summary>Gets / sets the date this record was last modified.</summary>
		public virtual System.DateTime TvmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmUpdatedOn, true); }
			set { SetValue((int)CrewVesselContractTemplatesMappingFieldIndex.TvmUpdatedOn, value); }
		}

		/// <summary>Gets / sets the id of the related vessel.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewVesselContractTemplatesMappingFieldIndex.VesId, true); }
			set { SetValue((int)CrewVesselContractTemplatesMappingFieldIndex.VesId, value); }
		}
		#endregion
		
		#region Custom Properties

		/// <summary> Gets / sets related entity of type 'CrewContractTemplateEntity' which has to be set using a fetch action earlier. If not set, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewContractTemplateEntity CrewContractTemplate
		{
			get
			{
				return _crewContractTemplate;
			}
			set
			{
				// During deserialization the graph is only partly rebuilt, so sync is set up
				// directly without the navigator's collection bookkeeping.
				if(this.IsDeserializing)
				{
					this.SetupSyncCrewContractTemplate(value);
				}
				else
				{
					// Outside deserialization this also updates the template's mapping collection
					// and the TmpId foreign key.
					this.SetSingleRelatedEntityNavigator(value, "CrewVesselContractTemplatesMappings", "CrewContractTemplate", _crewContractTemplate, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncVessel(value);
				}
				else
				{
					// Also updates the vessel's mapping collection and the VesId foreign key.
					this.SetSingleRelatedEntityNavigator(value, "CrewVesselContractTemplatesMappings", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType field.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get
			{
				return InheritanceHierarchyType.None;
			}
		}

		/// <summary> Returns true if this entity (or the subtype this entity encapsulates) is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get
			{
				return false;
			}
		}

		/// <summary>Returns the EntityType value of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselContractTemplatesMappingEntity;
			}
		}

		#endregion

        #region Custom Methods
        /// <summary>Method which is called when entity is initialization is completed. Can be used for additional actions.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary> Event to be called when IsValid Event is called</summary>
        public event EventHandler ValidationChanged;

        /// <summary> Gets or sets the IsValidEntity.</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {

                // The event fires only on an actual change, so repeated validation with the same
                // outcome raises nothing.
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

        /// <summary> Validate Entity Rules</summary>
        public bool ValidateThis()
        {
            // Rules can only add errors; errors set earlier and not cleared elsewhere still count
            // in the final check.
            foreach (var rule in _validationRules)
            {
                // Each rule is evaluated on every call, so rules must be free of side effects.
                var message = rule.Value();
                if (string.IsNullOrEmpty(message) == false)
                {
                    SetEntityFieldError(rule.Key, message, false);
                    OnPropertyChanged(rule.Key);
                }

            }
            // Valid only when no per-field errors remain, including errors set through
            // SetRelatedEntityFieldError.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary> Set Audit Fields Data</summary>
        private void SetAuditFields()
        {
            // The context user is resolved once per save; any field matched by the name-suffix
            // rules below is stamped.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only for new rows, so existing creation data is kept
                // on update.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value as it is instead of writing
                        // null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time from DateTime.Now, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                // Updated fields are stamped on every save, including the first insert, so they
                // equal the Created values on a new row.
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
        /// <summary>Gets or sets whether by pass auto auditing</summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary> Before Event for Save Entity</summary>
        protected override void OnBeforeEntitySave()
        {
            // Auditing runs before validation so stamped audit fields are checked with their final
            // values.
            base.OnBeforeEntitySave();
            // Set audit field
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // Validate Rules
            if (!ValidateThis())
            {
                var builder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(error.Value);
                    }
                }
                // Throwing here aborts the save; the message lists each field error on its own
                // line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
            }
            // Get id value
            if (IsNew)
            {
                // A key is generated only for a single string primary key that is still null;
                // composite, non-string or preset keys are left alone.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard key
                            // scheme; if not, the key remains null.
                            if (idGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = idGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>Sets RelatedEntity Error</summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets external code attach an error that ValidateThis will then count, since it reads
            // the same per-field error store.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
    
		#endregion
	}
}
