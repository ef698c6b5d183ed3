/*
 * Adds audit stamping, validation and key generation to the entity's save path. Before a save,
 * OnBeforeEntitySave stamps the audit fields unless ByPassAutoAuditing is set. It then runs
 * ValidateThis over the _validationRules dictionary from the other part of this class and throws
 * if any field error remains. Last, a new entity with one null string key gets a key from
 * IPrimaryKeyGenerator. IsValidEntity raises ValidationChanged only when its value flips.
 */
using System;
using System.Linq;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CatalogueEquipmentEntity
    {
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // Setting the same value again raises no event.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }

            }
        }


        public event EventHandler ValidationChanged;

        private bool _isValid;
    

        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                // Each rule returns an error message keyed by field name; null or empty means the
                // rule passed.
                string validationResult = validationRule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    base.SetEntityFieldError(validationRule.Key, validationResult, false);
                    this.OnPropertyChanged(validationRule.Key);
                }
            }
            // Counts every recorded field error, so errors set earlier, for example through
            // SetRelatedEntityFieldError, also make the entity invalid.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }


        private void SetAuditFields()
        {
            //setup automatic fields for this entity
            var userIdService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, so any field ending in "CreatedBy" is stamped.
            // Created fields are set only on new entities, while Updated fields are set on every
            // save, so an insert gets both. A null user id leaves the user field unchanged, and
            // times come from DateTime.Now, which is local time.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (userIdService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userIdService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userIdService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userIdService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }


        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Auditing runs before validation, so the rules see the stamped values.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }

          
            //validate this entity before attempted to save and throw an exception if its not valid
            if (!this.ValidateThis())
            {

                StringBuilder s = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        s.Append(Environment.NewLine);
                        s.Append(error.Value);
                    }
                }
                // The message puts each field error on its own line after the header text.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + s.ToString(), this);
            }

            // Runs only after validation passes, and only for a new entity with a single string
            // key column whose value is still null and which the generator accepts.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var ids = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (ids.IsEvraToStandardIdentifier(this))
                            {
                                var id = ids.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error in the same way a failing rule does, so the next ValidateThis call
        /// treats the entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

       

    }
}
