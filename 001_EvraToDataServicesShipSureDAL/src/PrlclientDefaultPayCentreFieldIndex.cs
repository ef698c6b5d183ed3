/*
 * Numbers ten field names from 0, so PdpId is 5 and AmountOfFields is 10.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlclientDefaultPayCentreFieldIndex
	{
		CenId,
		CliId,
		PdpCancelled,
		PdpCreatedBy,
		PdpCreatedOn,
		PdpId,
		PdpUpdatedBy,
		PdpUpdatedOn,
		Rowguid,
		SitId,
		AmountOfFields,
	}
}
