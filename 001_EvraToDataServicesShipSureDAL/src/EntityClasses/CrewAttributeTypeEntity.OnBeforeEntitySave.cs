/*
 * Runs just before the ORM saves the entity. It stamps the audit fields unless they are bypassed,
 * then runs the rule checks and aborts the save with every per-field error joined into one
 * message. For a new entity whose single string key is still unset, it asks a service-located
 * generator for the key. SetRelatedEntityFieldError lets outside code record a field error the
 * same way the rules do.
 */
using EvraTo.DataServices.Shared.Interfaces;
using System;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CrewAttributeTypeEntity : CommonEntityBase
    {

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();


            // Stamping comes before validation, so the audit values are already in place when the
            // rules run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                StringBuilder fullError = new StringBuilder();
                // The error dictionary can be null, in which case the message carries no detail
                // lines.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        fullError.Append(Environment.NewLine);
                        fullError.Append(error.Value);
                    }
                }
                // Throwing stops the save here, so no key is generated for an invalid entity.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + fullError.ToString(), this);
            }

            // Key generation applies only to inserts with exactly one string key field left null;
            // composite keys, non-string keys and caller-supplied keys are not touched.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var numbers = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme; if not, the key stays null.
                            if (numbers.IsEvraToStandardIdentifier(this))
                            {
                                var newval = numbers.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newval;
                            }
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Change the value of entity level custom error message
        /// </summary>
        /// <param name="fieldname">Name of Entity Field i.e Entity Name + Underscore + Field Name  eg CrewAttributeType_AtgActive </param>
        /// <param name="result" >Error message to be displayed i.e "Active need to be populated"</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            // Raising the change for the field lets bound views re-read its error.
            OnPropertyChanged(fieldname);
        }
    }


}
