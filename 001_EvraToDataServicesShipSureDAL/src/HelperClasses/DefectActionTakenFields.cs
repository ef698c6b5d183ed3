using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DefectActionTakenEntity</summary>
	public class DefectActionTakenFields
	{
		/// <summary>Creates a new DatAction field instance</summary>
		public static EntityField2 DatAction { get { return (EntityField2)EntityFieldFactory.Create(DefectActionTakenFieldIndex.DatAction);}}
		/// <summary>Creates a new DatActionDate field instance</summary>
		public static EntityField2 DatActionDate { get { return (EntityField2)EntityFieldFactory.Create(DefectActionTakenFieldIndex.DatActionDate);}}
		/// <summary>Creates a new DatCleared field instance</summary>
		public static EntityField2 DatCleared { get { return (EntityField2)EntityFieldFactory.Create(DefectActionTakenFieldIndex.DatCleared);}}
		/// <summary>Creates a new DatCreatedBy field instance</summary>
		public static EntityField2 DatCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectActionTakenFieldIndex.DatCreatedBy);}}
		/// <summary>Creates a new DatCreatedOn field instance</summary>
		public static EntityField2 DatCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectActionTakenFieldIndex.DatCreatedOn);}}
		/// <summary>Creates a new DatId field instance</summary>
		public static EntityField2 DatId { get { return (EntityField2)EntityFieldFactory.Create(DefectActionTakenFieldIndex.DatId);}}
		/// <summary>Creates a new DatIsSystemInput field instance</summary>
		public static EntityField2 DatIsSystemInput { get { return (EntityField2)EntityFieldFactory.Create(DefectActionTakenFieldIndex.DatIsSystemInput);}}
		/// <summary>Creates a new DatUpdatedBy field instance</summary>
		public static EntityField2 DatUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectActionTakenFieldIndex.DatUpdatedBy);}}
		/// <summary>Creates a new DatUpdatedOn field instance</summary>
		public static EntityField2 DatUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectActionTakenFieldIndex.DatUpdatedOn);}}
		/// <summary>Creates a new DwoId field instance</summary>
		public static EntityField2 DwoId { get { return (EntityField2)EntityFieldFactory.Create(DefectActionTakenFieldIndex.DwoId);}}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectActionTakenFieldIndex.Rowguid);} }
	}
}
