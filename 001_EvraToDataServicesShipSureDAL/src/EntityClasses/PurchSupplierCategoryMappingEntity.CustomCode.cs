using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'PurchSupplierCategoryMapping'.<br/><br/>
	/// 
	/// </summary>
	public partial class PurchSupplierCategoryMappingEntity
	{
		#region Custom Event Handlers

		/// <summary> Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;
		#endregion


		#region Custom Properties

		/// <summary>Gets or sets the is valid entity.</summary>
		/// <value>Is valid entity.</value>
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
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		#endregion


		#region Methods

		/// <summary>  - Validations all fields in the entity and refresh their status.</summary>
		/// <returns>Entity status</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is read from the error store, so errors set elsewhere, for example through
			// SetRelatedEntityFieldError, also make the entity invalid even when all rules pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

		/// <summary>Method to set audit fields automatically from service layer.
		/// The user id is taken from the current user supplied by the context user service.</summary>
		private void SetAuditFields()
		{
			// The service locator must be configured with a context user service before any save,
			// or resolving it throws.
			var userInfo = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string eFieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities; updated fields are stamped on
				// every save, including the first.
				if (IsNew)
				{
					//Check if fields CreatedBy / CreatedOn are present in the current object.
					if (eFieldName.EndsWith("CreatedBy"))
					{
						//check if the user id is found and set the value.
						if (userInfo.GetCurrentUser().UserId != null)
						{
							Fields[eFieldName].CurrentValue = userInfo.GetCurrentUser().UserId;
						}
					}

					if (eFieldName.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC, is stored.
						Fields[eFieldName].CurrentValue = DateTime.Now;
					}
				}


				if (eFieldName.EndsWith("UpdatedBy"))
				{
					if (userInfo.GetCurrentUser().UserId != null)
					{
						Fields[eFieldName].CurrentValue = userInfo.GetCurrentUser().UserId;
					}
				}

				if (eFieldName.EndsWith("UpdatedOn"))
				{
					Fields[eFieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Performs action before saving of an entity</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation so that audit fields required by validation rules
			// are already filled.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
		
			//Check if the entity is valid before save. if not, then raise an error 
			if (!ValidateThis())
			{
				var notificationMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						notificationMessage.Append(Environment.NewLine);
						notificationMessage.Append(item.Value);
					}
				}

				//Throw a validation exception
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + notificationMessage.ToString(), this);
			}
			
			//If the entity is new and if it has single primary field which is string
			//Then Generate Primary key
			if (IsNew)
			{
				// A key is generated only for a new entity with a single string key that is still
				// null; a caller-supplied SumId is kept.
				if (PrimaryKeyFields.Count == 1)
				{
					//If the field is string and value is not present
					//Then generate primary key
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							//Check if this is a standard Id or Reference no to generate new pk
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = keyGen.GeneratePrimaryKey(this);
								//Set this value to the primary key field. 
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}	
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising the change event lets bound views show the error straight away.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
