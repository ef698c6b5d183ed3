/*
 * Numbers six field names from 0 in declaration order, so AmountOfFields is 6.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmWorkOrderSymptomFieldIndex
	{
		PwsDeleted,
		PwsDescription,
		PwsId,
		PwsUpdatedBy,
		PwsUpdatedOn,
		Rowguid,
		AmountOfFields,
	}
}
