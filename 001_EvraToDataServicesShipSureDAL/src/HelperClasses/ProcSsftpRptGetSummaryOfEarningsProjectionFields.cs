using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using FieldIndex = EvraTo.DataServices.ShipSure.DAL.ProcSsftpRptGetSummaryOfEarningsProjectionFieldIndex;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Class with static EntityField2 properties for ProcSsftpRptGetSummaryOfEarningsProjection. Meant to make it easier to inline field definitions.
	/// </summary>
	public class ProcSsftpRptGetSummaryOfEarningsProjectionFields
	{
		/// <summary>Returns field CrwId. </summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrwId);}}
		/// <summary>Returns field SetId. </summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.SetId);}}
		/// <summary>Returns field VesName. </summary>
		public static EntityField2 VesName { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.VesName);}}
		/// <summary>Returns field CoyId. </summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CoyId);}}
		/// <summary>Returns field CurId. </summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CurId);}}
		/// <summary>Returns field CrwPid. </summary>
		public static EntityField2 CrwPid { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrwPid);}}
		/// <summary>Returns field CrwSurname. </summary>
		public static EntityField2 CrwSurname { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrwSurname);}}
		/// <summary>Returns field CrwForeName. </summary>
		public static EntityField2 CrwForeName { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrwForeName);}}
		/// <summary>Returns field CrwMiddleNames. </summary>
		public static EntityField2 CrwMiddleNames { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrwMiddleNames);}}
		/// <summary>Returns field CrwRank. </summary>
		public static EntityField2 CrwRank { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrwRank);}}
		/// <summary>Returns field CrwRankCategory. </summary>
		public static EntityField2 CrwRankCategory { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrwRankCategory);}}
		/// <summary>Returns field CrwNationality. </summary>
		public static EntityField2 CrwNationality { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrwNationality);}}
		/// <summary>Returns field CrwOnboardDays. </summary>
		public static EntityField2 CrwOnboardDays { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrwOnboardDays);}}
		/// <summary>Returns field CrwTotalEarnings. </summary>
		public static EntityField2 CrwTotalEarnings { get { return (EntityField2)EntityFieldFactory.Create(FieldIndex.CrwTotalEarnings);}}
	}
}
