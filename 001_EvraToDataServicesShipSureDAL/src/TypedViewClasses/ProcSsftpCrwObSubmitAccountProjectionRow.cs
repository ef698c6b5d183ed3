/*
 * Returns the outcome of a submit step alongside account figures: the amount as a nullable
 * decimal, currency and type as strings, plus success, error and message fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwObSubmitAccountProjectionRow
	{
		public ProcSsftpCrwObSubmitAccountProjectionRow()
		{
		}

		public Nullable<System.Decimal> AccountAmount { get; set; }

		public string AccountHeaderCurrency { get; set; }

		public string AccountTypeId { get; set; }

		public string AccountTypeName { get; set; }

		/// <summary>
		/// ProcessError and ProcessSuccess are independent nullable flags; nothing here keeps them
		/// opposite, so callers should check each one.
		/// </summary>
		public Nullable<System.Boolean> ProcessError { get; set; }

		public string ProcessErrorMessage { get; set; }

		public string ProcessMessage { get; set; }

		public Nullable<System.Boolean> ProcessSuccess { get; set; }

	}
}
