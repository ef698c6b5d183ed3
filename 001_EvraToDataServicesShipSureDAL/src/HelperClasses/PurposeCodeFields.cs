using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PurposeCodeEntity</summary>
	public class PurposeCodeFields
	{
		/// <summary>Creates a new PurposeCodeEntity.CntId field instance</summary>
		public static EntityField2 CntId { get { return (EntityField2)EntityFieldFactory.Create(PurposeCodeFieldIndex.CntId);}}
		/// <summary>Creates a new PurposeCodeEntity.PpcCode field instance</summary>
		public static EntityField2 PpcCode { get { return (EntityField2)EntityFieldFactory.Create(PurposeCodeFieldIndex.PpcCode);}}
		/// <summary>Creates a new PurposeCodeEntity.PpcCodeDescription field instance</summary>
		public static EntityField2 PpcCodeDescription { get { return (EntityField2)EntityFieldFactory.Create(PurposeCodeFieldIndex.PpcCodeDescription);}}
		/// <summary>Creates a new PurposeCodeEntity.PpcCreatedBy field instance</summary>
		public static EntityField2 PpcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PurposeCodeFieldIndex.PpcCreatedBy);}}
		/// <summary>Creates a new PurposeCodeEntity.PpcCreatedOn field instance</summary>
		public static EntityField2 PpcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PurposeCodeFieldIndex.PpcCreatedOn);}}
		/// <summary>Creates a new PurposeCodeEntity.PpcDeleted field instance</summary>
		public static EntityField2 PpcDeleted { get { return (EntityField2)EntityFieldFactory.Create(PurposeCodeFieldIndex.PpcDeleted);}}
		/// <summary>Creates a new PurposeCodeEntity.PpcId field instance</summary>
		public static EntityField2 PpcId { get { return (EntityField2)EntityFieldFactory.Create(PurposeCodeFieldIndex.PpcId);}}
		/// <summary>Creates a new PurposeCodeEntity.PpcUpdatedBy field instance</summary>
		public static EntityField2 PpcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PurposeCodeFieldIndex.PpcUpdatedBy);}}
		/// <summary>Creates a new PurposeCodeEntity.PpcUpdatedOn field instance</summary>
		public static EntityField2 PpcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PurposeCodeFieldIndex.PpcUpdatedOn);}}
		/// <summary>Creates a new PurposeCodeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PurposeCodeFieldIndex.Rowguid);}}
	}
}
