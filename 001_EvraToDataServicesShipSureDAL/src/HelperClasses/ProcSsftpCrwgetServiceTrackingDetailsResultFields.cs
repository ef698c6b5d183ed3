using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	/// An EntityFieldCollection for the entity ProcSsftpCrwgetServiceTrackingDetailsResult. 
	///</summary>
	public class ProcSsftpCrwgetServiceTrackingDetailsResultFields
	{
		/// <summary>CTor</summary>
		public ProcSsftpCrwgetServiceTrackingDetailsResultFields() { }

		/// <summary>Gets the EntityField2 object for the CrewServicetrackingId field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 CrewServicetrackingId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewServicetrackingId);}}
		/// <summary>Gets the EntityField2 object for the Setid field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 Setid { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.Setid);}}
		/// <summary>Gets the EntityField2 object for the CrewId field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewId);}}
		/// <summary>Gets the EntityField2 object for the OldStartDate field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 OldStartDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.OldStartDate);}}
		/// <summary>Gets the EntityField2 object for the OldEndDate field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 OldEndDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.OldEndDate);}}
		/// <summary>Gets the EntityField2 object for the NewStartDate field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 NewStartDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.NewStartDate);}}
		/// <summary>Gets the EntityField2 object for the NewEndDate field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 NewEndDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.NewEndDate);}}
		/// <summary>Gets the EntityField2 object for the DeltaStartDates field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 DeltaStartDates { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.DeltaStartDates);}}
		/// <summary>Gets the EntityField2 object for the DeltaEndDates field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 DeltaEndDates { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.DeltaEndDates);}}
		/// <summary>Gets the EntityField2 object for the ImpactedCellDesc field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 ImpactedCellDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.ImpactedCellDesc);}}
		/// <summary>Gets the EntityField2 object for the SourceDesc field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 SourceDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.SourceDesc);}}
		/// <summary>Gets the EntityField2 object for the AcknowledgeOn field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 AcknowledgeOn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.AcknowledgeOn);}}
		/// <summary>Gets the EntityField2 object for the AcknowledgeByName field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 AcknowledgeByName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.AcknowledgeByName);}}
		/// <summary>Gets the EntityField2 object for the Notes field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 Notes { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.Notes);}}
		/// <summary>Gets the EntityField2 object for the SequenceNumber field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 SequenceNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.SequenceNumber);}}
		/// <summary>Gets the EntityField2 object for the ConfirmationExpired field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 ConfirmationExpired { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.ConfirmationExpired);}}
		/// <summary>Gets the EntityField2 object for the Pcn field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 Pcn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.Pcn);}}
		/// <summary>Gets the EntityField2 object for the CrewFirstName field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 CrewFirstName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewFirstName);}}
		/// <summary>Gets the EntityField2 object for the CrewLastName field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 CrewLastName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewLastName);}}
		/// <summary>Gets the EntityField2 object for the VesselName field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.VesselName);}}
		/// <summary>Gets the EntityField2 object for the RnkShortCode field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 RnkShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.RnkShortCode);}}
		/// <summary>Gets the EntityField2 object for the RnkDescription field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 RnkDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.RnkDescription);}}
		/// <summary>Gets the EntityField2 object for the PlanningCellDesc field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 PlanningCellDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.PlanningCellDesc);}}
		/// <summary>Gets the EntityField2 object for the CmpCellDesc field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 CmpCellDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CmpCellDesc);}}
		/// <summary>Gets the EntityField2 object for the CrewUpdatedBy field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 CrewUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewUpdatedBy);}}
		/// <summary>Gets the EntityField2 object for the CrewUpdatedOn field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 CrewUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.CrewUpdatedOn);}}
		/// <summary>Gets the EntityField2 object for the RankCategoryDesc field, which points to no ComplexTypeProperty field.</summary>
		public static EntityField2 RankCategoryDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.RankCategoryDesc);}}
	}
}
