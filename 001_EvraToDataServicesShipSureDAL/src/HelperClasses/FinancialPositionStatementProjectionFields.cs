/*
 * Exposes the columns of FinancialPositionStatementProjection as static EntityField2 values for
 * LLBLGen queries, one property per FinancialPositionStatementProjectionFieldIndex member used
 * here. Every getter calls EntityFieldFactory.Create with its index and casts the result, with no
 * caching and no shared state. Sort orders, totals and formatting flags are only exposed as
 * columns; this class does no sorting, summing or styling.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class FinancialPositionStatementProjectionFields
{
	/// <summary>
	/// FgsId and FgsIdForFormula are distinct indexes with no link made in this class, so a query
	/// on one does not read the other.
	/// </summary>
	public static EntityField2 FgsId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.FgsId); }
	}

	public static EntityField2 GroupId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.GroupId); }
	}

	public static EntityField2 GroupName
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.GroupName); }
	}

	public static EntityField2 FsmId
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.FsmId); }
	}

	public static EntityField2 GroupItemName
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.GroupItemName); }
	}

	/// <summary>
	/// IsBold and IsTotal are plain columns; any layout that depends on them is applied by the code
	/// that reads the rows.
	/// </summary>
	public static EntityField2 IsBold
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.IsBold); }
	}

	public static EntityField2 IsTotal
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.IsTotal); }
	}

	/// <summary>
	/// GroupSortOrder and GroupItemSortOrder are separate columns, so ordering by group and then by
	/// item within a group needs both in the sort expression, group first.
	/// </summary>
	public static EntityField2 GroupSortOrder
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.GroupSortOrder); }
	}

	public static EntityField2 GroupItemSortOrder
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.GroupItemSortOrder); }
	}

	public static EntityField2 FgsIdForFormula
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.FgsIdForFormula); }
	}

	/// <summary>
	/// Which years CurrentYearTotalAmount and PreviousYearTotalAmount cover is decided by the
	/// projection's source, not by anything in this class.
	/// </summary>
	public static EntityField2 CurrentYearTotalAmount
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.CurrentYearTotalAmount); }
	}

	public static EntityField2 PreviousYearTotalAmount
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.PreviousYearTotalAmount); }
	}

	/// <summary>
	/// ExcelRowNumber is returned like any other column, and nothing here checks its range or
	/// uniqueness.
	/// </summary>
	public static EntityField2 ExcelRowNumber
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.ExcelRowNumber); }
	}

	public static EntityField2 CoyName
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.CoyName); }
	}

	public static EntityField2 CoyCurrency
	{
		get { return (EntityField2)EntityFieldFactory.Create(FinancialPositionStatementProjectionFieldIndex.CoyCurrency); }
	}
}
