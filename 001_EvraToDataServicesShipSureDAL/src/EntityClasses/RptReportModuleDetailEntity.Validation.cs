using System;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class RptReportModuleDetailEntity
	{
		#region Entity validation
		public event EventHandler ValidationChanged;
		private bool _isValid;
		/// <summary>
		/// The event fires only when the value really changes, so repeated validations with the
		/// same result raise no noise.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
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

		/// <summary>
		/// Rules only add errors and never clear old ones. An error from an earlier run stays until
		/// it is removed elsewhere, and validity is judged on all errors stored, not just this
		/// run's. With no rules, the result depends only on errors already stored.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var res = kvp.Value();
				if (!string.IsNullOrEmpty(res))
				{
					SetEntityFieldError(kvp.Key, res, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		/// <summary> Function to setup Notification auditing fields (if any). It will set the CreatedBy, CreatedOn
		///  UpdatedBy & UpdatedOn fields appropritely based on their existance.. overrial for custom implemention of functionality</summary>
		private void SetAuditFields()
		{
			var oContext = ServiceLocator.Current.GetInstance<IContextUserService>();

		    foreach (var fldName in Fields.GetFieldNames())
		    {
		        if (IsNew)
		        {
		            if (fldName.EndsWith("CreatedBy"))
		            {
		                if(oContext.GetCurrentUser().UserId != null)
                            Fields[fldName].CurrentValue = oContext.GetCurrentUser().UserId;
		            }

                    if (fldName.EndsWith("CreatedOn"))
                    {
                        Fields[fldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fldName.EndsWith("UpdatedBy"))
                {
                    if (oContext.GetCurrentUser().UserId != null)
                        Fields[fldName].CurrentValue = oContext.GetCurrentUser().UserId;
                }

                if (fldName.EndsWith("UpdatedOn"))
                {
                    Fields[fldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, the audit stamps are left exactly as the caller set them.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>Called when the entity is about to be saved. Derived classes should override this method to implement validation checks, set complex default values which some dependency upon other
        /// fields or entities, set state fields defining relationships, etc. OnBeforeEntitySave() is called prior to any logic within SaveEntity() and SaveEntityUsingAdapterCore()</summary>
        protected override void OnBeforeEntitySave()
		{ 	// Invokes before the SaveEntity and SaveUsingAdapterCore methods, after IsDirty is checked. 
			base.OnBeforeEntitySave();


            // Stamps are written before validation, so rules see the final audit values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();

				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
			    // All stored field errors are joined one per line into the message, and the save
			    // is stopped.
			    throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
			                                           System.Environment.NewLine + sb, this);
			}

			// A key is generated only for a new row with one string primary key that is still
			// null, and only if the generator accepts this entity. A key set by the caller is
			// never replaced.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
                    if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(generator.IsEvraToStandardIdentifier(this))
							{
								var strResult = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = strResult;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside this class attach an error to a field and tell bound views.
		/// ValidateThis then counts it, because it checks all stored errors.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
    }
}
