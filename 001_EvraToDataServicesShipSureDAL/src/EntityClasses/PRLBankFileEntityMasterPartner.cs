using System;
using System.Linq;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class PRLBankFileEntity : CommonEntityBase
    {
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // An unchanged value raises no event.
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Call this method after changing any fields on the relevant class from a user interface to ensure that all validation rules applied for that class is run.
        /// </summary>
        /// <returns>Whether all the validation rules passed or not</returns>
        public bool ValidateThis()
        {
            //for all defined validation rules
            foreach (var rule in _validationRules)
            {
                //try invoking them in order add any errors to the entity
                var result = rule.Value(); //this is the same as rule.Value.Invoke()
                // An empty or null result counts as passing. Errors from earlier runs are not
                // cleared here.
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    // Raising this lets bound editors re-read the value after an error is set.
                    OnPropertyChanged(rule.Key); //need to raise this incase cell editing resulted in an invalid value. This will reset it.
                }
            }
            //and return whether the state is valid or not - this way we are guaranteed that all rules are executed - not stopping on the first invalid state encountered
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0; //need to refresh so the image updates
            return IsValidEntity;

        }

        private void SetAuditFields()
        {
            // Requires a registered IContextUserService. Resolution fails on save if none is
            // configured.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert. Updated fields are stamped on every
                // save, including the first.
                if (IsNew)
                {
                    // Matching is by name suffix, so any field whose name ends this way is
                    // stamped.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        //note, this assumes a user is defined. We will assume data should only be processed after the user logged in
                        //Also, it is not possible to wipe out a user - we don't have a delete user option.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            // A null user id leaves the existing value unchanged.
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    //note, this assumes a user is defined. We will assume data should only be processed after the user logged in
                    //Also, it is not possible to wipe out a user - we don't have a delete user option.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                // Local time is used, not UTC.
                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

		/// <summary>
        /// A convenient property to wipe out any auditing features if needed. This was necessary
        /// due to poor schema design(name of columns should always take on the suffixes) which will break auditing logic
        /// These columns should be removed from the schema and then you won't need this and the corresponding logic.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Order matters: audit stamps are set before validation, so rules see the stamped values.
        /// The key is generated last, and only for data that is valid.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields(); //used to be in each class but we already have the mandatory properties so it makes more sense to move to a central place
            }

            //ensure we do validation before saving. This will executed against us no matter how we are called..think incoming web service calls
            //for which no uiprocesseddatasource exists
            //the inner exception contains the validation error message
            if (!ValidateThis())
            {
                //there were some validation errors. We could check which fields are used. This would be useful for some component/ui  which is only using a few fields/columns of this table
                //but that won't be easy since null values could falsely be interpreted as field not set.
                var errorBuilder = new StringBuilder();
                // All field errors are joined, one per line, into a single message.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var singleError in this.DataErrorInfoErrorsPerField)
                    {
                        errorBuilder.Append(Environment.NewLine);
                        errorBuilder.Append(singleError.Value);
                    }
                }

                // Throwing here aborts the save.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
            }

            if (IsNew)
            {
                //work around to plug a limitation in the LLBLGen core generator
                //we have some objects for which identity column is not an identity column per se, but one which was setup like PLAINDATA_0101012341 - which is an identity key, but is
                //not set by SQL as an identity column
                //this means these keys need to be set in the code - the generator doesn't do this so we need to setup additional code to set such columns
                if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // A key set by the caller is never overwritten.
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The key is generated only when the generator accepts this entity.
                        // Otherwise PbfId stays null.
                        if (pkGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var newPk = pkGenerator.GeneratePrimaryKey(this);
                            //primary keys generated for EvraTo are string based
                            this.PrimaryKeyFields[0].CurrentValue = newPk;
                        }

                    }
                }

            }

        }
        /// <summary>
        /// Set a custom field message on a field. Useful for related entity fields on SaveEntity call back.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This adds an error without running the rules. IsValidEntity is not recomputed until
            // the next ValidateThis call.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname); //need to raise this incase cell editing resulted in an invalid value. This will reset it.            
        }
    }
}
