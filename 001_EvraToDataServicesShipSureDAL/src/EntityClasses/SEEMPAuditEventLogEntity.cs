using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SEEMPAuditEventLog'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class SEEMPAuditEventLogEntity : CommonEntityBase
	{
		/// <summary>
		/// Navigation members for the three many-to-one relations; each is kept in sync with its FK
		/// field (SalNewStatusId, SphId, SatId) through the SetupSync and DesetupSync helpers
		/// below.
		/// </summary>
		private SEEMPAttributeLookupEntity _sEEMPAttributeLookup;
		private SEEMPHeaderEntity _sEEMPHeader;
		private SeempAuditEventTypeEntity _seempauditEventType;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Backing value for IsValidEntity; it stays false until ValidateThis runs and finds no
		/// field errors.
		/// </summary>
		private bool _isValid;

		/// <summary> Sets the Status change for an Entity </summary>
		/// <param name="sphId"></param>
		/// <param name="vesselId"></param>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		/// <param name="message"></param>
		/// <param name="eventId"></param>
		/// <param name="userRole"></param>
		/// <param name="newStatusId"></param>
		public void SetStatusChangeProperty(string sphId, string vesselId, string oldValue, string newValue, string message, string eventId, string userRole, string newStatusId)
		{
			// Every field is assigned directly, so a null argument other than message or
			// newStatusId is stored as null and left for validation or the database to reject.
			this.SphId = sphId;
			this.VesId = vesselId;
			this.SaeOldValue = oldValue;
			this.SaeNewValue = newValue;
			// Keeps at most the first 100 characters of the message, so a 250-character text is
			// stored as its first 100. A null message throws here before any later field is set,
			// leaving the entity partly filled.
			this.SaeEvent = message.Length > 100 ? message.Substring(0, 100) : message;
			this.SatId = eventId;
			// Stamped from the UTC clock, while SetAuditFields later fills SaeCreatedOn and
			// SaeUpdatedOn from local time, so the two kinds of timestamp can differ by the
			// server's offset.
			this.SaeUpdatedUtc = System.DateTime.UtcNow;
			this.RoleIdentifier = userRole;
			// A null or empty status id leaves any earlier SalNewStatusId untouched rather than
			// clearing it, so the lookup relation is not desynced by a blank value.
			if (!string.IsNullOrEmpty(newStatusId))
			{
				this.SalNewStatusId = newStatusId;
			}
		}

		static SEEMPAuditEventLogEntity()
		{
			// Fills the shared custom-property tables once per type, before any instance can read
			// CustomProperties or FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// All validation rules for entity.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static RelationClasses.SEEMPAuditEventLogRelations Relations { get { return new RelationClasses.SEEMPAuditEventLogRelations(); } }



		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties { get {return _customProperties;} }
		

		#region Class Property Declarations

		/// <summary> The PrefetchPathSEEMPAttributeLookup property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		/// <remarks>Mappings:<br/><b>RelatedData:</b>
		/// - Related Entity name: SEEMPAttributeLookupEntity<br/>
		/// - Field Name  : SalNewStatusId<br/>
		/// - Referenced Entity property name in Entity: SEEMPAttributeLookup<br/>
		/// - Referenced Entity field name in Entity: SalNewStatusId<br/>
		/// - Referenced Entity field name in Referenced Entity: SalId<br/>
		/// </remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSEEMPAttributeLookup
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for this name; renaming the case there without renaming it here would make this
				// throw.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPAttributeLookupEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("SEEMPAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, 0, null, null, null, null, "SEEMPAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The PrefetchPathSEEMPHeader property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		/// <remarks>Mappings:<br/><b>RelatedData:</b>
		/// - Related Entity name: SEEMPHeaderEntity<br/>
		/// - Field Name  : SphId<br/>
		/// - Referenced Entity property name in Entity: SEEMPHeader<br/>
		/// - Referenced Entity field name in Entity: SphId<br/>
		/// - Referenced Entity field name in Referenced Entity: SphId<br/>
		/// </remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSEEMPHeader
		{
			get
			{
				// Depends on the "SEEMPHeader" case in GetRelationsForField returning one
				// relation; the name must match exactly.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPHeaderEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("SEEMPHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, 0, null, null, null, null, "SEEMPHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The PrefetchPathSeempauditEventType property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		/// <remarks>Mappings:<br/><b>RelatedData:</b>
		/// - Related Entity name: SeempAuditEventTypeEntity<br/>
		/// - Field Name  : SatId<br/>
		/// - Referenced Entity property name in Entity: SeempauditEventType<br/>
		/// - Referenced Entity field name in Entity: SatId<br/>
		/// - Referenced Entity field name in Referenced Entity: SatId<br/>
		/// </remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSeempauditEventType
		{
			get
			{
				// Depends on the "SeempauditEventType" case in GetRelationsForField, which uses
				// this lower-case spelling, not the type name SeempAuditEventType.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeempAuditEventTypeEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("SeempauditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeempAuditEventTypeEntity, 0, null, null, null, null, "SeempauditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

        /// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable which contains custom properties for the field.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a Hashtable which contains custom properties for the field.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The RoleIdentifier property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual string RoleIdentifier
		{
			get { return (string)GetValue((int)SEEMPAuditEventLogFieldIndex.RoleIdentifier, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SEEMPAuditEventLogFieldIndex.Rowguid, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.Rowguid, value); }
		}

		/// <summary> The SaeCreatedBy property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual string SaeCreatedBy
		{
			get { return (string)GetValue((int)SEEMPAuditEventLogFieldIndex.SaeCreatedBy, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SaeCreatedBy, value); }
		}

		/// <summary> The SaeCreatedOn property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual System.DateTime SaeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPAuditEventLogFieldIndex.SaeCreatedOn, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SaeCreatedOn, value); }
		}

		/// <summary> The SaeEvent property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual string SaeEvent
		{
			get { return (string)GetValue((int)SEEMPAuditEventLogFieldIndex.SaeEvent, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SaeEvent, value); }
		}

		/// <summary> The SaeId property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual string SaeId
		{
			get { return (string)GetValue((int)SEEMPAuditEventLogFieldIndex.SaeId, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SaeId, value); }
		}

		/// <summary> The SaeNewValue property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual string SaeNewValue
		{
			get { return (string)GetValue((int)SEEMPAuditEventLogFieldIndex.SaeNewValue, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SaeNewValue, value); }
		}

		/// <summary> The SaeOldValue property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual string SaeOldValue
		{
			get { return (string)GetValue((int)SEEMPAuditEventLogFieldIndex.SaeOldValue, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SaeOldValue, value); }
		}

		/// <summary> The SaeUpdatedBy property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual string SaeUpdatedBy
		{
			get { return (string)GetValue((int)SEEMPAuditEventLogFieldIndex.SaeUpdatedBy, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SaeUpdatedBy, value); }
		}

		/// <summary> The SaeUpdatedOn property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual System.DateTime SaeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPAuditEventLogFieldIndex.SaeUpdatedOn, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SaeUpdatedOn, value); }
		}

		/// <summary> The SaeUpdatedUtc property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual System.DateTime SaeUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)SEEMPAuditEventLogFieldIndex.SaeUpdatedUtc, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SaeUpdatedUtc, value); }
		}

		/// <summary> The SalNewStatusId property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual string SalNewStatusId
		{
			get { return (string)GetValue((int)SEEMPAuditEventLogFieldIndex.SalNewStatusId, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SalNewStatusId, value); }
		}

		/// <summary> The SatId property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual string SatId
		{
			get { return (string)GetValue((int)SEEMPAuditEventLogFieldIndex.SatId, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SatId, value); }
		}

		/// <summary> The SphId property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual string SphId
		{
			get { return (string)GetValue((int)SEEMPAuditEventLogFieldIndex.SphId, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.SphId, value); }
		}

		/// <summary> The VesId property of the Entity SEEMPAuditEventLog<br/><br/></summary>
		public virtual string VesId
		{
			get { return (string)GetValue((int)SEEMPAuditEventLogFieldIndex.VesId, true); }
			set { SetValue((int)SEEMPAuditEventLogFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'SEEMPAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual SEEMPAttributeLookupEntity SEEMPAttributeLookup
		{
			get { return _sEEMPAttributeLookup; }
			// During deserialization the related entity is wired up directly, without the
			// navigator logic that would touch the FK field and the reverse collection.
			set { if(base.IsDeserializing) { SetupSyncSEEMPAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "SeempauditEventLogs", "SEEMPAttributeLookup", _sEEMPAttributeLookup, true);  } }
		}

		/// <summary> Gets / sets related entity of type 'SEEMPHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual SEEMPHeaderEntity SEEMPHeader
		{
			get { return _sEEMPHeader; }
			// Same split as SEEMPAttributeLookup: direct sync while deserializing, full navigator
			// logic otherwise.
			set { if(base.IsDeserializing) { SetupSyncSEEMPHeader(value); } else { SetSingleRelatedEntityNavigator(value, "SeempauditEventLogs", "SEEMPHeader", _sEEMPHeader, true);  } }
		}

		/// <summary> Gets / sets related entity of type 'SeempAuditEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual SeempAuditEventTypeEntity SeempauditEventType
		{
			get { return _seempauditEventType; }
			// Same split as the other related-entity setters; "SeempauditEventLogs" names the
			// reverse collection on the related entity.
			set { if(base.IsDeserializing) { SetupSyncSeempauditEventType(value); } else { SetSingleRelatedEntityNavigator(value, "SeempauditEventLogs", "SeempauditEventType", _seempauditEventType, true);  } }
		}



		/// <summary> Returns true if this entity is the root of an inheritance hierarchy. When true and IsSubType is false, it indicates this instance is the root of its type hierarchy.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary> Returns true if this entity is a sub type in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get {return false;} }

		/// <summary>The type of the entity. Used in concurrency exceptions.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAuditEventLogEntity; } }
		#endregion


		#region Custom Entity code

		/// <summary>
		/// Executes when Initialized
		/// </summary>
		protected override void OnInitialized()
		{
			// Do nothing if this object is deserializing
			if (this.IsDeserializing)
				return;
			// Skipped while deserializing, so initialization hooks run only for entities built in
			// code.
			base.OnInitialized();
		}

		/// <summary>
		/// IsValidEntity property changed event
		/// </summary>
		public event global::System.EventHandler ValidationChanged;

		/// <summary>
		/// IsValidEntity Property
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Raises ValidationChanged only on a real change, so repeated validations with the
				// same outcome do not notify listeners again.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, global::System.EventArgs.Empty);
			}
		}

		/// <summary>
		///  Validate IsValidEntity Property
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{

			//Evaluate all rules defined for this property.
			foreach (var rule in _validationRules)
			{
				// With no rules registered, nothing runs and validity depends only on errors
				// already recorded, for example through SetRelatedEntityFieldError.
				string result = rule.Value(); //Here is the final binding to the rule function to fire.
				if (!string.IsNullOrEmpty(result))
				{
					// Records the message under the rule's key and raises a property change so
					// bound views refresh for that field.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			//Return validity
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			// Errors are never cleared here, so an error set once keeps the entity invalid on
			// later calls until something else removes it.
			return IsValidEntity;
		}

		/// <summary>
		/// This function will set the audit fields for CreatedOn,CreatedBy, UpdatedBy,UpdateOn
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save; the call fails when no locator
			// or user service is registered.
			var ctx = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			//Adding null check code to prevent unnecensary updates which triggers sqldependencies
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// Creation fields are filled only for new rows, so an update keeps the original
				// creator and creation time.
				if (IsNew)
				{
					// Matched by name suffix, so SaeCreatedBy and SaeCreatedOn are picked up
					// without naming them, along with any other field ending the same way.
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was rather than overwriting it
						// with null.
						if (ctx.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local time, not UTC.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// Update fields are stamped on every save, new or existing.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (ctx.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
				}
				// SaeUpdatedUtc does not end in "UpdatedOn", so it is set only by
				// SetStatusChangeProperty or the caller.
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		///     Function to by pass Auditing for CreatedOn,CreatedBy,UpdatedBy,UpdateOn
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Executes before the entity be saved to the database.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The audit fields are filled before validation so that rules see the stamped values.
			base.OnBeforeEntitySave();

			//Check to Bypass Auditing
			if (!ByPassAutoAuditing)
				SetAuditFields();

			//Check Validations
			if (!ValidateThis())
			{
				//There are Validation Errors - Show them
				var errSb = new System.Text.StringBuilder();
				// Lists each field error on its own line, so the exception message shows every
				// failure at once.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errSb.Append(Environment.NewLine);
						errSb.Append(error.Value);
					}
				// Throwing here aborts the save, and no primary key is generated for an invalid
				// entity.
				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errSb.ToString(), this);
			}

            // Added to set the Primary key if it still null, overridden by user
            if (this.IsNew)
            {
                // Generation applies only to a single string key; composite or non-string keys are
                // left for the caller to set.
                if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // A key that is already set, for example by the saeId constructors, is never
                    // replaced.
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var mapGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        // The generator decides whether this entity qualifies; if not, the key
                        // stays null and the save goes ahead with no key.
                        if (mapGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var value = mapGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = value;
                        }
                    }
                }
            }
        }
		/// <summary>
		/// Sets the error message to the provided custom message.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records a custom error against a field and raises the change notice, just as a
			// failed rule does inside ValidateThis.
			SetEntityFieldError(fieldname,result,false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary> Creates a new SEEMPAuditEventLogEntity instance</summary>
		public SEEMPAuditEventLogEntity() : base("SEEMPAuditEventLogEntity")
		{
			// All constructors go through InitClassEmpty so the fields, validator and
			// initialization hooks are set up the same way.
			InitClassEmpty(null, null);
		}

		/// <summary> Creates a new SEEMPAuditEventLogEntity instance</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SEEMPAuditEventLogEntity(IEntityFields2 fields) : base("SEEMPAuditEventLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new SEEMPAuditEventLogEntity instance</summary>
		/// <param name="validator">The custom validator object for this SEEMPAuditEventLogEntity</param>
		public SEEMPAuditEventLogEntity(IValidator validator) : base("SEEMPAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Creates a new SEEMPAuditEventLogEntity instance</summary>
		/// <param name="saeId">PK value for SEEMPAuditEventLog which data should be fetched into this SEEMPAuditEventLog object</param>
		public SEEMPAuditEventLogEntity(System.String saeId) : base("SEEMPAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key; nothing is fetched here despite the parameter description.
			this.SaeId = saeId;
		}

		/// <summary> Creates a new SEEMPAuditEventLogEntity instance</summary>
		/// <param name="validator">The custom validator object for this SEEMPAuditEventLogEntity</param>
		/// <param name="saeId">PK value for SEEMPAuditEventLog which data should be fetched into this SEEMPAuditEventLog object</param>
		public SEEMPAuditEventLogEntity(System.String saeId, IValidator validator) : base("SEEMPAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
			this.SaeId = saeId;
		}
				
		/// <summary> Private constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected SEEMPAuditEventLogEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{

			// Re-created because field initializers do not run on this deserialization path, and
			// ValidateThis would otherwise iterate a null dictionary.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// In Fast mode the related entities come through the base serialization, so they are
			// read here only in the other modes; this must mirror GetObjectData.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_sEEMPAttributeLookup = (SEEMPAttributeLookupEntity)info.GetValue("_sEEMPAttributeLookup", typeof(SEEMPAttributeLookupEntity));
				if(_sEEMPAttributeLookup!=null)
				{
					// Handlers are not serialized, so the after-save subscription has to be added
					// again for each restored related entity.
					_sEEMPAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_sEEMPHeader = (SEEMPHeaderEntity)info.GetValue("_sEEMPHeader", typeof(SEEMPHeaderEntity));
				if(_sEEMPHeader!=null)
				{
					_sEEMPHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_seempauditEventType = (SeempAuditEventTypeEntity)info.GetValue("_seempauditEventType", typeof(SeempAuditEventTypeEntity));
				if(_seempauditEventType!=null)
				{
					_seempauditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Must come after the related entities are restored, so the field state is rebuilt
				// with them in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. The combination of fieldIndex and relatedEntityName will indicate which entity is related to the entity. If relatedEntityName is empty, no related entity is referenced using the field specified using fieldIndex</summary>
		/// <param name="fieldIndex">Fieldindex of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field directly detaches the in-memory related entity that no longer
			// matches it. The reverse side is signalled, but the FK fields are left as just set.
			switch((SEEMPAuditEventLogFieldIndex)fieldIndex)
			{
				case SEEMPAuditEventLogFieldIndex.SalNewStatusId:
					DesetupSyncSEEMPAttributeLookup(true, false);
					break;
				case SEEMPAuditEventLogFieldIndex.SatId:
					DesetupSyncSeempauditEventType(true, false);
					break;
				case SEEMPAuditEventLogFieldIndex.SphId:
					DesetupSyncSEEMPHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		#region Custom Persistence Logic

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity over relation SEEMPAttributeLookup.SeempauditEventLogs - SEEMPAuditEventLog.SEEMPAttributeLookup (m:1)
		/// </summary>
		/// <returns> IRelationPredicateBucket object, ready for use with a fetch action.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSEEMPAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters on this entity's current SalNewStatusId; when it is null, the comparison is
			// against null.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SEEMPAttributeLookupFields.SalId, default(global::SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo), SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SalNewStatusId));
			return toReturn;
		}

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity over relation SEEMPHeader.SeempauditEventLogs - SEEMPAuditEventLog.SEEMPHeader (m:1)
		/// </summary>
		/// <returns> IRelationPredicateBucket object, ready for use with a fetch action.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSEEMPHeader()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters on this entity's current SphId.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SEEMPHeaderFields.SphId, default(global::SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo), SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SphId));
			return toReturn;
		}

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity over relation SeempAuditEventType.SeempauditEventLogs - SEEMPAuditEventLog.SeempauditEventType (m:1)
		/// </summary>
		/// <returns> IRelationPredicateBucket object, ready for use with a fetch action.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSeempauditEventType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters on this entity's current SatId.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SeempAuditEventTypeFields.SatId, default(global::SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo), SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SatId));
			return toReturn;
		}

		/// <summary> Creates a new entity factory,  for that sub-type of the entity this instance is. It will use 'requestedEntityType' as the entity type, which has to be a subtype of the current type.</summary>
		/// <returns>Entity factory for the entity instance, which will return entity instances of if the type 'requestedEntityType' points to.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SEEMPAuditEventLogEntityFactory));
		}

		/// <summary> Gets all related data objects, stored in properties with a name starting with 'Related'</summary>
		/// <returns>A Dictionary with per data element name (the key) a reference to the datasource (the value)</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The keys must match the names used in SetRelatedEntityProperty and
			// GetRelationsForField.
			toReturn.Add("SEEMPAttributeLookup", _sEEMPAttributeLookup);
			toReturn.Add("SEEMPHeader", _sEEMPHeader);
			toReturn.Add("SeempauditEventType", _seempauditEventType);
			return toReturn;
		}

		/// <summary> Sets the related entity property with the name specified to the entity specified.</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">The entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SEEMPAttributeLookup":
					this.SEEMPAttributeLookup = (SEEMPAttributeLookupEntity)entity;
					break;
				case "SEEMPHeader":
					this.SEEMPHeader = (SEEMPHeaderEntity)entity;
					break;
				case "SeempauditEventType":
					this.SeempauditEventType = (SeempAuditEventTypeEntity)entity;
					break;
				default:
					// Names not listed here go to the extension hook, not the base class.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a relationcollection based on the given fieldname. Only returns relations which contain
		/// relations to related entities. Recursive is not possible because there are no relations with Entity type RelationOfTypeEntity</summary>
		/// <param name="fieldName">Fieldname for which to return the relations.</param>
		/// <returns>A relationcollection which contains all relations the entity has regarding the containment of related entities.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a relationcollection based on the given fieldname. Only returns relations which contain
		/// relations to related entities. Recursive is not possible because there are no relations with Entity type RelationOfTypeEntity</summary>
		/// <param name="fieldName">Fieldname for which to return the relations.</param>
		/// <returns>A relationcollection which contains all relations the entity has regarding the containment of related entities.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an exception.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					relations.Add(SEEMPAuditEventLogEntity.Relations.SEEMPAttributeLookupEntityUsingSalNewStatusId);	// M:1
					break;
				case "SEEMPHeader":
					relations.Add(SEEMPAuditEventLogEntity.Relations.SEEMPHeaderEntityUsingSphId);	// M:1
					break;
				case "SeempauditEventType":
					relations.Add(SEEMPAuditEventLogEntity.Relations.SeempAuditEventTypeEntityUsingSatId);	// M:1
					break;
			}
			return relations;
		}

		/// <summary> Checks whether this entity has one-way relations for the property specified.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check the entity as a whole.</param>
		/// <returns>true if one-way relations are present</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero, since this entity has no one-way relations of its own; only the base
			// result counts.
			int numberOfRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					SetupSyncSEEMPAttributeLookup(relatedEntity);
					break;
				case "SEEMPHeader":
					SetupSyncSEEMPHeader(relatedEntity);
					break;
				case "SeempauditEventType":
					SetupSyncSeempauditEventType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					// The FK field is reset but the related entity is not signalled back, since
					// the call comes from that side.
					DesetupSyncSEEMPAttributeLookup(false, true);
					break;
				case "SEEMPHeader":
					DesetupSyncSEEMPHeader(false, true);
					break;
				case "SeempauditEventType":
					DesetupSyncSeempauditEventType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List with all the entities which currently are depending on this entity instance. I.e. this
		/// method returns the collection of entity objects which wouldn't be able to obtain a new PK or would become
		/// orphans of its required primary keys if this IEntity instance is saved and got a new PK.</summary>
		/// <returns>List with IEntity2 instances which are dependent on this IEntity instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because nothing depends on this entity: its relations are all many-to-one,
			// pointing outward.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the related entities currently in memory which belong to this entity. I.e.entities which would
		/// be pointed to (or collected) by this entity if they're saved now and destroyed at that moment. Which means these
		/// entities would have been affected if this entity is refetched. These entities could be dependent on this entity or 
		/// could be depending on this entitity they could also not be in a dependency relation at all and be associated by means 
		/// of a RelationPredicateBucket or RelationCollection
		/// </summary>
		/// <returns>List with IEntity2  instances which are related to this entity instance.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Related entities that are set are returned so they can be saved before this row and
			// supply its FK values.
			if(_sEEMPAttributeLookup!=null)
			{
				toReturn.Add(_sEEMPAttributeLookup);
			}
			if(_sEEMPHeader!=null)
			{
				toReturn.Add(_sEEMPHeader);
			}
			if(_seempauditEventType!=null)
			{
				toReturn.Add(_seempauditEventType);
			}
			return toReturn;
		}

		/// <summary>Collects the member collections currently set which are targeted to entities which are NOT dependent on this entity. Together with the results of 
		/// GetDependentRelatedEntities, all member entities/collections are collected. </summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Related entities are left out when this entity is marked for deletion. The names
				// must match the reads in the deserialization constructor.
				info.AddValue("_sEEMPAttributeLookup", (!this.MarkedForDeletion ? _sEEMPAttributeLookup : null));
				info.AddValue("_sEEMPHeader", (!this.MarkedForDeletion ? _sEEMPHeader : null));
				info.AddValue("_seempauditEventType", (!this.MarkedForDeletion ? _seempauditEventType : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the SEEMPAuditEventLogEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SEEMPAuditEventLogRelations().GetAllRelations();
		}

		/// <summary>Adds all member collections to the queue specified, so they will be serialized.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// no code required, because this collection doesn't have a member collections and member fields to add
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Reads all member collections from the queue specified, which contains serialized versions of the collections.</summary>
		/// <param name="collectionsQueue">The queue to read the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// no code required, because this collection doesn't have a member collections and member fields to add
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity has populated any member entity collections
		/// </summary>
		/// <returns>true if any member entity collection of this object is populated with entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue with the required to save/delete status setting.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to</param>
		/// <param name="requiredQueue">The queue containing the directions for all collections added to collectionsqueue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// no code required, because this collection doesn't have a member collections and member fields to add
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can use injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table; an entry missing from FieldsCustomProperties
			// would break lookups by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaeEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaeNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaeOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaeUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalNewStatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _sEEMPAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSEEMPAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler is a new delegate over the same method, so detaching removes the
			// subscription added in SetupSync.
			this.PerformDesetupSyncRelatedEntity( _sEEMPAttributeLookup, new global::System.ComponentModel.PropertyChangedEventHandler(OnSEEMPAttributeLookupPropertyChanged), "SEEMPAttributeLookup", StaticSEEMPAuditEventLogRelations.SEEMPAttributeLookupEntityUsingSalNewStatusIdStatic, true, signalRelatedEntity, "SeempauditEventLogs", resetFKFields, new int[] { (int)SEEMPAuditEventLogFieldIndex.SalNewStatusId } );
			_sEEMPAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _sEEMPAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPAttributeLookup(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance does nothing; otherwise the old entity is detached
			// first so it stops referring to this one.
			if(_sEEMPAttributeLookup!=relatedEntity)
			{
				// Both flags are true, so the old entity's reverse collection is updated and the
				// FK field is cleared before the new entity sets it.
				DesetupSyncSEEMPAttributeLookup(true, true);
				_sEEMPAttributeLookup = (SEEMPAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _sEEMPAttributeLookup, new global::System.ComponentModel.PropertyChangedEventHandler(OnSEEMPAttributeLookupPropertyChanged), "SEEMPAttributeLookup", StaticSEEMPAuditEventLogRelations.SEEMPAttributeLookupEntityUsingSalNewStatusIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSEEMPAttributeLookupPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _sEEMPHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSEEMPHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _sEEMPHeader, new global::System.ComponentModel.PropertyChangedEventHandler(OnSEEMPHeaderPropertyChanged), "SEEMPHeader", StaticSEEMPAuditEventLogRelations.SEEMPHeaderEntityUsingSphIdStatic, true, signalRelatedEntity, "SeempauditEventLogs", resetFKFields, new int[] { (int)SEEMPAuditEventLogFieldIndex.SphId } );
			_sEEMPHeader = null;
		}

		/// <summary> setups the sync logic for member _sEEMPHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPHeader(IEntityCore relatedEntity)
		{
			if(_sEEMPHeader!=relatedEntity)
			{
				// Detach the old header before taking the new one, so the FK and the old reverse
				// collection stay consistent.
				DesetupSyncSEEMPHeader(true, true);
				_sEEMPHeader = (SEEMPHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _sEEMPHeader, new global::System.ComponentModel.PropertyChangedEventHandler(OnSEEMPHeaderPropertyChanged), "SEEMPHeader", StaticSEEMPAuditEventLogRelations.SEEMPHeaderEntityUsingSphIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSEEMPHeaderPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _seempauditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSeempauditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _seempauditEventType, new global::System.ComponentModel.PropertyChangedEventHandler(OnSeempauditEventTypePropertyChanged), "SeempauditEventType", StaticSEEMPAuditEventLogRelations.SeempAuditEventTypeEntityUsingSatIdStatic, true, signalRelatedEntity, "SeempauditEventLogs", resetFKFields, new int[] { (int)SEEMPAuditEventLogFieldIndex.SatId } );
			_seempauditEventType = null;
		}

		/// <summary> setups the sync logic for member _seempauditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSeempauditEventType(IEntityCore relatedEntity)
		{
			if(_seempauditEventType!=relatedEntity)
			{
				// Detach the old event type before taking the new one, for the same reason.
				DesetupSyncSeempauditEventType(true, true);
				_seempauditEventType = (SeempAuditEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _seempauditEventType, new global::System.ComponentModel.PropertyChangedEventHandler(OnSeempauditEventTypePropertyChanged), "SeempauditEventType", StaticSEEMPAuditEventLogRelations.SeempAuditEventTypeEntityUsingSatIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSeempauditEventTypePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SEEMPAuditEventLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh set is created for a new
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// Must come last, since OnInitialized may depend on the fields and members set up just
			// above.
			OnInitialized();
		}

		/// <summary>Class which contains the names of the related members of this entity.</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name SEEMPAttributeLookup</summary>
			public static readonly string SEEMPAttributeLookup = "SEEMPAttributeLookup";
			/// <summary>Member name SEEMPHeader</summary>
			public static readonly string SEEMPHeader = "SEEMPHeader";
			/// <summary>Member name SeempauditEventType</summary>
			public static readonly string SeempauditEventType = "SeempauditEventType";
		}
	}
}
