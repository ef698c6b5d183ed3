/*
 * Gives each LedgerAutoCloseSchedule entity column a fixed zero-based index, ordered by member
 * name, plus AmountOfFields as the count of 32.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: LedgerAutoCloseSchedule.
	/// </summary>
	public enum LedgerAutoCloseScheduleFieldIndex
	{
		/// <summary>
		/// Months follow name order, not the calendar (LcsApr is 0, LcsJan is 11), and each month's
		/// Second member sits directly after it.
		/// </summary>
		LcsApr = 0,
		LcsAprSecond = 1,
		LcsAug = 2,
		LcsAugSecond = 3,
		LcsCreatedBy = 4,
		LcsCreatedOn = 5,
		LcsDec = 6,
		LcsDecSecond = 7,
		LcsFeb = 8,
		LcsFebSecond = 9,
		LcsId = 10,
		LcsJan = 11,
		LcsJanSecond = 12,
		LcsJournalType = 13,
		LcsJul = 14,
		LcsJulSecond = 15,
		LcsJun = 16,
		LcsJunSecond = 17,
		LcsMar = 18,
		LcsMarSecond = 19,
		LcsMay = 20,
		LcsMaySecond = 21,
		LcsNov = 22,
		LcsNovSecond = 23,
		LcsOct = 24,
		LcsOctSecond = 25,
		LcsSep = 26,
		LcsSepSecond = 27,
		LcsUpdatedBy = 28,
		LcsUpdatedOn = 29,
		LcsYear = 30,
		Rowguid = 31,
		AmountOfFields = 32
	}
}
