/*
 * Numbers 24 field names from 0 in declaration order, so PhaId is 11 and AmountOfFields is 24.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPayscaleHeaderFieldIndex
	{
		CrwId,
		CurId,
		PcmId,
		PhaActive,
		PhaAllowSeniorityRates,
		PhaClient,
		PhaCode,
		PhaCreatedBy,
		PhaCreatedOn,
		PhaDescription,
		PhaEndDate,
		PhaId,
		PhaParentId,
		PhaSeniorityType,
		PhaSenorityInUse,
		PhaStartDate,
		PhaUpdatedBy,
		PhaUpdatedOn,
		PpqId,
		PteId,
		Rowguid,
		SeniorityPsnId,
		TtyId,
		WatId,
		AmountOfFields,
	}
}
