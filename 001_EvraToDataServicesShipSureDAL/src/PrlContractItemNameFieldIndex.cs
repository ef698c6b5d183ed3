/*
 * Numbers eleven field names from 0, with no Rowguid member, so PcnId is 5 and AmountOfFields is
 * 11.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlContractItemNameFieldIndex
	{
		CcaId,
		PcnAttribute,
		PcnCode,
		PcnDataType,
		PcnDefaultInclude,
		PcnId,
		PcnInstruction,
		PcnName,
		PcnUpdatedBy,
		PcnUpdatedOn,
		StsId,
		AmountOfFields,
	}
}
