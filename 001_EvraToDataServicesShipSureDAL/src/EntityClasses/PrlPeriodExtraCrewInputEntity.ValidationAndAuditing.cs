namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System.Xml.Serialization;

    using SD.LLBLGen.Pro.ORMSupportClasses;

    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    using Microsoft.Practices.ServiceLocation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;


    /// <summary>
    ///     Entity class which represents the entity 'PrlPeriodExtraCrewInput'.<br />
    ///     <br />
    /// </summary>
    public partial class PrlPeriodExtraCrewInputEntity
    {
        #region Custom Attributes

        #endregion

        #region Included Code

        #region Navigator Properties 'MemberNames'

        ///<summary>Member Names of related entities for Relation/PredicateExpression generation</summary>
        public static class MemberNames
        {
            public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
            public static readonly string PrlPeriodExtraCrewTranHeader = "PrlPeriodExtraCrewTranHeader";
        }
        #endregion

        #region Fields Members and Validation

        /// <summary>
        /// Field name to rule; a rule returns an error message, and null or empty means the field
        /// passes. The serialization constructor reassigns this, because readonly initializers do
        /// not run during deserialization.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        ///<summary>Fires if the IsValidEntity has changed</summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>incidate if Entity is valid according to DataErrorInfoErrorsPerField has elements </summary>
        public bool IsValidEntity
        {

            get
            {
                return _isValid;
            }
            set
            {
                // Raises ValidationChanged only on an actual change, so repeated validations with
                // the same result stay silent.
                if (_isValid != value)
                {
                    _isValid = value;

                    if(ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion


        /// <summary>
        /// Validates current entity based on registered validation rules, and updates IsValidEntity PROPERTY
        /// </summary>
        /// <returns>true if entity is valid, false otherwise </returns>
        public bool ValidateThis()
        {
            // Rules only add errors and never clear them, so an error set by an earlier pass stays
            // until something else removes it from DataErrorInfoErrorsPerField.
            foreach (var rule in this._validationRules)
            {
                // iterate over defined validation rules 
                string result = rule.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                     this.OnPropertyChanged(rule.Key);
                }
            }
            // Validity depends on every recorded field error, including ones from
            // SetRelatedEntityFieldError, not only the errors from this pass.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }


        private void SetAuditFields()
        {
            // Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped, not only the Ppe fields.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        ///<summary>
        /// Determine whether default auditing has to be bypassed during save actions or not.
        /// If set to true default auditing IS NOT performed, default is false.
        ///</summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Determine Actions to be performed before Saving entity
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Auditing runs before validation so that rules see the stamped values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
           
            if(!ValidateThis())
            {
                StringBuilder errorStrings = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> entityError in this.DataErrorInfoErrorsPerField)
                    {
                        errorStrings.Append(Environment.NewLine);   
                        errorStrings.Append( entityError.Value);
                    }
                }
                // The save is aborted. The message lists every recorded field error, one per line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorStrings.ToString() , this);   

            }
            // The key is generated only after validation passes, so a failed save uses no
            // generated key.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        // A key set by the caller is never replaced.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses generated keys; if it
                            // does not, the key stays null and the insert goes ahead without one.
                            if (primaryGen.IsEvraToStandardIdentifier(this))
                            {
                                string nextValue = primaryGen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = nextValue;    
                            }
                            
                        }
                    }
                }
            }

        }

        /// <summary>Sets an error for the given field and raises the property changed notification for it.</summary>
        /// <param name="fieldname">Name of the field the error belongs to.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets other code attach an error to this entity; it counts at the next ValidateThis
            // and can block the save.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
            
        }
        #endregion
    }
}
