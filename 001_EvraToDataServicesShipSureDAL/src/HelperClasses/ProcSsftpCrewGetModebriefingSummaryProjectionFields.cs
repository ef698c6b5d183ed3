using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrewGetModebriefingSummaryProjection{}</summary>
	public class ProcSsftpCrewGetModebriefingSummaryProjectionFields
	{
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingSummaryProjection.DebriefingCount field.</summary>
		public static EntityField2 DebriefingCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingSummaryProjectionFieldIndex.DebriefingCount);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetModebriefingSummaryProjection.OverdueDebriefingCount field.</summary>
		public static EntityField2 OverdueDebriefingCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetModebriefingSummaryProjectionFieldIndex.OverdueDebriefingCount);}}
	}
}
