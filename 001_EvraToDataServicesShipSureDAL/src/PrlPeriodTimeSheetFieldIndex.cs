/*
 * Gives 50 field names positions from 0 in declaration order, with AmountOfFields as their total
 * of 50.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPeriodTimeSheetFieldIndex
	{
		CrwId,
		PalIdStatus,
		PpcId,
		PtkId,
		PtsActingPeriodDate,
		PtsCancelled,
		PtsComments,
		PtsCreatedBy,
		PtsCreatedOn,
		PtsCrewName,
		/// <summary>
		/// Day members are sorted as text, not by number: PtsDay1 is 10, PtsDay10 is 11 and PtsDay2
		/// is 21.
		/// </summary>
		PtsDay1,
		PtsDay10,
		PtsDay11,
		PtsDay12,
		PtsDay13,
		PtsDay14,
		PtsDay15,
		PtsDay16,
		PtsDay17,
		PtsDay18,
		PtsDay19,
		PtsDay2,
		PtsDay20,
		PtsDay21,
		PtsDay22,
		PtsDay23,
		PtsDay24,
		PtsDay25,
		PtsDay26,
		PtsDay27,
		PtsDay28,
		PtsDay29,
		PtsDay3,
		PtsDay30,
		PtsDay31,
		PtsDay4,
		PtsDay5,
		PtsDay6,
		PtsDay7,
		PtsDay8,
		PtsDay9,
		PtsId,
		PtsIsLeaver,
		PtsRankDescription,
		PtsStationArrivedDate,
		PtsUpdatedBy,
		PtsUpdatedOn,
		RnkId,
		Rowguid,
		SetId,
		AmountOfFields,
	}
}
