/*
 * Partial entity code that stamps audit fields, runs registered validation rules and assigns a
 * generated string key, all just before the entity is saved. OnBeforeEntitySave runs these steps
 * in a fixed order. First SetAuditFields runs, unless ByPassAutoAuditing is set. Then ValidateThis
 * runs, and the save throws if any field error is recorded. Last, a key is generated for a new
 * entity whose single string primary key is still null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CrwHobReportEntity
    {
        #region "Static" Relations Property Child Entity References
        /// <summary>
        /// String constants equal to the related-entity property names that
        /// SetRelatedEntityProperty and GetRelationsForField switch on.
        /// </summary>
        public static class MemberNames
        { 
            public static readonly string CrewPool = "CrewPool";
            public static readonly string CRWHobReportStatu = "CRWHobReportStatu";
            public static readonly string UserDetail = "UserDetail";
            public static readonly string VesselUser = "VesselUser";
            public static readonly string CrwhobReportVesCrewSummaries = "CrwhobReportVesCrewSummaries";
            public static readonly string CRWHobReportCrewNatSummaries = "CRWHobReportCrewNatSummaries";
            public static readonly string CRWHobReportCrewSummaries = "CRWHobReportCrewSummaries";
            public static readonly string CRWHobReportDatas = "CRWHobReportDatas";
        }
        #endregion

        #region Validation Error Raising Events
        // Raising an event when IsValidEntity change
        public event EventHandler ValidationChanged;

        private bool _isValid;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on a real change, so setting the same value twice raises
                // nothing.
                if(_isValid != value)
                {
                    _isValid = value;
                    // Raise an event when IsValidEntity change
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            // Each rule is keyed by a field name and returns an error message. A rule that returns
            // null or empty adds nothing.
            foreach (KeyValuePair<String, Func<string>> kvp in _validationRules)
            {
                string results = kvp.Value();
                if (!String.IsNullOrEmpty(results))
                {
                    this.SetEntityFieldError(kvp.Key, results, false);
                    this.OnPropertyChanged(kvp.Key);
                }
            }
            // Validity is judged from the whole per-field error store, so an error already
            // recorded there also makes the entity invalid. A null store counts as valid.
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return this.IsValidEntity;
        }
        #endregion

        private void SetAuditFields()
        { 
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            
            foreach (var entityFieldName in this.Fields.GetFieldNames())
            {
                // Fields are matched by name suffix, so HrpCreatedBy matches "CreatedBy". Created*
                // fields are set only on insert. Updated* fields are set on every save, inserts
                // included. A null UserId leaves the By field unchanged.
                if (this.IsNew)
                {
                    if (entityFieldName.EndsWith("CreatedBy")) { if (contextUserService.GetCurrentUser().UserId != null) { this.Fields[entityFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId; } }
                    if (entityFieldName.EndsWith("CreatedOn")) { this.Fields[entityFieldName].CurrentValue = DateTime.Now; }
                }

                if (entityFieldName.EndsWith("UpdatedBy")) { if (contextUserService.GetCurrentUser().UserId != null) { this.Fields[entityFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId; } }
                if (entityFieldName.EndsWith("UpdatedOn")) { this.Fields[entityFieldName].CurrentValue = DateTime.Now; }
            }
        }

        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields and keeps whatever audit values the
        /// caller set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Executed before the entity is to be saved to the database.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
            if (!ByPassAutoAuditing)
            {
                // Stamping runs before validation, so the rules see the stamped audit values.
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                // Each field error is placed on its own line after the template text. The
                // exception carries this entity and is thrown out of the save.
                var sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                const string exceptionTemplate = "An attempt to save invalid data was identified. Please review the following errors - {0}{1}";
                throw new ORMEntityValidationException(string.Format(exceptionTemplate, Environment.NewLine, sb.ToString()), this);
            }
         
            // A key is generated only for a new entity with exactly one primary key field of type
            // string that is still null. The generator must also accept this entity. A
            // caller-supplied HrpId is kept.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this)) 
                            { 
                                var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this); 
                                this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code record an error under any field name and raise PropertyChanged for it,
        /// so bound views refresh. ValidateThis then counts that error as well.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}
