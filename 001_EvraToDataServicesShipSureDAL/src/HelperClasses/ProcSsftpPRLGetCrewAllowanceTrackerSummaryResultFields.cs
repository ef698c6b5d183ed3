using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPRLGetCrewAllowanceTrackerSummaryResult</summary>
	public class ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFields
	{
		/// <summary>Creates a new ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFields Instance</summary>
		public ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFields()
		{
		}
		/// <summary>Generates and returns the EntityField object for the property FromDate.</summary>
		/// <value>Property</value>
		public static EntityField2 FromDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.FromDate);}}
		/// <summary>Generates and returns the EntityField object for the property ToDate.</summary>
		/// <value>Property</value>
		public static EntityField2 ToDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.ToDate);}}
		/// <summary>Generates and returns the EntityField object for the property PalIdStatus.</summary>
		/// <value>Property</value>
		public static EntityField2 PalIdStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.PalIdStatus);}}
		/// <summary>Generates and returns the EntityField object for the property AllowanceStatus.</summary>
		/// <value>Property</value>
		public static EntityField2 AllowanceStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.AllowanceStatus);}}
		/// <summary>Generates and returns the EntityField object for the property SortOrder.</summary>
		/// <value>Property</value>
		public static EntityField2 SortOrder { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.SortOrder);}}
		/// <summary>Generates and returns the EntityField object for the property CrewCount.</summary>
		/// <value>Property</value>
		public static EntityField2 CrewCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPRLGetCrewAllowanceTrackerSummaryResultFieldIndex.CrewCount);}}
	}
}
