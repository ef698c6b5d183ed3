using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations.Accounts;



using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class FnfixedAssetAuditLogEntity
    {
        #region ValidationAndAutoAuditing
        public event EventHandler ValidationChanged;

        /// <summary>
        /// False until ValidateThis runs, whatever state the fields are in.
        /// </summary>
        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on a real change, so listeners are not told twice about the
                // same state.
                if (_isValid == value) return;
                _isValid = value;
                if (this.ValidationChanged != null)
                    this.ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Keyed by field name; an empty string returned by a rule means that field passed.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        public bool ValidateThis()
        {
            // Rules run in dictionary order, and each failure is recorded against its field and
            // raised as a property change for bound views.
            foreach (KeyValuePair<string, Func<string>> item in this._validationRules)
            {
                //pass result through to the EntityFieldError
                string result = item.Value();
                // A null or empty result counts as valid, and earlier errors on that field are
                // left as they are.
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }
            // The entity is valid only when no field errors remain, including errors set elsewhere
            // through SetRelatedEntityFieldError.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;

        }
        /// <summary>
        /// Works on field names by suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy
        /// or UpdatedOn is filled, not only the ones named here.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved on every save; this throws if no IContextUserService is registered.
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string fieldname in this.Fields.GetFieldNames())
            {
                //If it's a new record, and if fieldname ends with 'CreatedBy' or 'CreatedOn' automatically set the value
                if (this.IsNew)
                {
                    //if the current user is null or empty, keep the default value
                    if (fieldname.EndsWith("CreatedBy"))
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    // Creation values are stamped only for new rows, so saving again keeps the
                    // original creation time.
                    if (fieldname.EndsWith("CreatedOn"))
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
                //automatically assign the current user to the 'UpdatedBy' if the value is 'UpdatedBy' OR
                //automatically assign the current date to 'UpdatedOn' if the value is 'UpdatedOn'
                if (fieldname.EndsWith("UpdatedBy"))
                    //if the current user is null or empty, keep the default value
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                // Local time; FaaUpdatedUtc is not matched by this suffix and is only set in
                // SetLogProperties.
                if (fieldname.EndsWith("UpdatedOn"))
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// When true, the audit fields keep whatever the caller set, but validation and key
        /// generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Order matters: audit fields first, so rules see the stamped values, then validation,
        /// then key generation only for data that passed.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            //set the auditing fields before we save
            base.OnBeforeEntitySave();
            // Skipping this leaves the non-nullable audit columns as the caller set them.
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }
            // Invalid data aborts the save by throwing before any key is generated.
            if (!this.ValidateThis())
            {
                //throw a custom exception
                StringBuilder errors = new StringBuilder();
                // Each field's error text goes on its own line after the fixed heading.
                if (this.DataErrorInfoErrorsPerField != null)
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(item.Value);
                    }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }
            //If this is a new entity and the PK is a string type then use IPrimary Key
            if (this.IsNew)
            {
                // Keys are generated only for one string primary key that is still null; an empty
                // string is kept as given.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            //check the primary key is blank, 
                            //then generate one for the user otherwise leave it as is
                            IPrimaryKeyGenerator key = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier; if not, the key stays null.
                            if (key.IsEvraToStandardIdentifier(this))
                            {
                                string primarykey = key.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primarykey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code, such as checks on related entities, add a field error and tell bound
        /// views about it.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion
    }
}
