using System;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START PropertyChangedHandlingDelegate
    public partial class ElbVesselTabEntity
	{
		/// <summary>
		/// Fires when validation changed.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// True if validation has passed. Set <see cref="ValidateThis"/> to run validation and return a bool
		/// </summary>
		public bool IsValidEntity { 
			get
			{
				return _isValid;
			}
			set {
				// ValidationChanged fires only when the value actually flips.
				if (_isValid != value) {
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, new EventArgs());
				}
			}
		}
				
		public static class MemberNames
		{
			public static readonly string ElbTabStructure = "ElbTabStructure";
			public static readonly string ElbVesselTab = "ElbVesselTab";
			public static readonly string Vesparticular = "Vesparticular";
			public static readonly string ElbVesselParameters = "ElbVesselParameters";
			public static readonly string ElbVesselTabs = "ElbVesselTabs";
		}
		/// <summary>
		/// Check if the entity is valid, populates the DataErrorInfo fields
		/// </summary>
		/// <returns>
		/// True if validation is passed
		/// </returns>
		public bool ValidateThis() {
			// A rule that returns null or empty passes. A failing rule records its error without
			// cascading and raises a property change so bound views refresh.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity counts every recorded error, including those set through
			// SetRelatedEntityFieldError, since nothing here clears earlier errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, so EvtCreatedBy, EvtCreatedOn, EvtUpdatedBy and
            // EvtUpdatedOn get stamped. Created fields are set only on insert, updated fields on
            // every save. A null user id leaves the field unchanged, and times are local.
            foreach (string fieldname in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        //4.b Do not save null vlue into Updated By or CreatedBy Fields             
                        //Hotfix: 18 July 2020
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    //4.b Do not save null vlue into Updated By or CreatedBy Fields             
                    //Hotfix: 18 July 2020
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }

            }
        }

        /// <summary>
        /// When true, audit fields keep whatever the caller set.
        /// </summary>
        public Boolean ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Stamping runs before validation so the rules see the stamped values. Validation
            // throws before any key is generated.
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var er in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(er.Value);
					}
				}
				// Lists each recorded error on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}


			// A key is generated only for a new entity with a single string key that is still
			// null, and only if the generator accepts the entity. A key set by the caller is kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//This is a key & Of string type needs an Id
							var pkg = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkg.IsEvraToStandardIdentifier(this))
							{
								string pk = pkg.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
        }
		/// <summary>
		/// The error stays recorded and makes the next ValidateThis return false.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false); // don't cascade
			OnPropertyChanged(fieldname); // mark property as changed, so the error gets refreshed.	
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
