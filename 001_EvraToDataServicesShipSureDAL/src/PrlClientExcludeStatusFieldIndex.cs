/*
 * Numbers nine field names from 0, so PesId is 4 and AmountOfFields is 9.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlClientExcludeStatusFieldIndex
	{
		CliId,
		PalId,
		PesCreatedBy,
		PesCreatedOn,
		PesId,
		PesIsCancelled,
		PesUpdatedBy,
		PesUpdatedOn,
		Rowguid,
		AmountOfFields,
	}
}
