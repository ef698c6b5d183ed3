/*
 * Adds validation state and a save hook to the change-log entity. Before each save,
 * OnBeforeEntitySave stamps audit fields unless ByPassAutoAuditing is set, runs ValidateThis over
 * _validationRules, and throws if any field error remains. Then, for a new entity whose one string
 * primary key is still null, it asks an IPrimaryKeyGenerator for a key. SetLogCreatedBy sets the
 * bypass flag so its own CreatedBy and CreatedOn values survive the save.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixComplianceDetailsChangeLog'.<br/><br/></summary>
	public partial class CrewTrainingMatrixComplianceDetailsChangeLogEntity
	{
		public event EventHandler ValidationChanged;

		#region Class Member Declarations

		private bool _isValid;
		#endregion

		/// <summary> IsValid: Property to indicate, or set, if the entity pass all the validation checks of the object</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the flag actually flips, so setting the same value
				// twice raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			foreach(var _rule in this._validationRules)
			{
				var error = _rule.Value();
				if(!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(_rule.Key, error, false);
					this.OnPropertyChanged(_rule.Key);
				}
			}
			// Any field error already recorded on the entity makes it invalid, not just those
			// added by the loop above, so errors from SetRelatedEntityFieldError also count.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}


		private void SetAuditFields()
		{
			IContextUserService _cus = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string _fieldName in Fields.GetFieldNames())
			{
				//Created on and Created by fields
				if(this.IsNew)
				{
					// Fields are matched by name suffix, so here CdlCreatedBy and CdlCreatedOn are
					// filled only for a new entity.
					if(_fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value untouched.
						if(_cus.GetCurrentUser().UserId != null)
						{
							Fields[_fieldName].CurrentValue = _cus.GetCurrentUser().UserId;
						}
					}
					if(_fieldName.EndsWith("CreatedOn"))
					{
						Fields[_fieldName].CurrentValue = DateTime.Now;
					}
				}

				if(_fieldName.EndsWith("UpdatedBy"))
				{
					if(_cus.GetCurrentUser().UserId != null)
					{
						Fields[_fieldName].CurrentValue = _cus.GetCurrentUser().UserId;
					}
				}
				if(_fieldName.EndsWith("UpdatedOn"))
				{
					Fields[_fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		#region LLBLGEN Pro OnBeforeEntitySave
		/// <summary>
		/// Will be called before persisting the entity to the DB in the current transaction context.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if(!ValidateThis())
			{
				var errors = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var error in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line of the exception message.
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Key generation is reached only after validation has passed.
			if(this.IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							// we only know how to work with a simple primary key, 1 column of type string
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// If the generator declines this entity, the key stays null.
							if(pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}
		#endregion
		

		/// <summary>
		/// Records an error on a field and raises PropertyChanged for it, so the error also counts
		/// against the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
