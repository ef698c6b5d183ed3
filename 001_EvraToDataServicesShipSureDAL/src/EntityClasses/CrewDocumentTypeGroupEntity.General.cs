/*
 * Adds initialization, automatic audit stamping, validation and key generation to the crew
 * document type group entity. The constructors call InitClassEmpty, which sets the fields and
 * validator, runs dependency injection and then OnInitialized, which builds the validation rules.
 * Before each save, OnBeforeEntitySave stamps audit fields unless bypassed, runs ValidateThis and
 * throws if any field error remains. It then fills a missing single string primary key from a
 * generator obtained through the service locator.
 */
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewDocumentTypeGroup'.<br/><br/></summary>
	public partial class CrewDocumentTypeGroupEntity
	{
        #region Init

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewDocumentTypeGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            OnInitializing();
			// A null fields argument gets the default field set for this entity.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// OnInitialized creates the validation rules that ValidateThis runs during save.
			OnInitialized();
		}

		#endregion

        private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so CdtUpdatedOn receives the current local time
            // on every save, while fields ending in CreatedBy or CreatedOn are stamped only on new
            // entities.
            foreach (var fieldName in Fields.GetFieldNames())
            {
				if (this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value of the field unchanged.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
            }
		}

		public bool ByPassAutoAuditing { get; set; }
		
		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true keeps audit values the caller has set.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

            if (!ValidateThis())
            {
                var errms = new StringBuilder();
                if(DataErrorInfoErrorsPerField != null)
                foreach (var validationError in DataErrorInfoErrorsPerField)
                {
                    errms.Append(Environment.NewLine);
                    errms.Append(validationError.Value);
                }
                // Each field error is placed on its own line of the exception message.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errms, this);
            }
			if (this.IsNew)
            {
				// A key is generated only for a new entity with exactly one primary key field, of
				// type string, that is still null and that the generator accepts.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
            }
        }
		/// <summary>
		/// An error recorded here for a field with no validation rule is never cleared by
		/// ValidateThis, so it blocks every later save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
