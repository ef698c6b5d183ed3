/*
 * Adds validation, audit stamping and key generation to this entity's save path.
 * OnBeforeEntitySave first stamps audit fields unless ByPassAutoAuditing is set, then runs
 * ValidateThis over _validationRules and throws if any field error remains, and finally fills a
 * missing string primary key on new entities. IsValidEntity holds the last validation outcome and
 * raises ValidationChanged only when that outcome actually changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity partial class which represents the entity 'CrewAppraisalTemplate'. 
	/// </summary>
	public partial class CrewAppraisalTemplateEntity
	{


			public static class MemberNames
			{

					/// <summary>Member name CrewAppraisalType.</summary>
					public static readonly string CrewAppraisalType = "CrewAppraisalType";

					/// <summary>Member name CrewRank.</summary>
					public static readonly string CrewRank = "CrewRank";

					/// <summary>Member name CrewAppraisals.</summary>
					public static readonly string CrewAppraisals = "CrewAppraisals";

					/// <summary>Member name CrewAppraisalResults.</summary>
					public static readonly string CrewAppraisalResults = "CrewAppraisalResults";
			}


				protected override void OnInitialized()
				{
					base.OnInitialized();
				}

				public event EventHandler ValidationChanged;

				/// <summary>
				/// Starts false, so IsValidEntity reads false until ValidateThis has run.
				/// </summary>
				private bool? _isValid = false;

				public bool IsValidEntity
				{
				 get
				 {
				   return _isValid.Value;
				 }
				 set
				 {
					 // Setting the same value again raises no event, e.g. false to false.
					 if (_isValid != value)
					 {

							 _isValid = value;

							 if(ValidationChanged != null)
							 {
								 ValidationChanged.Invoke(this, EventArgs.Empty);
							 }
					 }
				 }
				}

				/// <summary>
				/// Any rule returning a non-empty message is recorded as that field's error. Rules
				/// returning empty do not clear errors set earlier.
				/// </summary>
				public bool ValidateThis()
				{
			     foreach (var rule in _validationRules)
			     {
				     var result = rule.Value();

				     if(!String.IsNullOrEmpty(result))
				     {
					     SetEntityFieldError(rule.Key, result, false);
					     OnPropertyChanged(rule.Key);
				     }
			     }

			     // Reads the base's whole error set, so errors from other sources also make the
			     // entity invalid.
			     IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

				 return IsValidEntity;
				}

			/// <summary>
			/// Keyed by field name; each function returns an error message, or null or empty when
			/// the field is valid.
			/// </summary>
			private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

			/// <summary>
			/// Auto sets audit fields
			/// </summary>
			private void SetAuditFields()
			{
					var ContextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
					// Fields match by name suffix. For this entity, AtpUpdatedBy and AtpUpdatedOn
					// match on every save, and no field here ends in CreatedBy or CreatedOn.
					foreach (var fieldName in Fields.GetFieldNames())
					{
							//Check field name is valid audit field
							if(IsNew) //Insert
							{
									if(fieldName.EndsWith("CreatedBy"))
									{
											// A null user id leaves the existing value in place.
											if (ContextUserService.GetCurrentUser().UserId != null)
											{
													Fields[fieldName].CurrentValue = ContextUserService.GetCurrentUser().UserId;
											}
									}

									if (fieldName.EndsWith("CreatedOn"))
									{
											Fields[fieldName].CurrentValue = DateTime.Now;
									}
							}

							if(fieldName.EndsWith("UpdatedBy"))
							{
									if (ContextUserService.GetCurrentUser().UserId != null)
									{
											Fields[fieldName].CurrentValue = ContextUserService.GetCurrentUser().UserId;
									}

							}

							if (fieldName.EndsWith("UpdatedOn"))
							{
									Fields[fieldName].CurrentValue = DateTime.Now;
							}
					}
			}

			/// <summary>
			/// Flag indicates whether to auto add audit fields upon save
			/// </summary>
			public bool ByPassAutoAuditing { get; set; }

			protected override void OnBeforeEntitySave()
			{
				base.OnBeforeEntitySave();

				// Stamping runs before validation, so rules see the stamped values.
				if (!ByPassAutoAuditing)
				{
						SetAuditFields();
				}

				//Currently hook into IDataErrorInfo already implemented on entities to run validations
				if (!ValidateThis())
				{
						var errorStringBuilder = new StringBuilder();
						if (base.DataErrorInfoErrorsPerField != null)
						{
								foreach (var errorField in base.DataErrorInfoErrorsPerField)
								{
										errorStringBuilder.Append(Environment.NewLine);
										errorStringBuilder.Append(errorField.Value);
								}
						}

						// Each field error is on its own line; throwing stops the save before key
						// generation.
						throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorStringBuilder.ToString(), this);
				}

				// A key is filled only for a new entity with exactly one string key field still
				// null. AtpId given through the string constructor is kept, while one left null is
				// filled if the generator accepts the entity.
				if (this.IsNew)
				{
						if(PrimaryKeyFields.Count == 1)
						{
								//Check if primary key field is a string
								if (PrimaryKeyFields[0].DataType == typeof (string))
								{
										if(PrimaryKeyFields[0].CurrentValue == null)
										{

												//Auto   setting primary keys 
												var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

												//Check that it is a ShipSure primary key otherwise leave it
												if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
												{
													var id = primaryKeyGenerator.GeneratePrimaryKey(this);
													PrimaryKeyFields[0].CurrentValue = id;
												}
										}
								}
						}
				}
			}

			/// <summary>
			/// Records an error that ValidateThis counts at the next save, making it fail.
			/// </summary>
			public void SetRelatedEntityFieldError(string fieldname, string result)
			{
				SetEntityFieldError(fieldname, result, false);
				OnPropertyChanged(fieldname);
			}
	}
}
