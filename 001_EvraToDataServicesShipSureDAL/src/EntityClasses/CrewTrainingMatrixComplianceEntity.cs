using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// The EntityFieldStructure of the entity with name 'CrewTrainingMatrixComplianceEntity'.<br/><br/>
    /// </summary>
    [Serializable]
    public partial class CrewTrainingMatrixComplianceEntity : CommonEntityBase
    {
        private EntityCollection<CrewTrainingMatrixItemEntity> _crewTrainingMatricesItem;
        /// <summary>
        /// Both substitution collections hold the same entity type. This one follows TmcId, while
        /// the one below follows SubstituteTmcId.
        /// </summary>
        private EntityCollection<CrewTrainingMatrixItemSubstitutionEntity> _crwtrainingMatricesItemSubstitution;
        private EntityCollection<CrewTrainingMatrixItemSubstitutionEntity> _crwtrainingMatricesItemSubstitution1;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        #region Fields, auditing data and related methods

        /// <summary>
        /// Sets auditing fields for the current user on new and updated
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved on every call. It must be registered with the service
            // locator, or auditing fails before the save.
            var userService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are found by the suffix of their field names, so any field whose name
            // ends with one of the suffixes below is written, and a field with another suffix is
            // left alone.
            foreach (var name in Fields.GetFieldNames())
            {
                // on new entities apply on create
                if (IsNew)
                {
                    if (name.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps whatever value it
                        // already holds rather than being set to null.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }


                    if (name.EndsWith("CreatedDate"))
                    {
                        // Local server time from DateTime.Now is stored, not UTC.
                        Fields[name].CurrentValue = DateTime.Now;
                    }


                }

                // on all entities apply updating infos
                if (name.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }


                if (name.EndsWith("UpdatedDate"))
                {
                    Fields[name].CurrentValue = DateTime.Now;
                }

            }
        }

        /// <summary>
        /// Gets/sets whether this entity typICALLY should by pass the default auditing functionality (current user sets etc)
        /// </summary>
        public bool ByPassAutoAuditing { get;set; }
        #endregion


        /// <summary>Initializes the class by initializing the static fields with custom properties</summary>
        static CrewTrainingMatrixComplianceEntity()
        {
            // The static dictionaries are built once per type, before any instance exists, so
            // CustomProperties and FieldsCustomProperties are never null.
            SetupCustomPropertyHashtables();
        }



        #region Class Property Declarations

        /// <summary>A validation rule storage to supports entity validation after DataErrorInfo</summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static CrewTrainingMatrixComplianceRelations Relations { get { return new CrewTrainingMatrixComplianceRelations();	} }

        /// <summary> The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

        /// <summary> Returns a prefetch path element which can be used for eager loading of the related entities in an FetchXXX
        /// method of the datafactory of this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesItem { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixComplianceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity, 0, null, null, null, null, "CrewTrainingMatricesItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }

        /// <summary> Returns a prefetch path element which can be used for eager loading of the related entities in an FetchXXX
        /// method of the datafactory of this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathCrwtrainingMatricesItemSubstitution { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemSubstitutionEntityFactory))), (IEntityRelation)GetRelationsForField("CrwtrainingMatricesItemSubstitution")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixComplianceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemSubstitutionEntity, 0, null, null, null, null, "CrwtrainingMatricesItemSubstitution", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }

        /// <summary> Returns a prefetch path element which can be used for eager loading of the related entities in an FetchXXX
        /// method of the datafactory of this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathCrwtrainingMatricesItemSubstitution1 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemSubstitutionEntityFactory))), (IEntityRelation)GetRelationsForField("CrwtrainingMatricesItemSubstitution1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixComplianceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemSubstitutionEntity, 0, null, null, null, null, "CrwtrainingMatricesItemSubstitution1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }

        /// <summary>The custom properties for the type of this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

        /// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary with high-level custom properties. 
        /// Example: entity.FieldsCustomProperties["fieldname"]["precision"] = "4". These custom properties are extracted from 
        /// the extended properties of the field in the schema.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

        /// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary with high-level custom properties. 
        /// Example: entity.FieldsCustomProperties["fieldname"]["precision"] = "4". These custom properties are extracted from 
        /// the extended properties of the field in the schema.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

        /// <summary>Indicates that the system use the entity.<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.Active"<br/>
        /// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
        public virtual System.Boolean Active
        {
            // The flag passed to GetValue is true for non-nullable fields and false for nullable
            // ones, so that each value is cast to its matching CLR type.
            get { return (System.Boolean)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.Active,true); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.Active, value); }
        }

        /// <summary>Stores the check Expiry before issuing a task<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.CheckExpiry"<br/>
        /// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
        public virtual Nullable<System.Boolean> CheckExpiry
        {
            get { return (Nullable<System.Boolean>)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.CheckExpiry, false); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.CheckExpiry, value); }
        }

        /// <summary>Colour Field for Fiori<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.Colour"<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
        public virtual System.String Colour
        {
            get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.Colour, true); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.Colour, value); }
        }

        /// <summary>Created By<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.CreatedBy"<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
        public virtual System.String CreatedBy
        {
            get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.CreatedBy, true); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.CreatedBy, value); }
        }

        /// <summary>Created date<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.CreatedDate"<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
        public virtual System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.CreatedDate, true); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.CreatedDate, value); }
        }

        /// <summary>The description of the training matrix compliance<br/><br/>
        /// Mapped on field: "CrewTrainingMatrixCompliance.Description"<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
        public virtual System.String Description
        {
            get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.Description, true); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.Description, value); }
        }

        /// <summary>Defines the earliest date an item can be issued without invalidating task<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.GracePeriodWeeks"<br/>
        /// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
        public virtual Nullable<System.Int32> GracePeriodWeeks
        {
            get { return (Nullable<System.Int32>)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.GracePeriodWeeks, false); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.GracePeriodWeeks, value); }
        }

        /// <summary>String field containing the primary key<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.Id"<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</summary>
        public virtual System.String Id
        {
            get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.Id, true); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.Id, value); }
        }

        /// <summary>Meets the required base requirements<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.Mandatory"<br/>
        /// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
        public virtual System.Boolean Mandatory
        {
            get { return (System.Boolean)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.Mandatory,true); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.Mandatory, value); }
        }

        /// <summary>Rowguid<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.Rowguid"<br/>
        /// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.Rowguid, true); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.Rowguid, value); }
        }

        /// <summary>The short code.<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.ShortCode"<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
        public virtual System.String ShortCode
        {
            get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.ShortCode, true); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.ShortCode, value); }
        }

        /// <summary>Int field containing the sort order<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.SortOrder"<br/>
        /// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
        public virtual Nullable<System.Int32> SortOrder
        {
            get { return (Nullable<System.Int32>)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.SortOrder, false); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.SortOrder, value); }
        }

        /// <summary>Modified By<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.UpdatedBy"<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
        public virtual System.String UpdatedBy
        {
            get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.UpdatedBy, true); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.UpdatedBy, value); }
        }

        /// <summary>Modified Date<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.UpdatedDate"<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
        public virtual Nullable<System.DateTime> UpdatedDate
        {
            get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.UpdatedDate, false); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.UpdatedDate, value); }
        }

        /// <summary>Stores the check Validity Check on Issue before issuing a task<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.ValidityCheckOnIssue"<br/>
        /// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
        public virtual Nullable<System.Boolean> ValidityCheckOnIssue
        {
            get { return (Nullable<System.Boolean>)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.ValidityCheckOnIssue, false); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.ValidityCheckOnIssue, value); }
        }

        /// <summary>Defines the period (in weeks) from when the next review is required<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.ValidityPeriod"<br/>
        /// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
        public virtual Nullable<System.Int32> ValidityPeriod
        {
            get { return (Nullable<System.Int32>)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.ValidityPeriod, false); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.ValidityPeriod, value); }
        }

        /// <summary>Value used for RAG and for the export to SAP<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.Value"<br/>
        /// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
        public virtual System.String Value
        {
            get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.Value, true); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.Value, value); }
        }

        /// <summary>Defines the weighting given by the system based on the importnace of the compliance<br/><br/>Mapped on field: "CrewTrainingMatrixCompliance.Weighting"<br/>
        /// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</summary>
        public virtual Nullable<System.Int32> Weighting
        {
            get { return (Nullable<System.Int32>)GetValue((int)CrewTrainingMatrixComplianceFieldIndex.Weighting, false); }
            set	{ SetValue((int)CrewTrainingMatrixComplianceFieldIndex.Weighting, value); }
        }

        /// <summary> Represents the collection of entities of type 'CrewTrainingMatrixItemEntity'<br/><br/></summary>
        [TypeContainedAttribute(typeof(CrewTrainingMatrixItemEntity))]
        public virtual EntityCollection<CrewTrainingMatrixItemEntity> CrewTrainingMatricesItem
        {
            // Created lazily on first access. The first name given is the property on the item
            // entity that points back to this compliance.
            get { return GetOrCreateEntityCollection<CrewTrainingMatrixItemEntity, CrewTrainingMatrixItemEntityFactory>("CrewTrainingMatrixCompliance", true, false, ref _crewTrainingMatricesItem);	}
        }

        /// <summary> Represents the collection of entities of type 'CrewTrainingMatrixItemSubstitutionEntity'<br/><br/></summary>
        [TypeContainedAttribute(typeof(CrewTrainingMatrixItemSubstitutionEntity))]
        public virtual EntityCollection<CrewTrainingMatrixItemSubstitutionEntity> CrwtrainingMatricesItemSubstitution
        {
            // Substitutions that reference this compliance through TmcId.
            get { return GetOrCreateEntityCollection<CrewTrainingMatrixItemSubstitutionEntity, CrewTrainingMatrixItemSubstitutionEntityFactory>("CrewTrainingMatrixCompliance", true, false, ref _crwtrainingMatricesItemSubstitution);	}
        }

        /// <summary> Represents the collection of entities of type 'CrewTrainingMatrixItemSubstitutionEntity'<br/><br/></summary>
        [TypeContainedAttribute(typeof(CrewTrainingMatrixItemSubstitutionEntity))]
        public virtual EntityCollection<CrewTrainingMatrixItemSubstitutionEntity> CrwtrainingMatricesItemSubstitution1
        {
            // This collection is linked through the substitute reference rather than the main one,
            // so its back reference is named CrewTrainingMatrixCompliance1.
            get { return GetOrCreateEntityCollection<CrewTrainingMatrixItemSubstitutionEntity, CrewTrainingMatrixItemSubstitutionEntityFactory>("CrewTrainingMatrixCompliance1", true, false, ref _crwtrainingMatricesItemSubstitution1);	}
        }
        /// <summary>Gets the type of the hierarchy this entity is in. An hierarchy can for example be a TargetPerEntity, or a TargetPerEntityHierarchy. Thisebables entityHierarchies with more than 2 levels. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
        /// <summary>Gets if this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType { get { return false;}}
        /// <summary>Gets the type of this entity, or in case of a TargetPerEntity hierarchy, the entity type represented by the row the entity represents. </summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixComplianceEntity; } }

        #endregion


        #region Custom Entity code

        /// <summary>
        /// Called when the entity has been initialized
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Holds the result of the last ValidateThis call. It starts as false until validation has
        /// run.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                // ValidationChanged is raised only when the value actually changes, so setting the
                // same value again raises nothing.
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
        /// Runs every registered rule, records the failures and returns whether the entity has no
        /// field errors. With no rules registered, the result depends only on errors that were
        /// already stored.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // Each rule returns an error message, or null or empty when its field passes.
                // Rules run in the dictionary's enumeration order.
                var errorMessage = rule.Value();
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    // The error is recorded against the rule's key, which must be a field name.
                    // OnPropertyChanged then lets bound views pick up the new error.
                    SetEntityFieldError(rule.Key, errorMessage, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from every error stored on the entity, not only from the rules
            // run in this pass. An error set earlier, for example through
            // SetRelatedEntityFieldError, also makes the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        #endregion


        #region Custom Entity code

        /// <summary>
        /// Method called before the entity save is persisted to the database.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so any preparation it does happens before auditing,
            // validation and key generation.
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, no audit field is written, and the caller must
            // supply the created and updated values itself.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so any rule that reads the
            // created or updated values sees the values about to be saved. A failed validation
            // throws before key generation, so an invalid new entity never receives a generated
            // key.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null here even though validation failed, so
                // it is checked before the errors are listed.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }
                // The message lists one error per line after a fixed heading. The entity is passed
                // to the exception so that callers can inspect its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            if (IsNew)
            {
                // Key generation only applies to a single-column key. With a composite key this
                // step does nothing, and the caller must set every key field.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A key is generated only when the single string key is still null. An
                        // empty string is not null, so it is kept and saved as given. A key set by
                        // the caller, or by the id constructors, is never overwritten.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator =  ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without a generated key.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = generatedKey;
                            }
                        }
                    }
                }
            }
        }
        #endregion


        #region Included Code

        /// <summary>
        /// Sets a validation error against a field and call notification property changed
        /// </summary>
        /// <param name="fieldname">Full name to entity (eg use ToEntityField(); assuming via the custom extension
        /// method would be (e => e.UserId) )</param>
        /// <param name="result">Message for this field specific validation</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is stored without replacing the current validation state. Because
            // ValidateThis counts all stored errors, this error also makes the next save fail.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion



        /// <summary>
        /// Constructor
        /// </summary>
        public CrewTrainingMatrixComplianceEntity():base("CrewTrainingMatrixComplianceEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public CrewTrainingMatrixComplianceEntity(IEntityFields2 fields):base("CrewTrainingMatrixComplianceEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="validator">The custom validator object for this CrewTrainingMatrixComplianceEntity</param>
        public CrewTrainingMatrixComplianceEntity(IValidator validator):base("CrewTrainingMatrixComplianceEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor</summary>
        /// <param name="id">PK value for CrewTrainingMatrixCompliance which data should be fetched into this CrewTrainingMatrixCompliance object</param>
        public CrewTrainingMatrixComplianceEntity(System.String id):base("CrewTrainingMatrixComplianceEntity")
        {
            InitClassEmpty(null, null);
            // Setting Id does not fetch the record. The entity stays new until an adapter fills
            // it, and because the key is then not null, no key is generated for it on save.
            this.Id = id;
        }

        /// <summary> CTor</summary>
        /// <param name="id">PK value for CrewTrainingMatrixCompliance which data should be fetched into this CrewTrainingMatrixCompliance object</param>
        /// <param name="validator">The custom validator object for this CrewTrainingMatrixComplianceEntity</param>
        public CrewTrainingMatrixComplianceEntity(System.String id, IValidator validator):base("CrewTrainingMatrixComplianceEntity")
        {
            InitClassEmpty(validator, null);
            this.Id = id;
        }

        /// <summary>Protected CTor for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected CrewTrainingMatrixComplianceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The collections were written by GetObjectData only when the optimization is not
            // Fast. This check must mirror that one, or reading would look for values that were
            // never written.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // A collection that was empty, or that belonged to an entity marked for deletion,
                // was stored as null. It comes back as null and is created again lazily by its
                // property getter.
                _crewTrainingMatricesItem = (EntityCollection<CrewTrainingMatrixItemEntity>)info.GetValue("_crewTrainingMatricesItem", typeof(EntityCollection<CrewTrainingMatrixItemEntity>));
                _crwtrainingMatricesItemSubstitution = (EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>)info.GetValue("_crwtrainingMatricesItemSubstitution", typeof(EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>));
                _crwtrainingMatricesItemSubstitution1 = (EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>)info.GetValue("_crwtrainingMatricesItemSubstitution1", typeof(EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>));

                // Restores the links between this entity and the related entities just read.
                FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
            // The names handled here must match the property names used in the prefetch paths and
            // in MemberNames. Any other name is passed on to OnSetRelatedEntityProperty.
            case "CrewTrainingMatricesItem":
                this.CrewTrainingMatricesItem.Add((CrewTrainingMatrixItemEntity)entity);
                break;
            case "CrwtrainingMatricesItemSubstitution":
                this.CrwtrainingMatricesItemSubstitution.Add((CrewTrainingMatrixItemSubstitutionEntity)entity);
                break;
            case "CrwtrainingMatricesItemSubstitution1":
                this.CrwtrainingMatricesItemSubstitution1.Add((CrewTrainingMatrixItemSubstitutionEntity)entity);
                break;
            default:
                // Lets partial-class code handle extra related properties.
                OnSetRelatedEntityProperty(propertyName, entity);
                break;
            }
        }

        /// <summary>Gets the relations of this entity with a particular entityType. Used by the DAO classes for sorting/filtering.</summary>
        /// <param name="fieldName">Name of the field mapped onto the relation which represents the relation of this entity with a related entity.</param>
        /// <returns>
        /// RelationCollection with relations this entity has.
        /// </returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relations of this entity with a particular entityType. Used by the DAO classes for sorting/filtering.</summary>
        /// <param name="fieldName">Name of the field mapped onto the relation which represents the relation of this entity with a related entity.</param>
        /// <returns>
        /// RelationCollection with relations this entity has.
        /// </returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            var toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "CrewTrainingMatricesItem":
                    // Each field name maps to exactly one relation. The prefetch path properties
                    // read element [0] from this result, so every name they use must appear in
                    // this switch.
                    toReturn.Add(CrewTrainingMatrixComplianceEntity.Relations.CrewTrainingMatrixItemEntityUsingTrainingMatrixComplianceId);
                    break;
                case "CrwtrainingMatricesItemSubstitution":
                    toReturn.Add(CrewTrainingMatrixComplianceEntity.Relations.CrewTrainingMatrixItemSubstitutionEntityUsingTmcId);
                    break;
                case "CrwtrainingMatricesItemSubstitution1":
                    toReturn.Add(CrewTrainingMatrixComplianceEntity.Relations.CrewTrainingMatrixItemSubstitutionEntityUsingSubstituteTmcId);
                    break;
                 // An unknown name returns an empty collection and never throws.
                 default: return toReturn;
            }
            return toReturn;
        }

        /// <summary>Checks all one-way related entities of this entity. Used by the DAO factory classes for recursive saving</summary>
        /// <param name="propertyName">If property name is specified checks only 1 specific property, if null, checks all</param>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfEntitiesSaved = 0;
            switch(propertyName)
            {
                case null:
                    // No related entities are saved here, so the result comes entirely from the
                    // base check.
                    return numberOfEntitiesSaved > 0 || base.CheckOneWayRelations(null);
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }


        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <param name="relatedEntity">Entity to set as an related entity</param>
        /// <param name="fieldName">Name of the field which is mapped onto the related entity </param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "CrewTrainingMatricesItem":
                    this.CrewTrainingMatricesItem.Add((CrewTrainingMatrixItemEntity)relatedEntity);
                    break;
                case "CrwtrainingMatricesItemSubstitution":
                    this.CrwtrainingMatricesItemSubstitution.Add((CrewTrainingMatrixItemSubstitutionEntity)relatedEntity);
                    break;
                case "CrwtrainingMatricesItemSubstitution1":
                    this.CrwtrainingMatricesItemSubstitution1.Add((CrewTrainingMatrixItemSubstitutionEntity)relatedEntity);
                    break;
                // Unknown field names are ignored without any error.
                default:
                    break;
            }
        }

        /// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
        /// <param name="relatedEntity">Entity to unset as an related entity</param>
        /// <param name="fieldName">Name of the field which is mapped onto the related entity</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "CrewTrainingMatricesItem":
                    // The base removal also signals the many-to-one side when
                    // signalRelatedEntityManyToOne is true.
                    base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesItem, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrwtrainingMatricesItemSubstitution":
                    base.PerformRelatedEntityRemoval(this.CrwtrainingMatricesItemSubstitution, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrwtrainingMatricesItemSubstitution1":
                    base.PerformRelatedEntityRemoval(this.CrwtrainingMatricesItemSubstitution1, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }

        /// <summary> Gets a List of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
        /// <returns>List with IEntityCollection references</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // This entity has no one-to-one or many-to-one relations, so both lists are always
            // empty.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary> Gets a List of all directly related entities of 1:1 relations and m:1 relations.</summary>
        /// <returns>List with IEntity2 instances</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary> Gets a List of all entity collections stored as member variables in this entity. 
        /// </summary>
        /// <returns>List with IEntityCollection references</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            // The properties are used, not the fields, so calling this method creates any
            // collection that does not exist yet.
            toReturn.Add(CrewTrainingMatricesItem);
            toReturn.Add(CrwtrainingMatricesItemSubstitution);
            toReturn.Add(CrwtrainingMatricesItemSubstitution1);
            return toReturn;
        }

        /// <summary>Gets the object data to serialize.</summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // A collection is written only when it holds entities and this entity is not
                // marked for deletion, which keeps the serialized payload small. In every other
                // case null is written under the same name.
                info.AddValue("_crewTrainingMatricesItem", ((_crewTrainingMatricesItem!=null) && (_crewTrainingMatricesItem.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesItem:null);
                info.AddValue("_crwtrainingMatricesItemSubstitution", ((_crwtrainingMatricesItemSubstitution!=null) && (_crwtrainingMatricesItemSubstitution.Count>0) && !this.MarkedForDeletion)?_crwtrainingMatricesItemSubstitution:null);
                info.AddValue("_crwtrainingMatricesItemSubstitution1", ((_crwtrainingMatricesItemSubstitution1!=null) && (_crwtrainingMatricesItemSubstitution1.Count>0) && !this.MarkedForDeletion)?_crwtrainingMatricesItemSubstitution1:null);
            }
            // The base data is written after the collections. The deserialization constructor
            // reads it through its base call before it reads the collections.
            base.GetObjectData(info, context);
        }


        /// <summary>Gets a collection of all referenced relations for this entity type. This collection Is used internally by the data-access of this entity</summary>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new CrewTrainingMatrixComplianceRelations().GetAllRelations();
        }






        /// <summary>Gets the relation information which represents the relationship to the collection 'CrewTrainingMatricesItem'</summary>
        /// <returns>Valid IRelationPredicateBucket instance or zero length predicate container if the field isn't mapped on a relation</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesItem()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // Filters the items by this entity's Id. While Id is still null, for a new entity
            // before it is saved, the filter compares the field against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixItemFields.TrainingMatrixComplianceId, null, ComparisonOperator.Equal, this.Id));
            return bucket;
        }

        /// <summary>Gets the relation information which represents the relationship to the collection 'CrwtrainingMatricesItemSubstitution'</summary>
        /// <returns>Valid IRelationPredicateBucket instance or zero length predicate container if the field isn't mapped on a relation</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCrwtrainingMatricesItemSubstitution()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // Matches substitutions whose TmcId equals this Id.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixItemSubstitutionFields.TmcId, null, ComparisonOperator.Equal, this.Id));
            return bucket;
        }

        /// <summary>Gets the relation information which represents the relationship to the collection 'CrwtrainingMatricesItemSubstitution1'</summary>
        /// <returns>Valid IRelationPredicateBucket instance or zero length predicate container if the field isn't mapped on a relation</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCrwtrainingMatricesItemSubstitution1()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // Matches substitutions whose SubstituteTmcId equals this Id, which is the second link
            // to this compliance.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixItemSubstitutionFields.SubstituteTmcId, null, ComparisonOperator.Equal, this.Id));
            return bucket;
        }


        /// <summary>Creates a new IEntityFactory2 object which is the entity factory for this type</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixComplianceEntityFactory));
        }

        /// <summary>Adds the member collections to the collections queue for recursive save.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // The private fields are queued, not the properties, so a collection that was never
            // touched goes into the queue as null instead of being created. The order here must
            // match the order read in GetFromMemberEntityCollectionsQueue and created in
            // CreateMemberEntityCollectionsQueue.
            collectionsQueue.Enqueue(this._crewTrainingMatricesItem);
            collectionsQueue.Enqueue(this._crwtrainingMatricesItemSubstitution);
            collectionsQueue.Enqueue(this._crwtrainingMatricesItemSubstitution1);
        }

        /// <summary>Gets the member collections from the collection queue. Used by deserialization.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // Dequeues in the same order as AddToMemberEntityCollectionsQueue. Changing one
            // without the other assigns collections to the wrong field.
            _crewTrainingMatricesItem = (EntityCollection<CrewTrainingMatrixItemEntity>)collectionsQueue.Dequeue();
            _crwtrainingMatricesItemSubstitution = (EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>)collectionsQueue.Dequeue();
            _crwtrainingMatricesItemSubstitution1 = (EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>Determines whether this entity has populated member collections</summary>
        /// <returns>true if populated, false otherwise</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            // Returns true as soon as any collection has been created, even an empty one. Only
            // fields that are still null count as unpopulated.
            toReturn |= this._crewTrainingMatricesItem != null;
            toReturn |= this._crwtrainingMatricesItemSubstitution != null;
            toReturn |= this._crwtrainingMatricesItemSubstitution1 != null;
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates the member entity collections queue from required queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">if a queue is required.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // Each flag in requiredQueue decides whether the matching collection is created empty
            // or left null. The three dequeues follow the same order as the other queue methods.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemSubstitutionEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemSubstitutionEntityFactory))) : null);
        }

        /// <summary>Creates a dictionary to lookup fixup info. Is used during deserialization procedures. The Dictionary created will contain per Entity type (string) a collection
        /// of tuples, containing a RelatedEntityType (string), a bool (isMultiple) and a RelationType instance.</summary>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            // The keys must match the relation field names used in the other switches. Values may
            // be null for collections that were never created.
            toReturn.Add("CrewTrainingMatricesItem", _crewTrainingMatricesItem);
            toReturn.Add("CrwtrainingMatricesItemSubstitution", _crwtrainingMatricesItemSubstitution);
            toReturn.Add("CrwtrainingMatricesItemSubstitution1", _crwtrainingMatricesItemSubstitution1);
            return toReturn;
        }



        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }


        /// <summary>Sets up the custom properties dictionaries.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;

            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Active", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CheckExpiry", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Colour", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Description", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("GracePeriodWeeks", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Id", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Mandatory", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ShortCode", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SortOrder", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("UpdatedDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ValidityCheckOnIssue", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ValidityPeriod", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Value", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Weighting", fieldHashtable);
        }

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this CrewTrainingMatrixComplianceEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // When no fields are supplied, a fresh field set is created, which makes the entity
            // new.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            // Dependency injection runs after the fields and validator are set, and OnInitialized
            // runs last.
            InitClassMembers();
            OnInitialized();
        }
        /// <summary>
        /// The relation property names as constants. They must stay equal to the strings used in
        /// the relation switches.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrewTrainingMatricesItem = "CrewTrainingMatricesItem";
            public static readonly string CrwtrainingMatricesItemSubstitution = "CrwtrainingMatricesItemSubstitution";
            public static readonly string CrwtrainingMatricesItemSubstitution1 = "CrwtrainingMatricesItemSubstitution1";
        }
    }
}
