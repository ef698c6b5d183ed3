/*
 * Adds to the bookmark entity its three many-to-one navigator properties, type metadata overrides
 * and a save hook. Before each save, OnBeforeEntitySave stamps audit fields unless
 * ByPassAutoAuditing is set. It then runs ValidateThis over _validationRules and throws if any
 * field error is recorded. For a new entity whose single string key is still null, it then asks
 * IPrimaryKeyGenerator for a key. IsValidEntity holds the outcome of validation and raises
 * ValidationChanged when it flips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class RiskAssessmentGenericBookmarkEntity
	{
		#region Class Member Declarations

		/// <summary>
		/// Static strings class to avoid the use of magic strings
		/// </summary>
		public static class MemberNames
		{
			public static readonly string BookmarkLookup = "BookmarkLookup";
			public static readonly string RiskAssessmentActivity = "RiskAssessmentActivity";
			public static readonly string RiskAssessmentGeneralHazard = "RiskAssessmentGeneralHazard";
		}

		/// <summary>
		/// Both custom-property overrides return the static tables filled once by the static
		/// constructor, so all instances share the same dictionaries.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get
			{
				return CustomProperties;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get
			{
				return FieldsCustomProperties;
			}
		}

		#endregion

		#region Custom Properties
		/// <summary> Gets / sets related entity of type 'BookmarkLookupEntity'</summary>
		[Browsable(false)]
		public virtual BookmarkLookupEntity BookmarkLookup
		{
			get
			{
				return _bookmarkLookup;
			}
			set
			{
				// While deserializing, the relation is wired directly through
				// SetupSyncBookmarkLookup. Otherwise the framework navigator sets it, with
				// "RiskAssessmentGenericBookmarks" as the name of the reverse side. The other two
				// navigators follow the same split.
				if(this.IsDeserializing)
				{
					SetupSyncBookmarkLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentGenericBookmarks", "BookmarkLookup", _bookmarkLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RiskAssessmentActivityEntity'</summary>
		[Browsable(false)]
		public virtual RiskAssessmentActivityEntity RiskAssessmentActivity
		{
			get
			{
				return _riskAssessmentActivity;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentActivity(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentGenericBookmarks", "RiskAssessmentActivity", _riskAssessmentActivity, true);
				}
			}
		}
	
		/// <summary> Gets / sets related entity of type 'RiskAssessmentGeneralHazardsEntity'</summary>
		[Browsable(false)]
		public virtual RiskAssessmentGeneralHazardsEntity RiskAssessmentGeneralHazard
		{
			get
			{
				return _riskAssessmentGeneralHazard;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRiskAssessmentGeneralHazard(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RiskAssessmentGenericBookmarks", "RiskAssessmentGeneralHazard", _riskAssessmentGeneralHazard, true);
				}
			}
		}

		/// <summary>
		/// These overrides tell the framework the entity is in no inheritance hierarchy and
		/// identify it by its EntityType value.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentGenericBookmarkEntity; }
		}

		#endregion

		#region Custom Methods


		/// <summary>Custom logic after initialization is executed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>EventHandler
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Entity Specific Validation Logic
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only on a real change, so assigning the current value again
				// notifies no one.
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
			
			foreach (var item in _validationRules)
			{
				// A rule returns an error message, or null or empty when it passes. A message is
				// stored as the error of the field named by the rule's key, and a property change
				// is raised for that key.
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is judged from DataErrorInfoErrorsPerField as a whole; a null or empty
			// collection counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix. Fields ending in CreatedBy or CreatedOn are
			// set only while the entity is new, and UpdatedBy or UpdatedOn on every save, so
			// RgbUpdatedBy and RgbUpdatedOn match here. A null user id leaves the field unchanged;
			// times use local DateTime.Now.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null) 
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Bypasses Auditing</summary>
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Stamping happens before validation, so rules see the audit values that will be
			// saved.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var er in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(er.Value);
					}
				}
				// The message is a fixed header followed by each recorded field error on its own
				// line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			if (IsNew)
			{
				// A key is generated only for a new entity with exactly one string primary key
				// field that is still null, such as RgbId when no key was passed to the
				// constructor, and only if the generator accepts this entity.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var identityService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (identityService.IsEvraToStandardIdentifier(this)) 
							{
								var id = identityService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error on one of this entity's fields and raises a property change, so
		/// bindings refresh for that field.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}




		#endregion
	}
}
