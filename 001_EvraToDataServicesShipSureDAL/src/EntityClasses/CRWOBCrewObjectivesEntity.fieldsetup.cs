/*
 * Adds validation, audit stamping and key generation to the save path of this entity.
 * OnBeforeEntitySave first stamps the audit fields unless ByPassAutoAuditing is set. It then runs
 * ValidateThis, which records field errors from _validationRules and updates IsValidEntity, and
 * throws if any error remains. Last, it fills a missing string primary key on new entities. Both
 * services are resolved through ServiceLocator.Current, so a locator must be configured before the
 * first save.
 */
using System;
using System.Text;
using System.Security.Permissions;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CRWOBCrewObjectivesEntity
	{

		#region Custom Entity code
		/// <summary>Designer property used to determine if the entity is valid, does not validate entity</summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Designer property used to determine if the entity is valid, does not validate entity 
		/// </summary>
		public bool IsValidEntity
		{
		    get
		    {
                return _isValid;
		    }
            set
            {
                // Setting the same value again raises nothing, so ValidationChanged fires only
                // when validity actually flips.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
            // Each rule returns an error text for the field named by its key; a null or empty text
            // means the field passed.
            foreach (var key in this._validationRules)
            {
                var validationResult = key.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    // The error is stored on the field, and a property change is raised so
                    // listeners to that field see it.
                    SetEntityFieldError(key.Key, validationResult, false);
                    OnPropertyChanged(key.Key);
                }
            }

		    // Validity is judged from every recorded field error, so errors set earlier, for
		    // example through SetRelatedEntityFieldError, also make the entity invalid.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
		}

        private void SetAuditFields()
        {
            //WE NEED TO SET AUDITING FIELDS HERE
            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix. For this entity, CojCreatedBy and CojCreatedOn
            // are written only while IsNew, while CojUpdatedBy and CojUpdatedOn are written on
            // every save, including the first. A null UserId leaves the By fields untouched, and
            // times use local DateTime.Now.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }   
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }

                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

	    /// <summary>
	    /// Set this if you don't want the entity to automatically update the Createdby Createdon Updatedby and Updatedon fields on save
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Stamping runs before validation, so the rules see the stamped audit values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                // Each stored field error is appended on its own new line after the fixed message.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var key in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(key.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

            // A key is generated only for a new entity that has exactly one primary key field of
            // type string, whose value is still null, and that the generator accepts. A CojId
            // given through the constructor is kept. Validation has already run by this point, so
            // rules see a null key on new entities.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var copg = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (copg.IsEvraToStandardIdentifier(this))
                            {
                                var key = copg.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            } 
                        }
                        
                    }
                    
                }
            }
        }

	    /// <summary>
	    /// Records an error against a field from outside the rule set and raises its property
	    /// change; IsValidEntity is not recomputed until ValidateThis runs again.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        //linked field error 
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
	    }
		#endregion

		#region Custom Entity Methods
        /// <summary>
        ///     Reverse navigation value member names, to avoid the use of string literals.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// These values match the navigator names handled by SetRelatedEntityProperty and
            /// GetRelationsForField.
            /// </summary>
            public static readonly string CrewAppraisalAttributeLookup = "CrewAppraisalAttributeLookup";
            public static readonly string CRWOBAppraisal = "CRWOBAppraisal";
            public static readonly string CRWOBCrewObjectivesHistories = "CRWOBCrewObjectivesHistories";
            public static readonly string CRWOBJoiningBriefObjectivesMappings = "CRWOBJoiningBriefObjectivesMappings";
        }



		#endregion
	}
}
