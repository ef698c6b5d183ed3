namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Typed accessors for the dashboard header counts resultset. Like the other classes, it builds
	/// each field from the factory on access and has no state of its own.
	/// </summary>
	public class ProcSsftpCrwGetMpdashboardHeaderDetailsResultFields
	{
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CellCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMpdashboardHeaderDetailsResultFieldIndex.CellCount); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMpdashboardHeaderDetailsResultFieldIndex.VesselCount); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMpdashboardHeaderDetailsResultFieldIndex.CrewCount); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnBoardCount
		{
			// The on-board and on-shore counts are separate columns, so a caller reads each one on
			// its own rather than deriving it from the crew count.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMpdashboardHeaderDetailsResultFieldIndex.OnBoardCount); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnShoreCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwGetMpdashboardHeaderDetailsResultFieldIndex.OnShoreCount); }
		}
	}
}
