using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VeshulltypeEntity</summary>
	public class VeshulltypeFields
	{
		/// <summary>Creates a new VeshulltypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VeshulltypeFieldIndex.Rowguid);}}
		/// <summary>Creates a new VeshulltypeEntity.VhtHullType field instance</summary>
		public static EntityField2 VhtHullType { get { return (EntityField2)EntityFieldFactory.Create(VeshulltypeFieldIndex.VhtHullType);}}
		/// <summary>Creates a new VeshulltypeEntity.VhtId field instance</summary>
		public static EntityField2 VhtId { get { return (EntityField2)EntityFieldFactory.Create(VeshulltypeFieldIndex.VhtId);}}
		/// <summary>Creates a new VeshulltypeEntity.VhtUpdatedBy field instance</summary>
		public static EntityField2 VhtUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VeshulltypeFieldIndex.VhtUpdatedBy);}}
		/// <summary>Creates a new VeshulltypeEntity.VhtUpdatedOn field instance</summary>
		public static EntityField2 VhtUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VeshulltypeFieldIndex.VhtUpdatedOn);}}
	}
}
