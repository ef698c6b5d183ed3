/*
 * Numbers seventeen field names from 0 in declaration order, so PeaId is 6 and AmountOfFields is
 * 17.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlperiodHeaderAccumulatorFieldIndex
	{
		PeaCancelled,
		PeaComments,
		PeaCreatedBy,
		PeaCreatedOn,
		PeaFormula,
		PeaFormulaValue,
		PeaId,
		PeaInitialBalance,
		PeaIsManualAdjustment,
		PeaIsPaid,
		PeaPaidOn,
		PeaUpdatedBy,
		PeaUpdatedOn,
		PeaValue,
		PphId,
		PsnId,
		Rowguid,
		AmountOfFields,
	}
}
