/*
 * Adds validation and save-time behavior to the mapping entity. Before each save, audit fields are
 * stamped unless bypassed, then the registered rules run, and an invalid entity throws instead of
 * saving. A new entity whose single string key is still null may get a generated key from a
 * service-located generator. Auditing runs before validation, so rules see the stamped values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CrewFormTemplateVesselMappingEntity
    {
        #region Validation Events & Methods

        public event EventHandler ValidationChanged;

        /// <summary>
        /// ValidationChanged is raised only when the flag actually flips, so repeated validations
        /// with the same outcome stay silent.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
#region Autopopulate
/// <summary>
/// Fields are matched by name suffix. CreatedBy and CreatedOn fields are set only while the entity
/// is new, and UpdatedBy and UpdatedOn fields on every save. Here that means FtvCreatedBy,
/// FtvCreatedOn, FtvUpdatedBy and FtvUpdatedOn. A null current user id leaves the By fields
/// unchanged, and the timestamps use local time.
/// </summary>
private void SetAuditFields()
{
	IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

	foreach(string field in this.Fields.GetFieldNames())
	{
		if(this.IsNew)
		{
			if(field.EndsWith("CreatedBy"))
			{
				if(contextUserService.GetCurrentUser().UserId != null) 
					this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
			}
			if(field.EndsWith("CreatedOn"))
			{
				this.Fields[field].CurrentValue = DateTime.Now;
			}
		}
		
		if(field.EndsWith("UpdatedBy"))
		{
			if(contextUserService.GetCurrentUser().UserId != null) 
				this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
		}
		if(field.EndsWith("UpdatedOn"))
		{
			this.Fields[field].CurrentValue = DateTime.Now;
		}
	
	}
}
#endregion
		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields, so audit columns keep whatever the
		/// caller set.
		/// </summary>
		public Boolean ByPassAutoAuditing
		{
			get;set;
		}
        /// <summary>
        /// A rule that returns a non-empty message records a field error and raises PropertyChanged
        /// for its key, while null or empty means pass. No errors are cleared here.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                var result = rule.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // The result covers every stored field error, including ones set earlier through
            // SetRelatedEntityFieldError, and not just this run's rules. A missing or empty errors
            // dictionary counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

	// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
	if(!this.ByPassAutoAuditing) {
		SetAuditFields();
	}
	// __LLBLGENPRO_USER_CODE_REGION_END

            // 0. validate
            if (!ValidateThis())
            {
                // Each stored error message goes on its own line after the fixed header, and the
                // exception carries this entity.
                var errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            //
            // 1. PK auto-generate
            //
            if (IsNew)
            {
                // Keys are generated only for a single string key column left null. For example, a
                // new entity built without an id gets the generated FtvId, while one constructed
                // with ftvId "X" keeps "X". Composite or non-string keys are saved as given.
                if (PrimaryKeyFields.Count == 1)
                {
                    // number of primary key field is 1
                    if (PrimaryKeyFields[0].DataType == typeof(string)) 
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null) 
                        {
                            // the PK field is string and current value is null
                            // and we have standard evrato primary key
                            var entityWrapF = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (entityWrapF.IsEvraToStandardIdentifier(this))
                            {
                                // and we are using evrato standard identifier
                                // then generate
                                var id = entityWrapF.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = id; 
                            }
                        }
                    }
                }
            }

    // __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave2
    // __LLBLGENPRO_USER_CODE_REGION_END	
        }

	/// <summary>
	/// An error recorded here makes the next ValidateThis return false and so blocks the save.
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		this.SetEntityFieldError(fieldname, result, false);
		this.OnPropertyChanged(fieldname);
	}
        #endregion

        #region PropertyChanged
    /// <summary>
    /// These are the names of the two related-entity properties, matching the strings used in
    /// SetRelatedEntityProperty.
    /// </summary>
    public static class MemberNames
    {
        public static readonly string CrewFormTemplate = "CrewFormTemplate";
        public static readonly string Vessel = "Vessel";
    }
        #endregion

    // __LLBLGENPRO_USER_CODE_REGION_START CodeInBetweenCloseClassAndNamespace
    // __LLBLGENPRO_USER_CODE_REGION_END


    // __LLBLGENPRO_USER_CODE_REGION_START PostEntityMethod
    // __LLBLGENPRO_USER_CODE_REGION_END		
    }
}
