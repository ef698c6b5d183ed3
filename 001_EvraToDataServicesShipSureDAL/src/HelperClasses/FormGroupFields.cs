using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormGroupEntity</summary>
	public class FormGroupFields
	{
		/// <summary>Creates a new FormGroupEntity.FormGroupId field instance</summary>
		public static EntityField2 FormGroupId { get { return (EntityField2)EntityFieldFactory.Create(FormGroupFieldIndex.FormGroupId);}}
		/// <summary>Creates a new FormGroupEntity.FormId field instance</summary>
		public static EntityField2 FormId { get { return (EntityField2)EntityFieldFactory.Create(FormGroupFieldIndex.FormId);}}
		/// <summary>Creates a new FormGroupEntity.GroupingId field instance</summary>
		public static EntityField2 GroupingId { get { return (EntityField2)EntityFieldFactory.Create(FormGroupFieldIndex.GroupingId);}}
		/// <summary>Creates a new FormGroupEntity.GroupTableId field instance</summary>
		public static EntityField2 GroupTableId { get { return (EntityField2)EntityFieldFactory.Create(FormGroupFieldIndex.GroupTableId);}}
		/// <summary>Creates a new FormGroupEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FormGroupFieldIndex.Rowguid);}}
	}
}
