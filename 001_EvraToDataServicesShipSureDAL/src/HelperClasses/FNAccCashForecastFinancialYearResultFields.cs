/*
 * Supplies static EntityField2 handles for the result columns of
 * FNAccCashForecastFinancialYearResult, for use in LLBLGen filters, sorts and projections over
 * that result. Each getter hands its FNAccCashForecastFinancialYearResultFieldIndex member to
 * EntityFieldFactory.Create and casts the field it returns. The class keeps no state, and its
 * getters can be read in any order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class FNAccCashForecastFinancialYearResultFields
{
	public static EntityField2 LineNumber
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNAccCashForecastFinancialYearResultFieldIndex.LineNumber); }
	}

	public static EntityField2 LineLevel
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNAccCashForecastFinancialYearResultFieldIndex.LineLevel); }
	}

	public static EntityField2 AccId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNAccCashForecastFinancialYearResultFieldIndex.AccId); }
	}

	public static EntityField2 AccountDesc
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNAccCashForecastFinancialYearResultFieldIndex.AccountDesc); }
	}

	/// <summary>
	/// ActualAmount and BudgetAmount differ only in the enum member passed, so swapping the two
	/// indexes would swap the columns with no compile error.
	/// </summary>
	public static EntityField2 ActualAmount
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNAccCashForecastFinancialYearResultFieldIndex.ActualAmount); }
	}

	public static EntityField2 BudgetAmount
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNAccCashForecastFinancialYearResultFieldIndex.BudgetAmount); }
	}

	/// <summary>
	/// ForecastYear and ForecastMonth are separate columns, so a filter on a single period must
	/// constrain both fields.
	/// </summary>
	public static EntityField2 ForecastYear
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNAccCashForecastFinancialYearResultFieldIndex.ForecastYear); }
	}

	public static EntityField2 ForecastMonth
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNAccCashForecastFinancialYearResultFieldIndex.ForecastMonth); }
	}

	/// <summary>
	/// FinancialYearStart and FinancialYearEnd are plain result columns; any range check that uses
	/// them has to be built by the caller, not here.
	/// </summary>
	public static EntityField2 FinancialYearStart
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNAccCashForecastFinancialYearResultFieldIndex.FinancialYearStart); }
	}

	public static EntityField2 FinancialYearEnd
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNAccCashForecastFinancialYearResultFieldIndex.FinancialYearEnd); }
	}

	public static EntityField2 CoyCur
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNAccCashForecastFinancialYearResultFieldIndex.CoyCur); }
	}
}
