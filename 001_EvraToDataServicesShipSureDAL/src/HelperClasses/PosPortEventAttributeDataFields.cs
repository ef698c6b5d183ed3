using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PosPortEventAttributeDataEntity</summary>
	public class PosPortEventAttributeDataFields
	{
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PlkIdAttributeField instance</summary>
		public static EntityField2 PlkIdAttribute { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PlkIdAttribute);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PlkIdRobtypeField instance</summary>
		public static EntityField2 PlkIdRobtype { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PlkIdRobtype);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PpeCreatedByField instance</summary>
		public static EntityField2 PpeCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PpeCreatedBy);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PpeCreatedOnField instance</summary>
		public static EntityField2 PpeCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PpeCreatedOn);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PpeDeletedField instance</summary>
		public static EntityField2 PpeDeleted { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PpeDeleted);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PpeGradeIdField instance</summary>
		public static EntityField2 PpeGradeId { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PpeGradeId);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PpeIdField instance</summary>
		public static EntityField2 PpeId { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PpeId);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PpeReasonField instance</summary>
		public static EntityField2 PpeReason { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PpeReason);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PpeTankIdField instance</summary>
		public static EntityField2 PpeTankId { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PpeTankId);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PpeUpdatedByField instance</summary>
		public static EntityField2 PpeUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PpeUpdatedBy);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PpeUpdatedOnField instance</summary>
		public static EntityField2 PpeUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PpeUpdatedOn);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PpeValueField instance</summary>
		public static EntityField2 PpeValue { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PpeValue);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.PsfIdField instance</summary>
		public static EntityField2 PsfId { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.PsfId);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.Rowguid);}}
		/// <summary>Creates a new PosPortEventAttributeDataEntity.SpaIdField instance</summary>
		public static EntityField2 SpaId { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeDataFieldIndex.SpaId);}}
		
	}
}
