/*
 * Numbers eleven field names from 0 in declaration order, so HpmId is 3 and AmountOfFields is 11.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmworkOrderHistoryParameterMappingFieldIndex
	{
		HpmCreatedBy,
		HpmCreatedOn,
		HpmDeleted,
		HpmId,
		HpmUpdatedBy,
		HpmUpdatedOn,
		JslId,
		MlaId,
		PwhId,
		Rowguid,
		SourceId,
		AmountOfFields,
	}
}
