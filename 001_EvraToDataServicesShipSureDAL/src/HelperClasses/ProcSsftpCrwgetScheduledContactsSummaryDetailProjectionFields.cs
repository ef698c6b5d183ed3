using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// An EntityFieldCollection for the entity ProcSsftpCrwgetScheduledContactsSummaryDetailProjection. 
	///</summary>
	public class ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFields
	{
		/// <summary>CTor</summary>
		public ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFields() { }

		/// <summary>Gets the EntityField2 object for the cckId field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 CckId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.CckId);}}
		/// <summary>Gets the EntityField2 object for the crewId field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.CrewId);}}
		/// <summary>Gets the EntityField2 object for the lastName field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 LastName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.LastName);}}
		/// <summary>Gets the EntityField2 object for the firstName field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 FirstName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.FirstName);}}
		/// <summary>Gets the EntityField2 object for the middleName field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 MiddleName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.MiddleName);}}
		/// <summary>Gets the EntityField2 object for the rankDescription field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 RankDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.RankDescription);}}
		/// <summary>Gets the EntityField2 object for the cellManager field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 CellManager { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.CellManager);}}
		/// <summary>Gets the EntityField2 object for the crewStatus field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 CrewStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.CrewStatus);}}
		/// <summary>Gets the EntityField2 object for the planningCell field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 PlanningCell { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.PlanningCell);}}
		/// <summary>Gets the EntityField2 object for the mobilisationCell field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 MobilisationCell { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.MobilisationCell);}}
		/// <summary>Gets the EntityField2 object for the scheduledDate field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 ScheduledDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.ScheduledDate);}}
		/// <summary>Gets the EntityField2 object for the lastContactDate field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 LastContactDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.LastContactDate);}}
		/// <summary>Gets the EntityField2 object for the sfcofficeId field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 SfcofficeId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.SfcofficeId);}}
		/// <summary>Gets the EntityField2 object for the sfcofficeName field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 SfcofficeName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.SfcofficeName);}}
		/// <summary>Gets the EntityField2 object for the contactNotes field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 ContactNotes { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.ContactNotes);}}
		/// <summary>Gets the EntityField2 object for the scheduleCreatedDate field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 ScheduleCreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.ScheduleCreatedDate);}}
		/// <summary>Gets the EntityField2 object for the scheduleContactCreatedBy field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 ScheduleContactCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.ScheduleContactCreatedBy);}}
		/// <summary>Gets the EntityField2 object for the contactReason field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 ContactReason { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.ContactReason);}}
		/// <summary>Gets the EntityField2 object for the rankShortCode field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.RankShortCode);}}
		/// <summary>Gets the EntityField2 object for the isCrewLock field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 IsCrewLock { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.IsCrewLock);}}
	}
}
