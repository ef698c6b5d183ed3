namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	/// <summary>
	/// Used as helper class to create the field objects of the resultset.
	/// </summary>
	public class GetIncomeStatementReportAccountsResultFields
	{
		/// <summary>Creates and returns a new EntityField2 object which represents IsaId in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 IsaId
		{
			// Every read creates a fresh field object bound to the matching index of the income
			// statement result set.
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.IsaId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents AccId in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 AccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.AccId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents AccDescription in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 AccDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.AccDescription); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ISA_SEQUENCE_NBR in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 SecquenceNumber
		{
			// The member spelling SecquenceNumber must be kept as it is, because callers refer to
			// it by this exact name.
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.SecquenceNumber); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ISA_ACCOUNT_CODE_LINE in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 IsAccountCodeLine
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.IsAccountCodeLine); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ISA_FORMULA_LINE in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 IsFormulaLine
		{
			// IsaIdForFormula and the formula flag are separate columns; this class does not
			// evaluate formulas.
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.IsFormulaLine); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ISA_BOLD in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 IsBold
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.IsBold); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ISA_CELL_BORDER in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 HasCellBorder
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.HasCellBorder); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ISA_NEW_LINE_BEFORE in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 IsPrecededByNewLine
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.IsPrecededByNewLine); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ISA_ID_FOR_FORMULA in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 IsaIdForFormula
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.IsaIdForFormula); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents PymonthAmount in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 PymonthAmount
		{
			// Prior-year and current-year amounts each come as their own column, one for the month
			// and one for the financial year, so four amounts are available per row.
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.PymonthAmount); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents PyfinancialAmount in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 PyfinancialAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.PyfinancialAmount); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents CymonthAmount in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 CymonthAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.CymonthAmount); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents CyfinancialAmount in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 CyfinancialAmount
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.CyfinancialAmount); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ExcelRowNumber in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 ExcelRowNumber
		{
			// ExcelRowNumber is read as the procedure supplies it; nothing here works it out.
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.ExcelRowNumber); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents CoyName in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 CoyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.CoyName); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents CoyCurrency in the Resultset GetIncomeStatementReportAccounts.</summary>
		public static EntityField2 CoyCurrency
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetIncomeStatementReportAccountsResultFieldIndex.CoyCurrency); }
		}
	}
}
