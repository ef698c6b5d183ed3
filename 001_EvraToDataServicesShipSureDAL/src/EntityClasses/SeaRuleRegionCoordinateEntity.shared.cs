using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Linq;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class SeaRuleRegionCoordinateEntity
    {
        #region Class Constants

        /// <summary>
        /// Defines constants for member names in the SeaRuleRegionCoordinateEntity class.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// This string must match the navigator name used in SetRelatedEntityProperty and
            /// GetRelationsForField.
            /// </summary>
            public static readonly string SeaRuleRegion = "SeaRuleRegion";

        }

        #endregion

        #region Validation Related Event
        /// <summary>
        /// Occurs when validation status changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return isValid; }
            set
            {
                // ValidationChanged fires only when the value actually changes. Setting the same
                // value again raises nothing.
                if (isValid == value)
                {
                    return;
                }

                isValid = value;

                // Notification.
                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        bool isValid;


        /// <summary>
        /// Validates entity
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {

            foreach (var rule in _validationRules)
            {
                var result = rule.Value.Invoke();
                // A null or empty result counts as a pass. Any other text is stored as the error
                // for rule.Key.
                if (!string.IsNullOrEmpty(result))
                {
                    // Populate the DataErrorInfoErrorList
                    this.SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Set the IsValid Property
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;

        }

        #endregion

        #region Audit Fields Handling
        /// <summary>
        /// Set automatic audit values of user making the update and time always. If create mode try and set created by and by as well
        /// </summary>
        private void SetAuditFields()
        {
            // Get the current context user service
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Get all fields.
            var fields = this.Fields.GetFieldNames();

            // Enumerate fields
            foreach (var field in fields)
            {
                // When saving new then set the created values if they exist.
                if (this.IsNew)
                {
                    // Matching is by suffix, so RrcCreatedBy matches here. The user is fetched
                    // again for each check, and if UserId is null the existing value is kept.
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // This is local time, not UTC. RrcUpdatedOn gets a separate DateTime.Now
                        // call, so the two can differ slightly.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }


                // Setting of the update can always be done even when adding a new entity
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                // Setting of the update can always be done even when adding a new entity
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }

            }

        }
        #endregion

        /// <summary>
        /// Gets or sets a value indicating whether auto auditing will be performed or not.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
        /// </value>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Invoked before an entity is saved. At this point the session will be initialized and audit values set first.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // First call base
            base.OnBeforeEntitySave();

            // Unless were explicitly set to do so set auditing
            if (!ByPassAutoAuditing)
            {
                // Audit values are set before validation, so rules already see the stamped fields.
                SetAuditFields();
            }

            // Validate and throw appropriate exceptions
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();

                // Each field error goes on its own line after the header line. For example, two
                // errors give the header, then the two error texts, one per line.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var keyValuePair in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(keyValuePair.Value);
                    }
                }

                throw new ORMEntityValidationException(
                 "An attempt to save invalid data was identified. Please review the following errors - " +
                 Environment.NewLine + sb.ToString(), this);
            }

            //Go and try and set the primary key if it is not already set.
            if (this.IsNew)
            {
                // A key is generated only for a new entity with a single string primary key that
                // is still null. An empty string counts as already set.
                if (((IEntity2)this).PrimaryKeyFields.Count == 1)
                {
                    if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
                        {

                            IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead.
                            if (generator.IsEvraToStandardIdentifier((IEntity2)this))
                            {
                                string id = generator.GeneratePrimaryKey((IEntity2)this);
                                ((IEntity2)this).PrimaryKeyFields[0].CurrentValue = id;
                            }

                        }
                    }
                }
            }

        }

        #region SetRelatedEntityFieldError - Helpers
        /// <summary>
        /// Set an entity field with a specific error as provided from another related entity that is invalid
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Passing false to SetEntityFieldError is kept the same as in ValidateThis. Raising
            // PropertyChanged afterwards lets bound views show the error.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion

    }
}
