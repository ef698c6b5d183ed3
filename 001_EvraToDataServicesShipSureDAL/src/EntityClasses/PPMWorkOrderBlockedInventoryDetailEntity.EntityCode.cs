/*
 * Adds validation, audit stamping and key generation to the entity's save. Before each save,
 * OnBeforeEntitySave stamps the audit fields unless ByPassAutoAuditing is set. It then runs
 * ValidateThis over _validationRules and throws if any field error is recorded. Last, for a new
 * entity, it may fill an empty single string primary key from IPrimaryKeyGenerator. The audit and
 * key steps get their services through ServiceLocator, so both must be registered before any save.
 */
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary> Entity class which represents the entity 'PPMWorkOrderBlockedInventoryDetail'.<br/><br/></summary>
    public partial class PPMWorkOrderBlockedInventoryDetailEntity
    {
        #region  Class Constants
        /// <summary> Static class with constants for the relations this entity has.</summary>
        public static class MemberNames
        {
            /// <summary>Member name PpmAttributeLookup</summary>
            public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
            /// <summary>Member name PPMWorkOrderBlockDetail</summary>
            public static readonly string PPMWorkOrderBlockDetail = "PPMWorkOrderBlockDetail";
            /// <summary>Member name VesInventory</summary>
            public static readonly string VesInventory = "VesInventory";
            /// <summary>Member name Vessel</summary>
            public static readonly string Vessel = "Vessel";
        }

        #endregion
        

		#region Events

        #endregion

        #region Validation-related Functionality
        public event System.EventHandler ValidationChanged;

        /// <summary>
        /// Starts false, so an entity reads as invalid until ValidateThis has run once.
        /// </summary>
        private bool _isValid = false;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on a real flip; two failing validations in a row raise it
                // at most once.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// runs all validations for this entity
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule maps a field name to a function returning an error message; null or empty
            // means the field passed.
            foreach (var item in _validationRules)
            {
                var validationResult = item.Value.Invoke();
                
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(item.Key, validationResult, false);
                    // Raising PropertyChanged for the field lets bound views refresh its error
                    // display.
                    base.OnPropertyChanged(item.Key); 
                }
            }
           
            // Validity counts every recorded field error, including ones from
            // SetRelatedEntityFieldError or earlier runs, not just the rules run here; a passing
            // rule does not clear its field's earlier error.
            IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
        #endregion
        #region BeforeSave logic
        private void SetAuditFields()
        {
            var ctx = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix; on this entity that means WidCreatedBy,
            // WidCreatedOn, WidUpdatedBy and WidUpdatedOn.
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only for a new row, so an update keeps the original
                // creator and time.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the field keeps whatever value it
                        // already had.
                        if (ctx.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = ctx.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local time from DateTime.Now, not UTC.
                        this.Fields[fieldName].CurrentValue = (System.DateTime?)DateTime.Now;
                    }
                }

                // Updated fields are stamped on every save, the first insert included.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (ctx.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = ctx.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = (System.DateTime?)DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, callers must set the audit fields themselves.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
            // Auditing runs before validation, so rules see the stamped values.
            if(!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var errors = new StringBuilder();

                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var msg in base.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(msg.Value);
                    }
                }

                // Each field error goes on its own line, and the exception aborts the save.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // Set the value for the Primary Key fields
            if (this.IsNew)
            {
                // Only a single-column string key that is still null gets filled, and only after
                // validation has passed, so an invalid entity never gets a key; here that key is
                // WidId.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Ensure that the value for that field is not set
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // If the generator does not accept this entity, the key stays null.
                            if (pkGen.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = pkGen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newKey;

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets callers attach an error to a field from outside; the next ValidateThis counts it,
        /// so the save fails until that error is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion
    }
            
    #region Custom EntitySchemaInfo code

    #endregion
}
