/*
 * Adds save-time behaviour to the entity. Before each save, OnBeforeEntitySave stamps the audit
 * fields, runs ValidateThis, and throws if any field error is recorded. It then fills an empty
 * single string primary key from the IPrimaryKeyGenerator obtained through the service locator.
 * Validation state is kept in _isValid, and ValidationChanged is raised whenever that value flips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.DataServices.Shared.Interfaces;
using System.Xml.Serialization;
using System.Text;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PrlPeriodInvalidAllotment'.<br/><br/>
	/// </summary>
	public partial class PrlPeriodInvalidAllotmentEntity
	{
        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields, so the Created/Updated fields keep
        /// whatever values the caller set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; } = false;
        public event EventHandler ValidationChanged;
        /// <summary>
        /// Holds the relation name used as the key in the related-entity switches and in
        /// GetRelatedData.
        /// </summary>
        public static class MemberNames
		{
			public static readonly string PRLPeriodTranAllotmentMapping = "PRLPeriodTranAllotmentMapping";

		}
		#region Custom Properties

		/// <summary>
		/// Together with the next two overrides, tells the ORM this entity is a standalone type
		/// with no supertype or subtypes.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		protected override bool LLBLGenProIsSubType { get { return false;}}

		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodInvalidAllotmentEntity;}}

		#endregion
		
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START CodeInNamespacePrlPeriodInvalidAllotment
    // __LLBLGENPRO_USER_CODE_REGION_END
}

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    partial class PrlPeriodInvalidAllotmentEntity
    {
        #region Class Property Declarations

        /// <summary>
        /// Maps a field name to a rule; a rule returns an error message, or null/empty when the
        /// field is fine.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid = false;

        /// <summary>Indicates if an entity is valid and ready to save </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                // Setting the same value again returns early, so ValidationChanged fires only on a
                // real true/false change.
                if (_isValid == value) return;

                _isValid = value;
                if (ValidationChanged != null)
                {
                    // fire event
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion
        #region Methods

        /// <summary> 
        /// Process rule for validating all its fields
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                // A null or empty result skips the field and leaves any error already recorded for
                // it untouched.
                var result = validationRule.Value();

                if (string.IsNullOrEmpty(result)) continue;

                SetEntityFieldError(validationRule.Key, result, false);
                // Raises a change notification for the field so bound views pick up the new error.
                OnPropertyChanged(validationRule.Key);
            }

            // update the flag if entity is valid or not
            IsValidEntity = !(DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.Count > 0);

            // Validity reads every recorded field error, not just the ones the rules set here.
            // Errors added through SetRelatedEntityFieldError also make this return false.
            return IsValidEntity;
        }

        #endregion

        // __LLBLGENPRO_USER_CODE_REGION_START CodePCEntityMethods
        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix. A new entity gets PpaCreatedBy, PpaCreatedOn,
            // PpaUpdatedBy and PpaUpdatedOn set. An existing one gets only the two Updated fields.
            foreach (var fieldname in Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field's current value in place rather than
                        // clearing it.
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Uses local server time.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        protected override void OnBeforeEntitySave()
        {
            // Audit stamping runs before validation, so the rules see the stamped values.
            base.OnBeforeEntitySave();
            //setting all the audit fields
            if (!ByPassAutoAuditing)
                SetAuditFields();
            //Validation to be invoked before save or deletion
            if (!ValidateThis())
            {
                StringBuilder errorMessages = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errors in this.DataErrorInfoErrorsPerField)
                    {
                        // Each field error goes on its own line after the fixed message prefix.
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(errors.Value);
                    }
                }
                // Throwing here stops the save.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
            }
            //generate the primary key of a new entity when it has a single string key without a value
            if (IsNew)
            {
                // This runs after validation, so a rule on the key of a new entity still sees
                // null. The key is generated only when there is exactly one key field, it is a
                // string, and it has no value.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keygenerater = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses its identifier
                            // scheme; if not, the key stays null.
                            if (keygenerater.IsEvraToStandardIdentifier(this))
                            {
                                var id = keygenerater.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = id;

                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error set from outside the rules. It counts against validity at the next
        /// ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        // __LLBLGENPRO_USER_CODE_REGION_END

    }

}
