/*
 * Runs the entity's pre-save steps. OnBeforeEntitySave stamps audit fields from the current user
 * and clock unless ByPassAutoAuditing is set. It then runs ValidateThis and throws with every
 * field error if the entity is invalid. Only after that does a new entity with a null single
 * string key get a generated one.
 */
using System;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewIncompatibleCompanyEntity : CommonEntityBase
	{
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
            get 
	        {
                return _isValid;
	        }

            set
            {
                // ValidationChanged fires only when the value actually flips, so repeated
                // validation with the same outcome raises nothing.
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


		public bool ValidateThis()
		{
			foreach (var vali in _validationRules)
			{
				// A rule passes by returning null or empty; any other string is recorded as the
				// error of the field named by the rule's key.
				var valmes = vali.Value.Invoke();
				if (!string.IsNullOrEmpty(valmes))
				{
					this.SetEntityFieldError(vali.Key, valmes, false);
					OnPropertyChanged(vali.Key);
				}
			}
			// Validity is read from the whole error collection, so errors recorded before this
			// call, such as through SetRelatedEntityFieldError, also make the entity invalid
			// unless cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		private void SetAuditFields()
		{
			var cur_user = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix. Created* fields are set only while the entity is
			// new, and Updated* fields on every save. A null UserId leaves the *By field
			// unchanged.
			foreach (var fld in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						if (cur_user.GetCurrentUser().UserId != null)
						{
							this.Fields[fld].CurrentValue = cur_user.GetCurrentUser().UserId;
						}
					}
					if (fld.EndsWith("CreatedOn"))
					{
						this.Fields[fld].CurrentValue = DateTime.Now;
					}
				}
				if (fld.EndsWith("UpdatedBy"))
				{
					if (cur_user.GetCurrentUser().UserId != null)
					{
						this.Fields[fld].CurrentValue = cur_user.GetCurrentUser().UserId;
					}
				}
				if (fld.EndsWith("UpdatedOn"))
				{
					this.Fields[fld].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		/// <summary> Method which is called before the entity is saved: sets audit fields, validates and generates the primary key if needed. </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so the rules see the stamped values.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			if (!this.ValidateThis())
			{
				var errorBlurb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
						errorBlurb.Append(Environment.NewLine);
						errorBlurb.Append(kv.Value);
					}
				}
				var exception = new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBlurb.ToString(), this);
				throw exception;
			}

			if (this.IsNew)
			{
				// This runs after validation, so rules never see a generated key. It applies only
				// to a single-column string key that is still null, and only if the generator
				// accepts this entity.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								var generatedValue = pkgen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedValue;
							}
						}
					}
				}
			}

		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
		}
	}
}
