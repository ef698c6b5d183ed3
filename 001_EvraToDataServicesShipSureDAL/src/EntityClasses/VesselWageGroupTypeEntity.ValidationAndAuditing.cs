using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Partial Entity Class. 
	/// </summary>
	public partial class VesselWageGroupTypeEntity
	{

	
		#region Class Property Declarations
		/// <summary>
		/// Gets the relations supported by this entity. This property is for LLBLGen Pro IQLinq support (for lambda's)
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselWageGroupTypeRelations Relations
		{
			// A new relations object is returned on each access, so callers must not rely on
			// getting the same instance back.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselWageGroupTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary is read-only and shared amongst all instances of this entity.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// This is the same static dictionary for every instance. It is filled once, in the
			// static constructor, and left empty for this type.
			get { return _customProperties;}
		}


		/// <summary>
		/// Retrieves all related entities of type 'BudgetBudgetOptionEntity' using a relation of type '1:n'.<br/><br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions
		{
			get
			{
				// The relation is taken from index 0 of GetRelationsForField. That only works
				// because "BudgetBudgetOptions" is one of the names handled there; an unknown name
				// yields an empty collection and the index fails.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// Retrieves all related entities of type 'BudgetCrwAssumpWageScaleDetEntity' using a relation of type '1:n'.<br/><br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleDets
		{
			get
			{
				// The relation returned for this name joins on the related VmgId field, unlike the
				// VwgId joins used by the other paths.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleDetEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleDetEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// Retrieves all related entities of type 'PrlPayscaleWageGroupMapEntity' using a relation of type '1:n'.<br/><br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleWageGroupMaps
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleWageGroupMapEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPayscaleWageGroupMapEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPayscaleWageGroupMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleWageGroupMapEntity, 0, null, null, null, null, "PrlPayscaleWageGroupMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// Retrieves all related entities of type 'VesselCharacteristicsEntity' using a relation of type '1:n'.<br/><br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCharacteristics
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCharacteristicsEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCharacteristics")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCharacteristicsEntity, 0, null, null, null, null, "VesselCharacteristics", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// Retrieves all related entities of type 'VesselTypeGroupEntity' using a relation of type '1:n'.<br/><br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTypeGroups
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeGroupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTypeGroupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTypeGroups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, 0, null, null, null, null, "VesselTypeGroups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// Retrieves all related entities of type 'VestypeEntity' using a relation of type '1:n'.<br/><br/>
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVestypes
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary is read-only and shared amongst all instances of this entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary is read-only and shared amongst all instances of this entity instance.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary is read-only and shared amongst all instances of this entity instance.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }


		/// <summary>The Rowguid property of the Entity VesselWageGroupType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselWageGroupTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselWageGroupTypeFieldIndex.Rowguid, value); }
		}
		/// <summary>The VwgContainerLower property of the Entity VesselWageGroupType<br/><br/></summary>
		public virtual System.Int32 VwgContainerLower
		{
			get { return (System.Int32)GetValue((int)VesselWageGroupTypeFieldIndex.VwgContainerLower, true); }
			set	{ SetValue((int)VesselWageGroupTypeFieldIndex.VwgContainerLower, value); }
		}
		/// <summary>The VwgContainerUpper property of the Entity VesselWageGroupType<br/><br/></summary>
		public virtual System.Int32 VwgContainerUpper
		{
			get { return (System.Int32)GetValue((int)VesselWageGroupTypeFieldIndex.VwgContainerUpper, true); }
			set	{ SetValue((int)VesselWageGroupTypeFieldIndex.VwgContainerUpper, value); }
		}
		/// <summary>The VwgDesc property of the Entity VesselWageGroupType<br/><br/></summary>
		public virtual System.String VwgDesc
		{
			get { return (System.String)GetValue((int)VesselWageGroupTypeFieldIndex.VwgDesc, true); }
			set	{ SetValue((int)VesselWageGroupTypeFieldIndex.VwgDesc, value); }
		}
		/// <summary>The VwgId property of the Entity VesselWageGroupType<br/><br/></summary>
		public virtual System.String VwgId
		{
			get { return (System.String)GetValue((int)VesselWageGroupTypeFieldIndex.VwgId, true); }
			set	{ SetValue((int)VesselWageGroupTypeFieldIndex.VwgId, value); }
		}
		/// <summary>The VwgShortCode property of the Entity VesselWageGroupType<br/><br/></summary>
		public virtual System.String VwgShortCode
		{
			get { return (System.String)GetValue((int)VesselWageGroupTypeFieldIndex.VwgShortCode, true); }
			set	{ SetValue((int)VesselWageGroupTypeFieldIndex.VwgShortCode, value); }
		}
		/// <summary>The VwgUpdatedBy property of the Entity VesselWageGroupType<br/><br/></summary>
		public virtual System.String VwgUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselWageGroupTypeFieldIndex.VwgUpdatedBy, true); }
			set	{ SetValue((int)VesselWageGroupTypeFieldIndex.VwgUpdatedBy, value); }
		}
		/// <summary>The VwgUpdatedOn property of the Entity VesselWageGroupType<br/><br/></summary>
		public virtual System.DateTime VwgUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselWageGroupTypeFieldIndex.VwgUpdatedOn, true); }
			set	{ SetValue((int)VesselWageGroupTypeFieldIndex.VwgUpdatedOn, value); }
		}

		/// <summary>Gets the collection of related entities of type 'BudgetBudgetOptionEntity', created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetBudgetOptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity> BudgetBudgetOptions { get { return GetOrCreateEntityCollection<BudgetBudgetOptionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory>("VesselWageGroupType", true, false, ref _budgetBudgetOptions); } }

		/// <summary>Gets the collection of related entities of type 'BudgetCrwAssumpWageScaleDetEntity', created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpWageScaleDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpWageScaleDetEntity> BudgetCrwAssumpWageScaleDets { get { return GetOrCreateEntityCollection<BudgetCrwAssumpWageScaleDetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleDetEntityFactory>("VesselWageGroupType", true, false, ref _budgetCrwAssumpWageScaleDets); } }

		/// <summary>Gets the collection of related entities of type 'PrlPayscaleWageGroupMapEntity', created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PrlPayscaleWageGroupMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleWageGroupMapEntity> PrlPayscaleWageGroupMaps { get { return GetOrCreateEntityCollection<PrlPayscaleWageGroupMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPayscaleWageGroupMapEntityFactory>("VesselWageGroupType", true, false, ref _prlPayscaleWageGroupMaps); } }

		/// <summary>Gets the collection of related entities of type 'VesselCharacteristicsEntity', created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesselCharacteristicsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity> VesselCharacteristics { get { return GetOrCreateEntityCollection<VesselCharacteristicsEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCharacteristicsEntityFactory>("VesselWageGroupType", true, false, ref _vesselCharacteristics); } }

		/// <summary>Gets the collection of related entities of type 'VesselTypeGroupEntity', created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesselTypeGroupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeGroupEntity> VesselTypeGroups { get { return GetOrCreateEntityCollection<VesselTypeGroupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTypeGroupEntityFactory>("VesselWageGroupType", true, false, ref _vesselTypeGroups); } }

		/// <summary>Gets the collection of related entities of type 'VestypeEntity', created on first access.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VestypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity> Vestypes { get { return GetOrCreateEntityCollection<VestypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory>("VesselWageGroupType", true, false, ref _vestypes); } }

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity; } }

		#endregion

		#region Custom Entity code

		#region Custom Event Handlers

		/// <summary>
		///  Called from the constructor. Override this method to perform business logic specific constructor tasks
		/// </summary>
		protected override void OnInitialized()
		{
            // The custom init hook runs after fields, validator and members are set, so overriding
            // code can read them.
            base.OnInitialized();
		}
				#endregion
		
		#region Validation
		public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when validity actually flips, so repeated saves
                // with the same outcome raise no event.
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
        /// Method to allow the firing of entitychanged 
        /// this will validate the entity against the objects within the validation Rules Dictionary  
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule is keyed by field name and returns an empty string when the field passes.
            // A rule can only add errors: this loop never clears an existing field error, so a
            // field that later passes still counts as invalid until its error is removed
            // elsewhere.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false); // field name is the key.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged on all recorded field errors, including any set through
            // SetRelatedEntityFieldError or by an earlier call, not only the errors from this
            // pass.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0 ); 
            return IsValidEntity;
        }
		#endregion

		private void SetAuditFields()
        {
	        // The service is resolved through the service locator on every save. If
	        // IContextUserService is not registered, the save fails here before any field is
	        // changed.
	        IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are found by name suffix, not by a fixed list. This entity has
            // VwgUpdatedBy and VwgUpdatedOn but no Created fields, so only the Updated branches
            // ever assign anything here.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the user field keeps its old value
                        // while the matching date field is still overwritten.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Timestamps use local server time (DateTime.Now), not UTC. Changing this
                        // would mix time bases with rows that are already stored.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // A field is stamped only when its name ends in UpdatedBy; on this entity that
                // matches VwgUpdatedBy, and it is stamped on every save, new or existing.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    // Every save overwrites VwgUpdatedOn, even when a caller set a value for it,
                    // unless ByPassAutoAuditing is true.
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When set, audit fields are not set automatically when the entity is saved. 
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// event hook that sets the audit fields, validates the entity and generates a text primary key before saving
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // The bypass skips only the audit stamping. Validation and primary key generation
            // below still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after stamping, so rules see the audit values that will be written.
            // Any failure aborts the save by throwing.
            if (!ValidateThis())
            {
                var errorMessage = new System.Text.StringBuilder();

                // Each field error goes on its own line after the fixed heading. With no recorded
                // errors, the message is just the heading.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var column in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(column.Value);
                    }
                }

                // The exception carries this entity, so the caller can read the per-field errors
                // from it.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorMessage, this);
            }

            // A key is generated only after validation passes, so an invalid entity never uses up
            // a generated key. It applies only to a new entity with exactly one string key field
            // whose value is still null. A VwgId supplied by the caller is kept as it is.
            if (IsNew)
            {
                // Attempt to generate the primary key when the entity make use of a text (string) Primary Key
                if (PrimaryKeyFields.Count == 1) 
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // If the generator does not treat this entity as a standard
                            // identifier, no key is assigned and VwgId stays null on insert.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKey = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used to set field level error messages on the related entities from the base entity
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This records an error without running any rule, and the next ValidateThis will count
            // it. The PropertyChanged notification lets bound views show the error straight away.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname); 
        }

		#endregion

        #region Nested Classes

        /// <summary>Used to get the unique identifier for properties and collections</summary>
        public static class MemberNames
        {
			/// <summary>Member name BudgetBudgetOptions</summary>
			public static readonly string BudgetBudgetOptions = "BudgetBudgetOptions";
			/// <summary>Member name BudgetCrwAssumpWageScaleDets</summary>
			public static readonly string BudgetCrwAssumpWageScaleDets = "BudgetCrwAssumpWageScaleDets";
			/// <summary>Member name PrlPayscaleWageGroupMaps</summary>
			public static readonly string PrlPayscaleWageGroupMaps = "PrlPayscaleWageGroupMaps";
			/// <summary>Member name VesselCharacteristics</summary>
			public static readonly string VesselCharacteristics = "VesselCharacteristics";
			/// <summary>Member name VesselTypeGroups</summary>
			public static readonly string VesselTypeGroups = "VesselTypeGroups";
			/// <summary>Member name Vestypes</summary>
			public static readonly string Vestypes = "Vestypes";
		}
		#endregion
	
	}
}
