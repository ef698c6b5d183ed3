/*
 * Numbers 21 field names from 0 in declaration order, so Amount is 0, PcaId is 14 and
 * AmountOfFields is 21.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlCrewArFieldIndex
	{
		Amount,
		CliId,
		CliIdRecovery,
		ConfirmedUsrId,
		CrwId,
		CurId,
		CurIdRecovery,
		PalIdStatus,
		PayId,
		PayIdRecovery,
		PcaCancelled,
		PcaCreatedBy,
		PcaCreatedOn,
		PcaDateOfInsert,
		PcaId,
		PcaUpdatedBy,
		PcaUpdatedOn,
		PpoId,
		Rowguid,
		VesId,
		VesIdRecovery,
		AmountOfFields,
	}
}
