using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpEformGetStatisticsResult</summary>
	public class ProcSsftpEformGetStatisticsResultFields
	{
		/// <summary>Creates a new ProcSsftpEformGetStatisticsResultFields.VesselId field instance</summary>
		public static EntityField2 VesselId
		{
			// Creates the vessel key for a statistics row. Each property call gives back a new
			// EntityField2, so it can be aliased for one query without changing the field in
			// others.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEformGetStatisticsResultFieldIndex.VesselId);}
		}
		
		/// <summary>Creates a new ProcSsftpEformGetStatisticsResultFields.TotalCount field instance</summary>
		public static EntityField2 TotalCount
		{
			// TotalCount, DueCount, OverdueCount and NeverDoneCount are separate fields. Nothing
			// here ties any of them to TotalCount.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEformGetStatisticsResultFieldIndex.TotalCount);}
		}
		
		/// <summary>Creates a new ProcSsftpEformGetStatisticsResultFields.DueCount field instance</summary>
		public static EntityField2 DueCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEformGetStatisticsResultFieldIndex.DueCount);}
		}
		
		/// <summary>Creates a new ProcSsftpEformGetStatisticsResultFields.OverdueCount field instance</summary>
		public static EntityField2 OverdueCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEformGetStatisticsResultFieldIndex.OverdueCount);}
		}
		
		/// <summary>Creates a new ProcSsftpEformGetStatisticsResultFields.NeverDoneCount field instance</summary>
		public static EntityField2 NeverDoneCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEformGetStatisticsResultFieldIndex.NeverDoneCount);}
		}
		
	}
}
