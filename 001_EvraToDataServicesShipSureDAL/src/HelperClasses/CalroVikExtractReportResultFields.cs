using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CalroVikExtractReportResult</summary>
	public class CalroVikExtractReportResultFields
	{
		/// <summary>Creates a new CalroVikExtractReportResultFields.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// Each getter returns a newly created field from the CalroVikExtractReportResult
			// index. Changes to one returned instance stay local to the query that uses it.
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.CoyId);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.CompanyName field instance</summary>
		public static EntityField2 CompanyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.CompanyName);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.VesselName field instance</summary>
		public static EntityField2 VesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.VesselName);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.AccountId field instance</summary>
		public static EntityField2 AccountId
		{
			// AccountId and AccountDescription are the ledger's own account columns. TeamAccountId
			// and TeamAcountDescription further down are separate mapped columns.
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.AccountId);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.AccountDescription field instance</summary>
		public static EntityField2 AccountDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.AccountDescription);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.GlTransactionDate field instance</summary>
		public static EntityField2 GlTransactionDate
		{
			// GlTransactionDate is exposed as a field only. Range filters must be built by the
			// caller with predicates on this instance.
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.GlTransactionDate);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.VoucherNo field instance</summary>
		public static EntityField2 VoucherNo
		{
			// VoucherNo and JournalType are separate columns. Nothing here makes them unique
			// together.
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.VoucherNo);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.JournalType field instance</summary>
		public static EntityField2 JournalType
		{
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.JournalType);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.Reference field instance</summary>
		public static EntityField2 Reference
		{
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.Reference);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.LedgerText field instance</summary>
		public static EntityField2 LedgerText
		{
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.LedgerText);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.OriginalAmount field instance</summary>
		public static EntityField2 OriginalAmount
		{
			// OriginalAmount is in the row's Currency. AmountInUsd is a separate column, so do not
			// sum the two together.
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.OriginalAmount);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.Currency field instance</summary>
		public static EntityField2 Currency
		{
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.Currency);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.OriginalAmountRemainingBal field instance</summary>
		public static EntityField2 OriginalAmountRemainingBal
		{
			// OriginalAmountRemainingBal pairs with OriginalAmount, and AmountInUsdremainingBal
			// pairs with AmountInUsd. Keep each balance with the amount column of the same
			// currency.
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.OriginalAmountRemainingBal);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.AmountInUsd field instance</summary>
		public static EntityField2 AmountInUsd
		{
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.AmountInUsd);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.AmountInUsdremainingBal field instance</summary>
		public static EntityField2 AmountInUsdremainingBal
		{
			// The property name is AmountInUsdremainingBal, matching its enum member. Renaming
			// either side alone breaks the lookup.
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.AmountInUsdremainingBal);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.TeamAccountId field instance</summary>
		public static EntityField2 TeamAccountId
		{
			// The Team columns hold mapped codes next to the source account, vessel and company.
			// They are independent fields that this class does not link to AccountId, VesselName
			// or CoyId.
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.TeamAccountId);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.TeamAcountDescription field instance</summary>
		public static EntityField2 TeamAcountDescription
		{
			// The spelling TeamAcountDescription matches the field index member and must stay
			// identical on both sides.
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.TeamAcountDescription);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.TeamVesselCode field instance</summary>
		public static EntityField2 TeamVesselCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.TeamVesselCode);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.TeamCompanyCode field instance</summary>
		public static EntityField2 TeamCompanyCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.TeamCompanyCode);}
		}

		/// <summary>Creates a new CalroVikExtractReportResultFields.PurposeCode field instance</summary>
		public static EntityField2 PurposeCode
		{
			// PurposeCode is the last member of the enum used here. New columns need both an enum
			// member and a property like this one.
			get { return (EntityField2)EntityFieldFactory.Create(CalroVikExtractReportResultFieldIndex.PurposeCode);}
		}
	}
}
