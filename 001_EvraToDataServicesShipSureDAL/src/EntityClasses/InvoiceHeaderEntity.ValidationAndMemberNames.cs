using System;
using System.Linq;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceHeader'.<br/><br/>
	/// 
	/// </summary>
	public partial class InvoiceHeaderEntity : CommonEntityBase
	{
		/// <summary>
		/// Sets a flag to ensure that Auditing fields are not populated
		/// </summary>
		/// <value><c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Handles the custom HandleBeforeSave functionalty (before save is called)
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base save hook runs first, so anything it sets is in place before the audit
			// fields are filled and validation runs.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are set, so a record missing only its audit
			// values is not refused when auditing is on.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				// The per-field error map may be null; the exception is then thrown with the
				// heading and no field lines.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorPair in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line, so a record with three bad fields
						// yields three lines after the heading.
						errors.Append(Environment.NewLine);
						errors.Append(errorPair.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
				                                       + Environment.NewLine
				                                       + errors
				                                       , this);
			}

			// A key is only assigned on insert; an existing record keeps its key even if the field
			// is null.
			if (IsNew)
			{
				// Only a single string key can be generated; composite or numeric keys are left to
				// the caller or the database.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						#region PrimaryKey Generation Identification

						// A key the caller has already set is never overwritten.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator =
								ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard text key
							// applies; if it does not, the key stays null and the save goes ahead.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}

						#endregion
					}
				}
			}
		}

		/// <summary>
		/// Sets the entity field error.  Copied here from common, but used for related entities
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without the base change notification, so the property change
			// is raised here to make bound views show it.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Property member names</summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary>Member name AccountSourceType</summary>
			public static readonly string AccountSourceType = "AccountSourceType";
			/// <summary>Member name InvoiceHeaderGroup</summary>
			public static readonly string InvoiceHeaderGroup = "InvoiceHeaderGroup";
			/// <summary>Member name InvoiceStatusCode</summary>
			public static readonly string InvoiceStatusCode = "InvoiceStatusCode";
			/// <summary>Member name JournalType</summary>
			public static readonly string JournalType = "JournalType";
			/// <summary>Member name PaymentType</summary>
			public static readonly string PaymentType = "PaymentType";
			/// <summary>Member name Cmpcurr</summary>
			public static readonly string Cmpcurr = "Cmpcurr";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name CompanySalesInvoice</summary>
			public static readonly string CompanySalesInvoice = "CompanySalesInvoice";
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name ENTPurchOrder</summary>
			public static readonly string ENTPurchOrder = "ENTPurchOrder";
			/// <summary>Member name OrderNote</summary>
			public static readonly string OrderNote = "OrderNote";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
			/// <summary>Member name InvoiceDetails</summary>
			public static readonly string InvoiceDetails = "InvoiceDetails";
			/// <summary>Member name InvoiceHDRExtraInfos</summary>
			public static readonly string InvoiceHDRExtraInfos = "InvoiceHDRExtraInfos";
			/// <summary>Member name InvPartPaymentARs</summary>
			public static readonly string InvPartPaymentARs = "InvPartPaymentARs";
			/// <summary>Member name Purchorder</summary>
			public static readonly string Purchorder = "Purchorder";
		}
	}
}
