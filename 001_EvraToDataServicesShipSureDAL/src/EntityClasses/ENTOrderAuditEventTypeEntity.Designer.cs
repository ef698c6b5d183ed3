///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.CSharpLLBLGenProHelpers
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.SqlTypes;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents persistent-capable entities of type 'ENTOrderAuditEventTypeEntity'.<br/><br/></summary>
	public partial class ENTOrderAuditEventTypeEntity : CommonEntityBase
	{
		private void InitClassMembers()
		{
		        this.PerformDependencyInjection();
				OnInitClassMembersComplete();
		}
		#region Events
		public event EventHandler ValidationChanged;
		public Boolean IsValidEntity { get { return _isValid; }
									   set 
									   {
										  if(_isValid != value)
										  {
											_isValid = value;
											if(ValidationChanged != null)
												ValidationChanged(this, EventArgs.Empty);
										  }
										 }
		}
		public Boolean ValidateThis()
		{
			foreach(KeyValuePair<String,Func<String>> command in _validationRules){
						var value = command.Value();
						if(!String.IsNullOrEmpty(value))
						{
							SetEntityFieldError(command.Key,value, false);
							OnPropertyChanged(command.Key);
						}
			}

			IsValidEntity =  DataErrorInfoErrorsPerField==null || (DataErrorInfoErrorsPerField!=null && DataErrorInfoErrorsPerField.Count==0);
			return IsValidEntity;
		}
		
		void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Loop through all fields
			foreach (string fldName in this.Fields.GetFieldNames())
			{
				// When inserting new rows then set the create date and user
				if (this.IsNew)
				{
					if (fldName.EndsWith("CreatedBy"))
					{
						if (contextService.GetCurrentUser().UserId != null)
						{
							this.Fields[fldName].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}

					if (fldName.EndsWith("CreatedOn"))
					{
						this.Fields[fldName].CurrentValue = DateTime.Now;
					}
				}

				// When updating a row then set the updated user and date
				if (fldName.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{
						this.Fields[fldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}

				if (fldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		public bool ByPassAutoAuditing {get;set;}
		
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// Before saving, set the audit fields
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			if(!ValidateThis())
			{
				var message = new StringBuilder();
				if(DataErrorInfoErrorsPerField!=null){
					foreach(var error in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(error.Value);
					}
				}
				
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
				                                       + Environment.NewLine
				                                       + message.ToString(),this);
			}
			
			// Is this a new entity?

			if (this.IsNew)
			{
				// Auto set the primary key

					// Make sure the entity has only a single field PK
					if (this.PrimaryKeyFields.Count == 1)
					{
						// Make sure the PK isn't a int, short or other numeric. These should be using IDENTITY's
						if (this.PrimaryKeyFields[0].DataType == typeof(String))
						{
							// Make sure this is not set already
							if (this.PrimaryKeyFields[0].CurrentValue == null)
							{
								var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
								
								if(pkGenerator.IsEvraToStandardIdentifier(this))
								{
									var pkString = pkGenerator.GeneratePrimaryKey(this);
									this.PrimaryKeyFields[0].CurrentValue = pkString;
								}
							}
						}
					}
				}
		}
		#endregion
		
		/// <summary>
		/// Action to take on a generic failure. e.g. Returned 0 when you wanted 1
		/// </summary>
		/// <param name="fieldname">Name of the field to set the error on</param>
		/// <param name="result">Message to set as the result</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
