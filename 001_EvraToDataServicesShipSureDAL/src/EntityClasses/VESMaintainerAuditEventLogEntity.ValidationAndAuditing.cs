/*
 * Adds validation and automatic audit stamping to the entity's save path. Before each save,
 * OnBeforeEntitySave stamps the created/updated fields from the current user and clock (unless
 * ByPassAutoAuditing is set), runs the registered validation rules, and throws if any field error
 * remains. Only after validation passes can a new entity receive a generated string primary key.
 * ValidateThis records failing rules as field errors and sets IsValidEntity, which raises
 * ValidationChanged. The user service and the key generator come from the service locator, so they
 * must be registered before a save reaches them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VESMaintainerAuditEventLog'.<br/><br/>
	/// 
	/// </summary>
	public partial class VESMaintainerAuditEventLogEntity : CommonEntityBase
	{
		#region Class Property Declarations

		#endregion

		#region Custom Entity Methods
		
        /// <summary>
        /// Implements the raising of the ValidationChanged event.
        /// Custom entity validation logic should invoke this
        /// method to raise the event.
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Determines whether or not the entity is currently valid.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on a real change, so setting false on an already invalid
                // entity raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;

                    // raise the 'ValidationChanged' event.
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Sets and gets whether to execute auditing code or not. </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary> Performs the validation required by the class as well as the entity.</summary> 
        public bool ValidateThis()
        {
            // A rule passes by returning null or empty; any other string becomes the error message
            // for the field named by its key.
            foreach (KeyValuePair<string, Func<string>> kv in _validationRules)
            {
                string result = kv.Value.Invoke();
                if (!(string.IsNullOrEmpty(result)))
                {
                    SetEntityFieldError(kv.Key, result, false);
                    OnPropertyChanged(kv.Key);
                }
            }

            // Set the validity of the entire entity
            // according to the resulting error collection.
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        #endregion

        #region Custom audit code

        private void SetAuditFields()
        {
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            
            // Fields are matched by name suffix, so VmlCreatedBy and VmlUpdatedOn are both caught.
            // Created fields are stamped only for new entities, while updated fields are restamped
            // on every save. Timestamps use local time.
            foreach(string fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place rather than clearing
                        // it.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = System.DateTime.Now;
                    }

                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
                }

            }
        }

        /// <summary>
        /// Order matters here: audit fields are filled before validation, so rules see the stamped
        /// values, and the key is generated only after validation passes.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validate data being saved
            if (!ValidateThis())
            {
                // If not all Rules pass, throw an ORMEntityValidationException.
                StringBuilder exceptionMessage = new StringBuilder();

                // Each error is preceded by a newline, so the final message lists one error per
                // line under the heading text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> errorPair in DataErrorInfoErrorsPerField)
                    {
                        exceptionMessage.Append(Environment.NewLine);
                        exceptionMessage.Append(errorPair.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionMessage.ToString(), this);
            }


            // A key is generated only if the entity is new, has exactly one primary key field,
            // that field is a string, it is still null, and the generator accepts this entity.
            // Otherwise the key is left as set by the caller.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string result = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = result;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>Utility method to set errors for a field programmatically</summary>  
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets code outside the rule set record an error the same way a failing rule does. The
            // error then counts toward the next ValidateThis result.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
