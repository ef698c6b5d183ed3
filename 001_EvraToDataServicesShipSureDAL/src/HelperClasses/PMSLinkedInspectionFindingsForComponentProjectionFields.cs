using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLinkedInspectionFindingsForComponentProjectionEntity</summary>
	public class PMSLinkedInspectionFindingsForComponentProjectionFields
	{
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.VstId field instance</summary>
		public static EntityField2 VstId { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.VstId);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.VrpId field instance</summary>
		public static EntityField2 VrpId { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.VrpId);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.InspectionType field instance</summary>
		public static EntityField2 InspectionType { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.InspectionType);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.InspectionDoneDate field instance</summary>
		public static EntityField2 InspectionDoneDate { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.InspectionDoneDate);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.FindingId field instance</summary>
		public static EntityField2 FindingId { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.FindingId);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.FindingVesRefNo field instance</summary>
		public static EntityField2 FindingVesRefNo { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.FindingVesRefNo);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.FindingInspRefNo field instance</summary>
		public static EntityField2 FindingInspRefNo { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.FindingInspRefNo);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.FindingDescription field instance</summary>
		public static EntityField2 FindingDescription { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.FindingDescription);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.FindingDueDate field instance</summary>
		public static EntityField2 FindingDueDate { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.FindingDueDate);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.FindingClearDate field instance</summary>
		public static EntityField2 FindingClearDate { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.FindingClearDate);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.IsDefectLinked field instance</summary>
		public static EntityField2 IsDefectLinked { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.IsDefectLinked);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.IsRequisitionLinked field instance</summary>
		public static EntityField2 IsRequisitionLinked { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.IsRequisitionLinked);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.ComponentId);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.ComponentName);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.ManageActionCount field instance</summary>
		public static EntityField2 ManageActionCount { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.ManageActionCount);}}
		/// <summary>Creates a new PMSLinkedInspectionFindingsForComponentProjectionEntity.ClearedActionCount field instance</summary>
		public static EntityField2 ClearedActionCount { get { return (EntityField2)EntityFieldFactory.Create(PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.ClearedActionCount);}}
	}
}
