using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using FieldIndex = EvraTo.DataServices.ShipSure.DAL.ProSsftpGetSeafarerTimeSheetProjectionFieldIndex;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Class with static EntityField2 properties for ProSsftpGetSeafarerTimeSheetProjection. Meant to make it easier to inline field definitions.
	/// </summary>
	public class ProSsftpGetSeafarerTimeSheetProjectionFields
	{
		/// <summary>Returns field PtsId. </summary>
		public static EntityField2 PtsId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.PtsId);}}
		/// <summary>Returns field PpcId. </summary>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.PpcId);}}
		/// <summary>Returns field CrwId. </summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrwId);}}
		/// <summary>Returns field CrewName. </summary>
		public static EntityField2 CrewName { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrewName);}}
		/// <summary>Returns field CrewLastName. </summary>
		public static EntityField2 CrewLastName { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrewLastName);}}
		/// <summary>Returns field CrewMiddleName. </summary>
		public static EntityField2 CrewMiddleName { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrewMiddleName);}}
		/// <summary>Returns field RnkId. </summary>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.RnkId);}}
		/// <summary>Returns field RankShortCode. </summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.RankShortCode);}}
		/// <summary>Returns field RankDescription. </summary>
		public static EntityField2 RankDescription { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.RankDescription);}}
		/// <summary>Returns field DepId. </summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.DepId);}}
		/// <summary>Returns field DepName. </summary>
		public static EntityField2 DepName { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.DepName);}}
		/// <summary>Returns field DepShortcode. </summary>
		public static EntityField2 DepShortcode { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.DepShortcode);}}
		/// <summary>Returns field SignOn. </summary>
		public static EntityField2 SignOn { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.SignOn);}}
		/// <summary>Returns field SignOff. </summary>
		public static EntityField2 SignOff { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.SignOff);}}
		/// <summary>Returns field StationArrived. </summary>
		public static EntityField2 StationArrived { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.StationArrived);}}
		/// <summary>Returns field NatId. </summary>
		public static EntityField2 NatId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.NatId);}}
		/// <summary>Returns field NatDescription. </summary>
		public static EntityField2 NatDescription { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.NatDescription);}}
		/// <summary>Returns field ActingDate. </summary>
		public static EntityField2 ActingDate { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.ActingDate);}}
		/// <summary>Returns field StationArrivedDate. </summary>
		public static EntityField2 StationArrivedDate { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.StationArrivedDate);}}
		/// <summary>Returns field TimesheetStatusId. </summary>
		public static EntityField2 TimesheetStatusId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.TimesheetStatusId);}}
		/// <summary>Returns field TimesheetStatus. </summary>
		public static EntityField2 TimesheetStatus { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.TimesheetStatus);}}
		/// <summary>Returns field TimesheetStatusShortCode. </summary>
		public static EntityField2 TimesheetStatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.TimesheetStatusShortCode);}}
		/// <summary>Returns field CrewPayrollStatusId. </summary>
		public static EntityField2 CrewPayrollStatusId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrewPayrollStatusId);}}
		/// <summary>Returns field CrewPayrollStatus. </summary>
		public static EntityField2 CrewPayrollStatus { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrewPayrollStatus);}}
		/// <summary>Returns field Day1. </summary>
		public static EntityField2 Day1 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day1);}}
		/// <summary>Returns field Day2. </summary>
		public static EntityField2 Day2 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day2);}}
		/// <summary>Returns field Day3. </summary>
		public static EntityField2 Day3 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day3);}}
		/// <summary>Returns field Day4. </summary>
		public static EntityField2 Day4 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day4);}}
		/// <summary>Returns field Day5. </summary>
		public static EntityField2 Day5 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day5);}}
		/// <summary>Returns field Day6. </summary>
		public static EntityField2 Day6 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day6);}}
		/// <summary>Returns field Day7. </summary>
		public static EntityField2 Day7 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day7);}}
		/// <summary>Returns field Day8. </summary>
		public static EntityField2 Day8 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day8);}}
		/// <summary>Returns field Day9. </summary>
		public static EntityField2 Day9 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day9);}}
		/// <summary>Returns field Day10. </summary>
		public static EntityField2 Day10 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day10);}}
		/// <summary>Returns field Day11. </summary>
		public static EntityField2 Day11 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day11);}}
		/// <summary>Returns field Day12. </summary>
		public static EntityField2 Day12 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day12);}}
		/// <summary>Returns field Day13. </summary>
		public static EntityField2 Day13 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day13);}}
		/// <summary>Returns field Day14. </summary>
		public static EntityField2 Day14 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day14);}}
		/// <summary>Returns field Day15. </summary>
		public static EntityField2 Day15 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day15);}}
		/// <summary>Returns field Day16. </summary>
		public static EntityField2 Day16 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day16);}}
		/// <summary>Returns field Day17. </summary>
		public static EntityField2 Day17 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day17);}}
		/// <summary>Returns field Day18. </summary>
		public static EntityField2 Day18 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day18);}}
		/// <summary>Returns field Day19. </summary>
		public static EntityField2 Day19 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day19);}}
		/// <summary>Returns field Day20. </summary>
		public static EntityField2 Day20 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day20);}}
		/// <summary>Returns field Day21. </summary>
		public static EntityField2 Day21 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day21);}}
		/// <summary>Returns field Day22. </summary>
		public static EntityField2 Day22 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day22);}}
		/// <summary>Returns field Day23. </summary>
		public static EntityField2 Day23 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day23);}}
		/// <summary>Returns field Day24. </summary>
		public static EntityField2 Day24 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day24);}}
		/// <summary>Returns field Day25. </summary>
		public static EntityField2 Day25 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day25);}}
		/// <summary>Returns field Day26. </summary>
		public static EntityField2 Day26 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day26);}}
		/// <summary>Returns field Day27. </summary>
		public static EntityField2 Day27 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day27);}}
		/// <summary>Returns field Day28. </summary>
		public static EntityField2 Day28 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day28);}}
		/// <summary>Returns field Day29. </summary>
		public static EntityField2 Day29 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day29);}}
		/// <summary>Returns field Day30. </summary>
		public static EntityField2 Day30 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day30);}}
		/// <summary>Returns field Day31. </summary>
		public static EntityField2 Day31 { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Day31);}}
		/// <summary>Returns field UpdatedBy. </summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.UpdatedBy);}}
		/// <summary>Returns field UpdatedOn. </summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.UpdatedOn);}}
		/// <summary>Returns field IsLeaver. </summary>
		public static EntityField2 IsLeaver { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.IsLeaver);}}
		/// <summary>Returns field Comments. </summary>
		public static EntityField2 Comments { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.Comments);}}
	}
}
