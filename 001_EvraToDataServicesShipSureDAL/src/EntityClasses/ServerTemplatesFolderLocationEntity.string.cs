using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class ServerTemplatesFolderLocationEntity
	{

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// Entity custom properties hashtable
			fieldHashtable = new Dictionary<string, string>();
			// One empty table per field; the names must match the field names, or a lookup by name
			// will fail.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StlFolderLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StlGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StlIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StlIsPrimaryLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StlUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ServerTemplatesFolderLocationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object wins; otherwise a new set is built.
			Fields = fields ?? CreateFields();
			// A null validator is allowed and is simply stored.
			Validator = validator;
			// Runs after Fields is set, because dependency injection and the member hooks may read
			// the fields.
			InitClassMembers();

			OnInitialized();



		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		#region Class Property Declarations




		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.ServerTemplatesFolderLocationRelations Relations
		{
			// A new relations object is returned on every read.
			get	{ return new RelationClasses.ServerTemplatesFolderLocationRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// This static table is never filled, so it stays empty unless other code adds to it.
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ServerTemplatesFolderLocationEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. PLEASE NOTE: Adding properties to the returned hashtable will NOT persist these properties for the next entity instantiations! Use this property only to read information.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			// Static and shared by all instances, so any change made through it is seen by every
			// instance of this type.
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.  PLEASE NOTE: Adding properties to the returned hashtable will NOT persist these properties for the next entity instantiations! Use this property only to read information.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ServerTemplatesFolderLocationEntity.FieldsCustomProperties;}
		}





	
		/// <summary>Represents the field which contains the system generated unique identifier. As a uniqueidentifier, it assumes that the database will generate this value. When a custom generator is used to generate these values (Guid type fields only), this field will be marked as the primary key of the entity. Does not refetch the field</summary>
		public virtual System.Guid Rowguid
		{
			// The value is boxed, so the cast will fail if the field holds null.
			get { return (System.Guid)GetValue((int)ServerTemplatesFolderLocationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ServerTemplatesFolderLocationFieldIndex.Rowguid, value); }		}

		/// <summary>Represents the field StlCreatedBy.</summary>
		public virtual System.String StlCreatedBy
		{
			get { return (System.String)GetValue((int)ServerTemplatesFolderLocationFieldIndex.StlCreatedBy, true); }
			set	{ SetValue((int)ServerTemplatesFolderLocationFieldIndex.StlCreatedBy, value); }		}

		/// <summary>Represents the field StlCreatedOn.</summary>
		public virtual System.DateTime StlCreatedOn
		{
			// The value is cast to a non-nullable DateTime, so a null field value makes this cast
			// throw.
			get { return (System.DateTime)GetValue((int)ServerTemplatesFolderLocationFieldIndex.StlCreatedOn, true); }
			set	{ SetValue((int)ServerTemplatesFolderLocationFieldIndex.StlCreatedOn, value); }		}

		/// <summary>Represents the field StlFolderLocation.</summary>
		public virtual System.String StlFolderLocation
		{
			get { return (System.String)GetValue((int)ServerTemplatesFolderLocationFieldIndex.StlFolderLocation, true); }
			set	{ SetValue((int)ServerTemplatesFolderLocationFieldIndex.StlFolderLocation, value); }		}

		/// <summary>Represents the field StlGroup.</summary>
		public virtual System.String StlGroup
		{
			get { return (System.String)GetValue((int)ServerTemplatesFolderLocationFieldIndex.StlGroup, true); }
			set	{ SetValue((int)ServerTemplatesFolderLocationFieldIndex.StlGroup, value); }		}

		/// <summary>Represents the field StlId.</summary>
		public virtual System.String StlId
		{
			get { return (System.String)GetValue((int)ServerTemplatesFolderLocationFieldIndex.StlId, true); }
			set	{ SetValue((int)ServerTemplatesFolderLocationFieldIndex.StlId, value); }		}

		/// <summary>Represents the field StlIsActive.</summary>
		public virtual System.Boolean StlIsActive
		{
			// The value is cast to a non-nullable Boolean, so a null field value makes this cast
			// throw.
			get { return (System.Boolean)GetValue((int)ServerTemplatesFolderLocationFieldIndex.StlIsActive, true); }
			set	{ SetValue((int)ServerTemplatesFolderLocationFieldIndex.StlIsActive, value); }		}

		/// <summary>Represents the field StlIsPrimaryLocation.</summary>
		public virtual System.Boolean StlIsPrimaryLocation
		{
			get { return (System.Boolean)GetValue((int)ServerTemplatesFolderLocationFieldIndex.StlIsPrimaryLocation, true); }
			set	{ SetValue((int)ServerTemplatesFolderLocationFieldIndex.StlIsPrimaryLocation, value); }		}

		/// <summary>Represents the field StlUpdatedBy.</summary>
		public virtual System.String StlUpdatedBy
		{
			get { return (System.String)GetValue((int)ServerTemplatesFolderLocationFieldIndex.StlUpdatedBy, true); }
			set	{ SetValue((int)ServerTemplatesFolderLocationFieldIndex.StlUpdatedBy, value); }		}

		/// <summary>Represents the field StlUpdatedOn.</summary>
		public virtual System.DateTime StlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ServerTemplatesFolderLocationFieldIndex.StlUpdatedOn, true); }
			set	{ SetValue((int)ServerTemplatesFolderLocationFieldIndex.StlUpdatedOn, value); }		}


		/// <summary>Gets the inheritance hierarchy type of this entity, which indicates if this entity is in a hierarchy and if so what type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			// The type identifier LLBLGen uses for this entity; it must stay the same as in the
			// rest of the generated code.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ServerTemplatesFolderLocationEntity; }
		}

		#endregion

		#region Custom Entity code

		/// <summary>
		/// Called when the entity has been initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occours when entity valdiation changed
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Gets or enforces setting of IsValid status
		/// </summary>
		/// <value>Value to set</value>
		public bool IsValidEntity 
		{ 
			get
			{
				return _isValid;
			}
			set 
			{
				// The event fires only when the value actually changes, so setting the same value
				// twice raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					// The handler is read twice, so a handler removed between the check and the
					// call on another thread can cause a null call.
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

        /// <summary>
        /// Reevaluates all of the Entity rules.
        /// </summary>
        /// <returns>
        /// True - If the Entity is valid.
        /// False - If the Entity is invalid.
        /// </returns>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                // A null or empty result means the rule passed; any other text is used as the
                // error message.
                var ruleResult = validationRule.Value.Invoke();
                if (!string.IsNullOrEmpty(ruleResult))
                {
                    // The error is stored without raising the change event, and the single
                    // OnPropertyChanged call after it then notifies listeners once per failing
                    // rule.
                    this.SetEntityFieldError(validationRule.Key, ruleResult, false);//bypass property changed event
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity depends on all errors recorded on the entity, including ones set earlier
            // through SetRelatedEntityFieldError, not only those from this pass. A rule that
            // passes does not clear an old error.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// This method will set the audit fields on a new record  and on all
        /// updated records.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved from the service locator on every call, so a registration must exist or
            // this line throws.
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created fields are written only on the first save of a new entity; later saves
                // leave them as they are.
                if (this.IsNew)
                {
                    // Matches on the field name ending, so any field whose name ends in CreatedBy
                    // is stamped, here StlCreatedBy.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field unchanged.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // The updated fields are stamped on every save, so a new record gets both its
                // created and its updated values.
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

        /// <summary>
        /// When set, the audit fields are not filled in before saving
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Sets the audit fields, validates the entity and generates the primary key prior to saving
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the audit fields keep whatever the caller put in them.
            if (!ByPassAutoAuditing)
            {
               // Audit fields are stamped before validation, so rules that check them see the
               // stamped values.
               SetAuditFields();
            }

            // Reevaluates all of the Entity rules
            if (!ValidateThis())
            {
                StringBuilder errMsgs = new StringBuilder();
                // Every recorded error is listed, each on its own line.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
                    {
                        errMsgs.Append(Environment.NewLine);
                        errMsgs.Append(kvp.Value);
                    }
                }

                string toThrow = "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errMsgs.ToString();
                // Throwing stops the save and reports the collected messages; the key below is
                // never generated for invalid data.
                throw new ORMEntityValidationException(toThrow, this);
            }

            // A key is generated only for new entities that have a single string key with no value
            // yet; a key the caller has already set is kept.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {

                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier; if it does not, the key stays null.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                this.PrimaryKeyFields[0].CurrentValue = generator.GeneratePrimaryKey(this);
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Lets outside code record an error for a field; ValidateThis counts it until it is
		/// cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is stored without raising the event, and OnPropertyChanged on the next
			// line then raises it once.
			this.SetEntityFieldError(fieldname, result, false);//bypass property changed event
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
