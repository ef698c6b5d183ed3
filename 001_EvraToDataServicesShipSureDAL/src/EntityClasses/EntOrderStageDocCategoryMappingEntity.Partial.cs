using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EntOrderStageDocCategoryMapping'.
	/// <br /><br />
	/// </summary>
	public partial class EntOrderStageDocCategoryMappingEntity
    {
        #region "Properties"
        /// <summary> Specifies the relations of this entity as EntOrderStageDocCategoryMappingRelations. Used by relation properties
        /// like MyEntity.RelationCollection.</summary>
        public static EntOrderStageDocCategoryMappingRelations Relations
        {
            get
            {
                // Returns a new instance on every read, so callers should not expect reference
                // equality between reads.
                return new EntOrderStageDocCategoryMappingRelations();
            }
        }



        /// <summary> The custom properties for this entity type.</summary>
        /// <remarks>If you always want the custom properties to be returned in the EntityFields(objects).CustomProperties collections
        /// set this value to true in the partial class code. Don't change it at runtime, this does not trigger a reinit</remarks>
        public static System.Collections.Generic.Dictionary<string, string> CustomProperties
        {
            get
            {
                return _customProperties;
            }
        }

        /// <summary> Creates a new prefetch path element which contains all the relations between this entity and the DocCategoryEntity</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDocCategory
        {
            get
            {
                // 1382 is this entity's type value, matching LLBLGenProEntityTypeValue, and the
                // relation is taken from GetRelationsForField, so the field name passed there must
                // stay "DocCategory". The same applies to the order-stage path with its own name.
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DocCategoryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("DocCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderStageDocCategoryMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity, 0, null, null, null, null, "DocCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary> Creates a new prefetch path element which contains all the relations between this entity and the ENTOrderStageEntity</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathENTOrderStage
        {
            get
            {
                return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderStageEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ENTOrderStage")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderStageDocCategoryMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderStageEntity, 0, null, null, null, null, "ENTOrderStage", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }



        // __LLBLGENPRO_USER_CODE_REGION_START PropertiesAdditional
        // __LLBLGENPRO_USER_CODE_REGION_END
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get 
            {
                return CustomProperties;
            } 
        }

        /// <summary> The custom properties for the fields of this entity type.</summary>
        public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
        {
            get
            {
                return _fieldsCustomProperties;
            }
        }

        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get 
            {
                return FieldsCustomProperties;
            } 
        }
        /// <summary> Gets / sets the value of the 'DctId' field.</summary>
        /// <summary> No description available. </summary>
        /// <remarks> Mapped on  table field: "ENT_OrderStageDocCategoryMapping"."dct_id".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/>
        /// </remarks>
        public virtual System.String DctId
        {
            // Holds the same value as DocCategory's DctId. Changing it directly drops the
            // DocCategory navigator through PerformDesyncSetupFKFieldChange.
            get { return (System.String)GetValue((int)EntOrderStageDocCategoryMappingFieldIndex.DctId, true); }
            set { SetValue((int)EntOrderStageDocCategoryMappingFieldIndex.DctId, value); }
        }

        // __LLBLGENPRO_USER_CODE_REGION_START CustomDctIdProperty
        // __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> Gets / sets the value of the 'EosId' field.</summary>
        /// <summary> No description available. </summary>
        /// <remarks> Mapped on  table field: "ENT_OrderStageDocCategoryMapping"."eos_id".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/>
        /// </remarks>
        public virtual System.String EosId
        {
            // Changing this directly drops the ENTOrderStage navigator in the same way.
            get { return (System.String)GetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EosId, true); }
            set { SetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EosId, value); }
        }

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEosIdProperty
        // __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> Gets / sets the value of the 'EsdCreatedBy' field.</summary>
        /// <value>User who record the record</value>
        /// <remarks> Mapped on  table field: "ENT_OrderStageDocCategoryMapping"."esd_createdBy".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 72.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/>
        /// Fieldinfo attributes:
        /// {3} set with value: User who record the record
        /// </remarks>
        public virtual System.String EsdCreatedBy
        {
            get { return (System.String)GetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdCreatedBy, true); }
            set { SetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdCreatedBy, value); }
        }

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEsdCreatedByProperty
        // __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> Gets / sets the value of the 'EsdCreatedOn' field.</summary>
        /// <value>Date and time the record is recorded</value>
        /// <remarks> Mapped on  table field: "ENT_OrderStageDocCategoryMapping"."esd_createdOn".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/>
        /// Fieldinfo attributes:
        /// {3} set with value: Date and time the record is recorded
        /// </remarks>
        public virtual System.DateTime EsdCreatedOn
        {
            get { return (System.DateTime)GetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdCreatedOn, true); }
            set { SetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdCreatedOn, value); }
        }

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEsdCreatedOnProperty
        // __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> Gets / sets the value of the 'EsdDeleted' field.</summary>
        /// <value>Deleted mapping flag.</value>
        /// <remarks> Mapped on  table field: "ENT_OrderStageDocCategoryMapping"."esd_deleted".<br/>
        /// Table field type characteristics (type, precision, scale, length): Boolean, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/>
        /// Fieldinfo attributes:
        /// {3} set with value: Deleted mapping flag
        /// </remarks>
        public virtual System.Boolean EsdDeleted
        {
            get { return (System.Boolean)GetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdDeleted, true); }
            set { SetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdDeleted, value); }
        }

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEsdDeletedProperty
        // __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> Gets / sets the value of the 'EsdId' field.</summary>
        /// <value>Unique identifier code of ENT order stage document category mapping.</value>
        /// <remarks> Mapped on  table field: "ENT_OrderStageDocCategoryMapping"."esd_id".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not nullable, Defaultvalue "(sp_GetGUIDIdentityString(''ENTOSDC''))".<br/>
        /// Fieldinfo attributes:
        /// {3} set with value: Unique identifier code of ENT order stage document category mapping
        /// </remarks>
        public virtual System.String EsdId
        {
            // On a new entity, a null value here lets OnBeforeEntitySave generate the key.
            get { return (System.String)GetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdId, true); }
            set { SetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdId, value); }
        }

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEsdIdProperty
        // __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> Gets / sets the value of the 'EsdSortOrder' field.</summary>
        /// <value>Sorting order.</value>
        /// <remarks> Mapped on  table field: "ENT_OrderStageDocCategoryMapping"."esd_sortOrder".<br/>
        /// Table field type characteristics (type, precision, scale, length): Decimal, 15, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/>
        /// Fieldinfo attributes:
        /// {3} set with value: Sorting order
        /// </remarks>
        public virtual System.Decimal EsdSortOrder
        {
            // The column is Decimal(15,0), so fractional values do not fit the column's scale.
            get { return (System.Decimal)GetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdSortOrder, true); }
            set { SetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdSortOrder, value); }
        }

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEsdSortOrderProperty
        // __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> Gets / sets the value of the 'EsdUpdatedBy' field.</summary>
        /// <value>User who modified the record</value>
        /// <remarks> Mapped on  table field: "ENT_OrderStageDocCategoryMapping"."esd_updatedBy".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 72.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/>
        /// Fieldinfo attributes:
        /// {3} set with value: User who modified the record
        /// </remarks>
        public virtual System.String EsdUpdatedBy
        {
            get { return (System.String)GetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdUpdatedBy, true); }
            set { SetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdUpdatedBy, value); }
        }

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEsdUpdatedByProperty
        // __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> Gets / sets the value of the 'EsdUpdatedOn' field.</summary>
        /// <value>Date and time the record is modified</value>
        /// <remarks> Mapped on  table field: "ENT_OrderStageDocCategoryMapping"."esd_updatedOn".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.<br/>
        /// Fieldinfo attributes:
        /// {3} set with value: Date and time the record is modified
        /// </remarks>
        public virtual System.DateTime EsdUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdUpdatedOn, true); }
            set { SetValue((int)EntOrderStageDocCategoryMappingFieldIndex.EsdUpdatedOn, value); }
        }

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEsdUpdatedOnProperty
        // __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> Gets / sets the value of the 'Rowguid' field.</summary>
        /// <value>ROWGUID COLUMN</value>
        /// <remarks> Mapped on  table field: "ENT_OrderStageDocCategoryMapping"."rowguid".<br/>
        /// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not nullable, Readonly.<br/>
        /// Fieldinfo attributes:
        /// {3} set with value: ROWGUID COLUMN
        /// </remarks>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)EntOrderStageDocCategoryMappingFieldIndex.Rowguid, true); }
            // The column is read-only, so a value set here is not written back by the mapping.
            set { SetValue((int)EntOrderStageDocCategoryMappingFieldIndex.Rowguid, value); }
        }

        // __LLBLGENPRO_USER_CODE_REGION_START CustomRowguidProperty
        // __LLBLGENPRO_USER_CODE_REGION_END

        /// <summary> Gets / sets related entity of type 'DocCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual DocCategoryEntity DocCategory
        {
            get
            {
                return _docCategory;
            }
            set
            {
                // During deserialization the navigator is wired directly, without going through
                // SetSingleRelatedEntityNavigator, because the related entity's back-reference is
                // restored by that entity's own deserialization.
                if(IsDeserializing)
                {
                    SetupSyncDocCategory(value);
                }
                else
                {
                    // Assigning a related entity here also updates the FK field and the related
                    // entity's EntOrderStageDocCategoryMappings collection. Assigning null
                    // detaches the entity from both.
                    SetSingleRelatedEntityNavigator(value, "EntOrderStageDocCategoryMappings", "DocCategory", _docCategory, true); 
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'ENTOrderStageEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual ENTOrderStageEntity ENTOrderStage
        {
            get
            {
                return _eNTOrderStage;
            }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncENTOrderStage(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "EntOrderStageDocCategoryMappings", "ENTOrderStage", _eNTOrderStage, true); 
                }
            }
        }

        /// <summary> Gets the type of the hierarchy this entity is in. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None; }
        }

        /// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }

        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get
            {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderStageDocCategoryMappingEntity; }
        }


        #endregion

        #region "Custom Methods and Properties"

        /// <summary>Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #region IDataErrorInfo members
		
		/// <summary>
		/// Event triggered when <see cref="IsValidEntity"/> property is changed.
		/// </summary>
		public event EventHandler ValidationChanged;

        private bool _isValid;

		/// <summary>
		/// Gets a value indicating whether current entity is valid.
		/// </summary>
		/// <remarks>
		/// Value is updated within last call to <see cref="ValidateThis"/> method.
		/// </remarks>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
				    _isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, new EventArgs());
					}
				}
			}
		}

		/// <summary>
		/// Assures that all validations are applied to current entity fields.
		/// </summary>
		/// <returns>
		/// true if everything is valid, false if there were any validation errors.
		/// </returns>
		/// <remarks>
		/// <see cref="ValidationChanged"/> event is fired whenever validate operation is invoked
		/// and validation state has changed.
		/// </remarks>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is valid. Only
			// failing rules write an error, and nothing here clears an older error for a rule that
			// now passes.
			foreach (var item in _validationRules)
			{
				string result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}

            // Ensure errors are populated before flipping the value flag
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Matches fields by name suffix rather than by field index, so any field whose name ends
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten. Here that covers
		/// EsdCreatedBy, EsdCreatedOn, EsdUpdatedBy and EsdUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService objContextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so later saves leave
				// the original creator and creation time untouched. Updated fields are written on
				// every save, including the first, which makes them equal to the created values on
				// insert.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged rather than writing null.
						// Since these columns are not nullable, a new record saved with no current
						// user and no preset value reaches the database without a creator.
						if (objContextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = objContextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC, so the stored value depends on the time
						// zone of the machine doing the save.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (objContextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = objContextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

        
        /// <summary>
        /// Not persisted. It stays at its current value for every later save of this instance until
        /// changed.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        
		protected override void OnBeforeEntitySave()
		{
			
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the created and updated fields keep whatever the
			// caller put in them. This is the only way to save audit values other than the current
			// user and the local clock.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			#region IDataErrorInfo support

			// Audit fields are filled before validation, so rules that check the created or
			// updated values see the values about to be saved. A failed validation throws, which
			// aborts the save and leaves any generated key unassigned.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);

					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + sb.ToString(), this);
			}

			#endregion
			// Runs after validation, so a new record with a null string key still passes
			// ValidateThis and only then receives a generated key. Only an entity with exactly one
			// primary key field of type string gets one. A key already set by the caller is kept,
			// and the generator may also decline the entity, in which case the key stays null
			// here.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}

					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity property error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising PropertyChanged after setting the error lets bound views pick up the new
			// error text for that field.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion


		#endregion

        #region MemberNameString
		/// <summary>
		/// These strings must match the related entity property names used in
		/// SetRelatedEntityProperty and GetRelationsForField.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string DocCategory = "DocCategory";
			public static readonly string ENTOrderStage = "ENTOrderStage";
		}
		#endregion	
    }
}
