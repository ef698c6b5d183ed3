/*
 * Adds validation, audit stamping and primary key generation to the save path of this entity.
 * OnBeforeEntitySave first stamps the audit fields (unless ByPassAutoAuditing is set), then runs
 * ValidateThis, which records each failing rule in _validationRules as a field error and throws if
 * any field error remains. Only after validation passes does a new entity get a generated key from
 * the IPrimaryKeyGenerator resolved through ServiceLocator.
 */
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class BudgetTechnicalProjectedBudgetEntity : CommonEntityBase
	{
        #region Class Property Declarations
        #region Validation
        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Comparing first means ValidationChanged fires only when validity actually flips,
                // not on every validation run.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            foreach (var pair in _validationRules)
            {
                // A rule reports failure by returning a message; null or empty means the rule
                // passed.
                var result = pair.Value();
                if (!string.IsNullOrEmpty(result))
                {        //Insert Error          
                    this.SetEntityFieldError(pair.Key, result, false);
                    this.OnPropertyChanged(pair.Key);
                }
            }
            // Validity comes from all recorded field errors, so an error set through
            // SetRelatedEntityFieldError still makes the entity invalid when every rule passes.
            IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));
            return IsValidEntity;
        }
        #endregion


        #region AuditFields
        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            var fields = Fields.GetFieldNames();
            // Fields are matched by name suffix, so TpbCreatedBy matches "CreatedBy"; created
            // fields are stamped only on a new entity, updated fields on every save.
            foreach (var field in fields)
            {
                //CreatedBy can only be set for DB Objects for new entity not for existing entity
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps whatever value it
                        // already had.
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = System.DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = System.DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }
        #endregion
        #endregion

        #region Class Member Methods
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Auditing runs before validation, so rules see the stamped values.
            if (!ByPassAutoAuditing)
                SetAuditFields();
            if (!ValidateThis())
            {
                var strBuilder = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var validationResult in this.DataErrorInfoErrorsPerField)
                    {
                        strBuilder.Append(Environment.NewLine);
                        strBuilder.Append(validationResult.Value);
                    }
                }
                // Each field error appears on its own line after the fixed message, and the save
                // is aborted.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + strBuilder.ToString(), this);
            }
            if (IsNew)
            {
                // A key is generated only for a new entity with exactly one string key field that
                // is still null, and only if the generator accepts this entity; composite or
                // caller-supplied keys are left alone.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Records an error on one of this entity's fields and raises a property change so bound
        /// views refresh.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


        /// <summary>
        /// These strings match the property names used in the SetRelatedEntityProperty and
        /// GetRelationsForField switches.
        /// </summary>
        public static class MemberNames
		{
			public static readonly string AccountMaster = "AccountMaster";
			public static readonly string ChartHeader = "ChartHeader";
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
		}
	}
}
