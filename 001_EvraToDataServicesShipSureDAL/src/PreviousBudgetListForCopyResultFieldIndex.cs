/*
 * Numbers sixteen field names from 0 in their listed, non-alphabetical order, so Year is 2 and
 * AmountOfFields is 16.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PreviousBudgetListForCopyResultFieldIndex
	{
		BudVesId,
		BidRequestImoId,
		Year,
		Month,
		BudgetVesName,
		ClientName,
		TotalBudget,
		TotalBudgetAccId,
		StartDate,
		EndDate,
		TotalActual,
		TotalActualAccId,
		BghId,
		CoyId,
		RphDateTo,
		BudgetOffice,
		AmountOfFields,
	}
}
