/*
 * Adds save-time behaviour to the entity. Before each save, OnBeforeEntitySave can stamp the audit
 * fields. It then runs the registered validation rules and, for some new entities, fills a missing
 * key. ValidateThis turns each failing rule into a field error and derives IsValidEntity from the
 * recorded errors. The audit user and the key generator both come from ServiceLocator.Current, so
 * it must be able to supply those services before such saves run.
 */
using System;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Xml.Serialization;
using System.Linq;
using System.Text;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class EntpurchReceiptOrderLineVoucherMappingEntity    
	{
		public event EventHandler ValidationChanged;	    
		 
		#region Class Property Declarations

		/// <summary>Gets / sets the IsValid property of the entity EntpurchReceiptOrderLineVoucherMappingEntity. Gets / sets in addition also property IsValidEntity. If the entity is invalid, custom logic will kick in</summary>
        public bool IsValidEntity
		{
			get { return _isValid;   }
			set
			{
			    // The event is raised only on a real change, so repeated validations with the same
			    // outcome fire nothing.
			    if (_isValid != value)
			    {
			        _isValid = value;
			        if (ValidationChanged != null)
			            ValidationChanged(this, EventArgs.Empty);
			    }
			}
		}

	    #endregion

		
	    /// <summary>Validates the current entity Object. If it is invalid, event ValidationChange is fired. </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{ // check the rules
				string result = rule.Value();
				// A null or empty result means the rule passed, and nothing is recorded here for
				// it.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// This reads every recorded field error, not only those set by the loop above, so
			// errors from SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}


	    private void SetAuditFields()
		{
		    var service = ServiceLocator.Current.GetInstance<IContextUserService>();
			var names = Fields.GetFieldNames();

            foreach (var name in names)
		    {

		        // Created fields are stamped only on insert, while updated fields are stamped on
		        // every save. Fields are matched by name suffix, so "RovCreatedOn" matches
		        // "CreatedOn". A null user id leaves the field unchanged.
		        if (IsNew)
		        {
		            if (name.EndsWith("CreatedBy"))
		                if(service.GetCurrentUser().UserId != null)
		                    Fields[name].CurrentValue = service.GetCurrentUser().UserId;

		            if (name.EndsWith("CreatedOn"))
		                Fields[name].CurrentValue = DateTime.Now;
		        }

		        if (name.EndsWith("UpdatedBy"))
		            if (service.GetCurrentUser().UserId != null)
		                Fields[name].CurrentValue = service.GetCurrentUser().UserId;

		        if (name.EndsWith("UpdatedOn"))
		            Fields[name].CurrentValue = DateTime.Now;

            }
		}

        public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
            
			base.OnBeforeEntitySave();
            // Auditing runs before validation, so rules see the stamped values.
            if (!ByPassAutoAuditing)
			SetAuditFields();


           
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var rule in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(rule.Value);
                    }
                // The save is aborted, and the message lists each field error on its own line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            if (IsNew)
            {
                // A key is generated only for a new entity with exactly one primary key field, of
                // type string, still null, that the generator accepts; otherwise the key is left
                // as it was.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var tempId = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = tempId;
                            }
                        }
                    }
                }
            }
		}



        /// <summary>
        /// use this method to set related field error
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This mirrors the failing-rule path in ValidateThis, so the error counts against
            // validity on the next save.
            SetEntityFieldError(fieldname, result, false); 
            OnPropertyChanged(fieldname);
        }

	}
}
