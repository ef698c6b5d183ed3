/*
 * Numbers fifteen field names from 0 in declaration order, so PlaId is 5 and AmountOfFields is 15.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPeriodAccumulatorFieldIndex
	{
		PlaCancelled,
		PlaCreatedBy,
		PlaCreatedOn,
		PlaFormula,
		PlaFormulaValue,
		PlaId,
		PlaInitialBalance,
		PlaIsManualAdjustment,
		PlaIsPaid,
		PlaUpdatedBy,
		PlaUpdatedOn,
		PlaValue,
		PpcId,
		PsnId,
		Rowguid,
		AmountOfFields,
	}
}
