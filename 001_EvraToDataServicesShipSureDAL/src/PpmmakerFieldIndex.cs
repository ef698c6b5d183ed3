/*
 * Numbers 26 field names from 0 in declaration order, so CmpId is 6 and AmountOfFields is 26.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmmakerFieldIndex
	{
		CmpAddr,
		CmpAuxcode,
		CmpDeleted,
		CmpEmail,
		CmpFax,
		CmpHeadOffice,
		CmpId,
		CmpImoNumber,
		CmpIso9000,
		CmpLocCode,
		CmpLogoName,
		CmpMobile,
		CmpName,
		CmpNote,
		CmpPostCode,
		CmpPreferredCom,
		CmpRatingId,
		CmpState,
		CmpTelephone,
		CmpTelex,
		CmpTown,
		CmpUpdatedBy,
		CmpUpdatedOn,
		CmpWww,
		CntId,
		Rowguid,
		AmountOfFields,
	}
}
