using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class RENTEVIAAuditLogEntity : CommonEntityBase
	{
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                // Reflects only the last ValidateThis call; field edits made afterwards do not
                // update it.
                return _isValid;
            }
            set
            {
                // The event fires only on a real change, so repeated validations with the same
                // result raise nothing.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                        this.ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            // Rules only add errors; errors already on the entity from earlier calls or
            // SetRelatedEntityFieldError are kept and count below.
            foreach (var toBeValidated in this._validationRules)
            {
                var result = toBeValidated.Value();
            	if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(toBeValidated.Key, result, false);
                    // Raises the property change so bound views pick up the new error for that
                    // field.
                    OnPropertyChanged(toBeValidated.Key);
                }
            }

            // Valid only when no field errors exist at all, whether set by these rules or
            // elsewhere.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

        private void SetAuditFields()
        {
            // Resolved once per save; GetCurrentUser is still called on every match and must
            // return a user object, since UserId is read without a null check.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Works on field names by suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped, in this entity EclCreatedBy and the rest.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are written only for new rows, so an update keeps the original
                // creator and time.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field unchanged instead of clearing it.
                        if (userService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now; 
            }
        }
        /// <summary>
        /// When true, save skips all stamping and the caller must fill the created and updated
        /// fields itself.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // Auditing happens before validation, so rules can check the stamped fields.
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Any field error blocks the save with an exception; nothing is written to the
            // database.
            if (!this.ValidateThis())
            {
                StringBuilder errors = new StringBuilder();

                // Each error goes on its own line after the fixed message text.
                if (this.DataErrorInfoErrorsPerField != null)
                    foreach (var e in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(e.Value);
                    }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // The key is generated after validation passes, so an invalid entity never takes a new
            // key.
            if (this.IsNew)
            {
                //if the entity we're saving is new, the primary key is 1 string field, we check the primary key's value, if it's null, then we generate a new unique value first:
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // Only a null key triggers generation; an empty string is kept as given.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        //we generate a new primary key. But first we check if it's a standard evrato identifier:
                        var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                            .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        // The generator is asked whether this entity uses the standard identifier;
                        // if not, the key stays null and the save proceeds without one.
                        if (keyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var keyValue = keyGenerator.GeneratePrimaryKey(this);
                            //we set the value in the field
                            PrimaryKeyFields[0].CurrentValue = keyValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code attach an error to a field; it counts in the next ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #region Class Property Declarations
        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.RENTEVIAAuditLogRelations Relations
        {
            // A new relations object on every access; cache it when used in loops.
            get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RENTEVIAAuditLogRelations(); }
        }

        /// <summary>The custom properties for this entity type.</summary>
        /// <remarks>The data returned should not be modified in any way.</remarks>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties;}
        }

        /// <summary>Returns a prefetch path element which can be used for eager loading of the related entity, applying the sorting specified.</summary>
        public static IPrefetchPathElement2 PrefetchPathRENTEVIAAuditLogEventType
        {
            // 962 is this entity's type value, the same as LLBLGenProEntityTypeValue; the second
            // number is the related entity's type value.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RENTEVIAAuditLogEventTypeEntityFactory))),(IEntityRelation)GetRelationsForField("RENTEVIAAuditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEventTypeEntity, 0, null, null, null, null, "RENTEVIAAuditLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
        }
		
		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity, applying the sorting specified.</summary>
        public static IPrefetchPathElement2 PrefetchPathRenteviaDetail
        {
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RenteviaDetailEntityFactory))),(IEntityRelation)GetRelationsForField("RenteviaDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, 0, null, null, null, null, "RenteviaDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
        }
		
		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity, applying the sorting specified.</summary>
        public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
        {
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory))),(IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
        }
		
		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity, applying the sorting specified.</summary>
        public static IPrefetchPathElement2 PrefetchPathVessel
        {
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
        }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RENTEVIAAuditLogEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the field of this entity type. The outer dictionary has the field name as the key, the inner dictionary has the property name as the key.</summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary>The custom properties for the fields of the type of this entity instance. The outer dictionary has the field name as the key, the inner dictionary has the property name as the key.</summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return RENTEVIAAuditLogEntity.FieldsCustomProperties;}
		}
	
		/// <summary>Gets / sets the value of the EalId field.<br/><br/>The name of the field is 'EalId'.</summary>
		/// <value>Value of the EalId field. When setting this property:<br/> - if this entity is fetched from the persistent storage, the related entity is synchronized if the correct relation exists, see the relation with related entity RENTEVIAAuditLog.EALID - EnvmanAttributeLookup.EALID;<br/> - the foreign key fields in related entity's with name(s) 'RENTEVIAAuditLogs' will be updated with the new value</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.EALID'.</remarks>
		public virtual System.String EalId
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogFieldIndex.EalId, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.EalId, value);}
		}
		
		/// <summary>Gets / sets the value of the EceId field.<br/><br/>The name of the field is 'EceId'.</summary>
		/// <value>Value of the EceId field. When setting this property:<br/> - if this entity is fetched from the persistent storage, the related entity is synchronized if the correct relation exists, see the relation with related entity RENTEVIAAuditLog.ECEID - RENTEVIAAuditLogEventType.ECEID;<br/> - the foreign key fields in related entity's with name(s) 'RENTEVIAAuditLogs' will be updated with the new value</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.ECEID'.</remarks>
		public virtual System.String EceId
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogFieldIndex.EceId, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.EceId, value);}
		}
		
		/// <summary>Gets / sets the value of the EclCreatedBy field.<br/><br/>The name of the field is 'EclCreatedBy'.</summary>
		/// <value>Value of the EclCreatedBy field.</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.ECLCreatedBy'.</remarks>
		public virtual System.String EclCreatedBy
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogFieldIndex.EclCreatedBy, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.EclCreatedBy, value);}
		}
		
		/// <summary>Gets / sets the value of the EclCreatedOn field.<br/><br/>The name of the field is 'EclCreatedOn'.</summary>
		/// <value>Value of the EclCreatedOn field.</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.ECLCreatedOn'.</remarks>
		public virtual System.DateTime EclCreatedOn
		{
			get { return (System.DateTime)GetValue((int)RENTEVIAAuditLogFieldIndex.EclCreatedOn, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.EclCreatedOn, value);}
		}
		
		/// <summary>Gets / sets the value of the EclDescription field.<br/><br/>The name of the field is 'EclDescription'.</summary>
		/// <value>Value of the EclDescription field.</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.ECLDescription'.</remarks>
		public virtual System.String EclDescription
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogFieldIndex.EclDescription, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.EclDescription, value);}
		}
		
		/// <summary>Gets / sets the value of the EclId field.<br/><br/>The name of the field is 'EclId'.</summary>
		/// <value>Value of the EclId field.</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.ECLID'.</remarks>
		public virtual System.String EclId
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogFieldIndex.EclId, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.EclId, value);}
		}
		
		/// <summary>Gets / sets the value of the EclNewValue field.<br/><br/>The name of the field is 'EclNewValue'.</summary>
		/// <value>Value of the EclNewValue field.</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.ECLNewValue'.</remarks>
		public virtual System.String EclNewValue
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogFieldIndex.EclNewValue, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.EclNewValue, value);}
		}
		
		/// <summary>Gets / sets the value of the EclOldValue field.<br/><br/>The name of the field is 'EclOldValue'.</summary>
		/// <value>Value of the EclOldValue field.</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.ECLOldValue'.</remarks>
		public virtual System.String EclOldValue
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogFieldIndex.EclOldValue, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.EclOldValue, value);}
		}
		
		/// <summary>Gets / sets the value of the EclUpdatedBy field.<br/><br/>The name of the field is 'EclUpdatedBy'.</summary>
		/// <value>Value of the EclUpdatedBy field.</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.ECLUpdatedBy'.</remarks>
		public virtual System.String EclUpdatedBy
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogFieldIndex.EclUpdatedBy, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.EclUpdatedBy, value);}
		}
		
		/// <summary>Gets / sets the value of the EclUpdatedOn field.<br/><br/>The name of the field is 'EclUpdatedOn'.</summary>
		/// <value>Value of the EclUpdatedOn field.</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.ECLUpdatedOn'.</remarks>
		public virtual System.DateTime EclUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RENTEVIAAuditLogFieldIndex.EclUpdatedOn, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.EclUpdatedOn, value);}
		}
		
		/// <summary>Gets / sets the value of the EdlId field.<br/><br/>The name of the field is 'EdlId'.</summary>
		/// <value>Value of the EdlId field. When setting this property:<br/> - if this entity is fetched from the persistent storage, the related entity is synchronized if the correct relation exists, see the relation with related entity RENTEVIAAuditLog.EDLID - RenteviaDetail.EDLID;<br/> - the foreign key fields in related entity's with name(s) 'RENTEVIAAuditLogs' will be updated with the new value</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.EDLID'.</remarks>
		public virtual System.String EdlId
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogFieldIndex.EdlId, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.EdlId, value);}
		}
		
		/// <summary>Gets / sets the value of the RoleIdentifier field.<br/><br/>The name of the field is 'RoleIdentifier'.</summary>
		/// <value>Value of the RoleIdentifier field.</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.RoleIdentifier'.</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogFieldIndex.RoleIdentifier, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.RoleIdentifier, value);}
		}
		
		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/>The name of the field is 'Rowguid'.</summary>
		/// <value>Value of the Rowguid field.</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.rowguid'.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RENTEVIAAuditLogFieldIndex.Rowguid, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.Rowguid, value);}
		}
		
		/// <summary>Gets / sets the value of the VesId field.<br/><br/>The name of the field is 'VesId'.</summary>
		/// <value>Value of the VesId field. When setting this property:<br/> - if this entity is fetched from the persistent storage, the related entity is synchronized if the correct relation exists, see the relation with related entity RENTEVIAAuditLog.VESID - Vessel.VESID;<br/> - the foreign key fields in related entity's with name(s) 'RENTEVIAAuditLogs' will be updated with the new value</value>
		/// <remarks>Mapped on database field 'RENTEVIAAuditLog.VESID'.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogFieldIndex.VesId, true);}
			set	{ SetValue((int)RENTEVIAAuditLogFieldIndex.VesId, value);}
		}
		

		/// <summary>Gets / sets related entity of type 'RENTEVIAAuditLogEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, NULL is returned.</summary>
		[Browsable(false)]
		public virtual RENTEVIAAuditLogEventTypeEntity RENTEVIAAuditLogEventType
		{
			// Returns only what is loaded in memory; it is never loaded lazily.
			get { return _renteViaAuditLogEventType; }
			set
			{
				// During deserialization the navigator is wired directly, because the full sync
				// would touch FK fields and reverse collections still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncRENTEVIAAuditLogEventType(value);
				}
				else
				{
					// Outside deserialization the runtime also updates the other side's
					// "RENTEVIAAuditLogs" collection and the EceId FK.
					SetSingleRelatedEntityNavigator(value, "RENTEVIAAuditLogs", "RENTEVIAAuditLogEventType", _renteViaAuditLogEventType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RenteviaDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, NULL is returned.</summary>
		[Browsable(false)]
		public virtual RenteviaDetailEntity RenteviaDetail
		{
			get { return _renteviaDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRenteviaDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RENTEVIAAuditLogs", "RenteviaDetail", _renteviaDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, NULL is returned.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get { return _envmanAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RENTEVIAAuditLogs", "EnvmanAttributeLookup", _envmanAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, NULL is returned.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RENTEVIAAuditLogs", "Vessel", _vessel, true);
				}
			}
		}

		#endregion
		
		
		#region Custom Entity code
		
		/// <summary>Gets flag which indicates how a given entity inherits from another entity in an IS-A relationship.</summary>
		/// <value>Returns InheritanceHierarchyType.None, as this entity is not related to any other entity through Target Per-Entity or Target Per-Entity Hierarchy inheritance</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets the field which contains the discriminator value for Target Per Entity Hierarchy inheritance.</summary>
		/// <value>Returns false, as this entity is not related to any other entity through Target Per-Entity Hierarchy inheritance</value>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}

		/// <summary>Gets the entity type value of this class.</summary>
		/// <value>Returns the type value of RENTEVIAAuditLogEntity</value>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			// Must match the type value used in the prefetch paths and the factory registration.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEntity; }
		}

        /// <summary>
        ///     Called when the entity has been initialized.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
		#endregion


        #region Partitioning Code

        #endregion

	}
}
