using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PosSeaBreakEntity
	{
		#region Custom Entity code
		#region IAuditSupport Members

		/// <summary> Gets or sets whether to ByPass Auto Auditing </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Sets the audit fields </summary>
		private void SetAuditFields()
		{
			// Needs a registered ServiceLocator; without one the save fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created-by and created-on fields are stamped only for new rows; updated-by and
				// updated-on are stamped on every save.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// With a null user id the existing value is kept rather than overwritten;
						// the timestamps are always set.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Matching is by name suffix, so any field ending in UpdatedBy is stamped,
				// including SpbUpdatedBy.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion

		#region IEntity2 Members

		/// <summary>
		/// Called before the process of saving an entity to the persistent storage begins
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are stamped before validation, so the rules see the stamped values.
			if (!ByPassAutoAuditing)
			{
				// Automatic setting of audit properties
				SetAuditFields();
			}

			// An invalid entity throws here and never reaches key generation.
			if (!ValidateThis())
			{
				StringBuilder errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldMessage in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(fieldMessage.Value);
					}
				}
				// Every field error is listed, each on its own line.
				throw new ORMEntityValidationException(String.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine,errorMessages.ToString()), this);
			}

			if (IsNew)
			{
				// Runs before the generic single-key branch, which this entity's four-field key
				// never enters.
				GenerateCustomPrimaryKey();

				// automatic setting of the primary key
				if (PrimaryKeyFields.Count == 1)
				{
					// Fills the key only when it is still null; a key that is already set is left
					// alone.
					if (PrimaryKeyFields[0].DataType == typeof(String) && PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
						}
					}
				}
			}
		}


		/// <summary>
		/// Generate a primary key field
		/// </summary>
		private void GenerateCustomPrimaryKey()
		{
			// The generator is resolved even when SpbId is already set.
			var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

			// Only generate a key when none has been set
			if(String.IsNullOrWhiteSpace(SpbId))
			{
				// Only SpbId is generated; PosId, SpaId and VesId must already be set by the
				// caller or by the passage link.
				SpbId = primaryKeyGenerator.GeneratePrimaryKey(this);
			}


		}

		#endregion

		/// <summary> Method to set related entity property error </summary>
		/// <param name="fieldname">Name of the field on which validation failed</param>
		/// <param name="result">Reason for the validation error</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code record an error against a field and raise the change notification,
			// so ValidateThis then counts that field as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		
		/// <summary> Property names of Related Entities </summary>
		public static class MemberNames
		{
			/// <summary> Member name Posactivitytype</summary>
			public static readonly string Posactivitytype = "Posactivitytype";

			/// <summary> Member name PosAttributeLookup</summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";

			/// <summary> Member name PosAttributeLookup_</summary>
			public static readonly string PosAttributeLookup_ = "PosAttributeLookup_";

			/// <summary> Member name Posseapassage</summary>
			public static readonly string Posseapassage = "Posseapassage";

			/// <summary> Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";

		}
	}
}
