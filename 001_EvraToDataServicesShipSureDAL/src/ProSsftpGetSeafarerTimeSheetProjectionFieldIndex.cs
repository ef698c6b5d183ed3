/*
 * Gives 59 field names positions from 0 in their listed, non-alphabetical order, with
 * AmountOfFields as the total of 59.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum ProSsftpGetSeafarerTimeSheetProjectionFieldIndex
	{
		PtsId,
		PpcId,
		CrwId,
		CrewName,
		CrewLastName,
		CrewMiddleName,
		RnkId,
		RankShortCode,
		RankDescription,
		DepId,
		DepName,
		DepShortcode,
		SignOn,
		SignOff,
		StationArrived,
		NatId,
		NatDescription,
		ActingDate,
		StationArrivedDate,
		TimesheetStatusId,
		TimesheetStatus,
		TimesheetStatusShortCode,
		CrewPayrollStatusId,
		CrewPayrollStatus,
		/// <summary>
		/// Days run in numeric order here, so DayN has value N plus 23: Day1 is 24 and Day31 is 54.
		/// </summary>
		Day1,
		Day2,
		Day3,
		Day4,
		Day5,
		Day6,
		Day7,
		Day8,
		Day9,
		Day10,
		Day11,
		Day12,
		Day13,
		Day14,
		Day15,
		Day16,
		Day17,
		Day18,
		Day19,
		Day20,
		Day21,
		Day22,
		Day23,
		Day24,
		Day25,
		Day26,
		Day27,
		Day28,
		Day29,
		Day30,
		Day31,
		UpdatedBy,
		UpdatedOn,
		IsLeaver,
		Comments,
		AmountOfFields,
	}
}
