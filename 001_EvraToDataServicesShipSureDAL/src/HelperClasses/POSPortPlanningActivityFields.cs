using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity POSPortPlanningActivityEntity</summary>
	public class POSPortPlanningActivityFields
	{
		/// <summary>Creates a new POSPortPlanningActivityEntity.CmpIdAgentField instance</summary>
		public static EntityField2 CmpIdAgent { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.CmpIdAgent);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.CrwIdField instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.CrwId);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.CrwIdTpField instance</summary>
		public static EntityField2 CrwIdTp { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.CrwIdTp);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.CurIdField instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.CurId);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.DepIdField instance</summary>
		public static EntityField2 DepId { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.DepId);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PlkIdCategoryField instance</summary>
		public static EntityField2 PlkIdCategory { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PlkIdCategory);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PlkIdStatusField instance</summary>
		public static EntityField2 PlkIdStatus { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PlkIdStatus);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PosIdField instance</summary>
		public static EntityField2 PosId { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PosId);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaAmountField instance</summary>
		public static EntityField2 PpaAmount { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaAmount);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaCommentsField instance</summary>
		public static EntityField2 PpaComments { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaComments);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaCreatedByField instance</summary>
		public static EntityField2 PpaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaCreatedBy);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaCreatedOnField instance</summary>
		public static EntityField2 PpaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaCreatedOn);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaDeletedField instance</summary>
		public static EntityField2 PpaDeleted { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaDeleted);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaDescriptionField instance</summary>
		public static EntityField2 PpaDescription { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaDescription);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaFromDateField instance</summary>
		public static EntityField2 PpaFromDate { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaFromDate);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaIdField instance</summary>
		public static EntityField2 PpaId { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaId);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaInspectorForenameField instance</summary>
		public static EntityField2 PpaInspectorForename { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaInspectorForename);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaInspectorSurnameField instance</summary>
		public static EntityField2 PpaInspectorSurname { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaInspectorSurname);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaQuantityField instance</summary>
		public static EntityField2 PpaQuantity { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaQuantity);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaResponsiblePersonField instance</summary>
		public static EntityField2 PpaResponsiblePerson { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaResponsiblePerson);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaResponsibleRankField instance</summary>
		public static EntityField2 PpaResponsibleRank { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaResponsibleRank);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaTitleField instance</summary>
		public static EntityField2 PpaTitle { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaTitle);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaToDateField instance</summary>
		public static EntityField2 PpaToDate { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaToDate);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaUpdatedByField instance</summary>
		public static EntityField2 PpaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaUpdatedBy);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.PpaUpdatedOnField instance</summary>
		public static EntityField2 PpaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.PpaUpdatedOn);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.RnkIdField instance</summary>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.RnkId);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.Rowguid);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.UomIdUnitField instance</summary>
		public static EntityField2 UomIdUnit { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.UomIdUnit);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.VesIdField instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.VesId);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.VlkIdModuleField instance</summary>
		public static EntityField2 VlkIdModule { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.VlkIdModule);}}
		/// <summary>Creates a new POSPortPlanningActivityEntity.VlkIdStaffTypeField instance</summary>
		public static EntityField2 VlkIdStaffType { get { return (EntityField2)EntityFieldFactory.Create(POSPortPlanningActivityFieldIndex.VlkIdStaffType);}}
		
	}
}
