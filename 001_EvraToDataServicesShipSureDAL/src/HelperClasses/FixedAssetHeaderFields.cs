using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FixedAssetHeaderEntity</summary>
	public class FixedAssetHeaderFields
	{
		/// <summary>Creates a new FixedAssetHeaderEntity.AccId field instance</summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.AccId);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.CmpId field instance</summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.CmpId);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.CoyId);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FacId field instance</summary>
		public static EntityField2 FacId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FacId);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FahAmountPurch field instance</summary>
		public static EntityField2 FahAmountPurch { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FahAmountPurch);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FahDatePurch field instance</summary>
		public static EntityField2 FahDatePurch { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FahDatePurch);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FahDesc field instance</summary>
		public static EntityField2 FahDesc { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FahDesc);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FahId field instance</summary>
		public static EntityField2 FahId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FahId);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FahIsDeleted field instance</summary>
		public static EntityField2 FahIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FahIsDeleted);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FahQty field instance</summary>
		public static EntityField2 FahQty { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FahQty);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FahUpdatedBy field instance</summary>
		public static EntityField2 FahUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FahUpdatedBy);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FahUpdatedOn field instance</summary>
		public static EntityField2 FahUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FahUpdatedOn);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FahUsefulLifeInMonths field instance</summary>
		public static EntityField2 FahUsefulLifeInMonths { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FahUsefulLifeInMonths);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FahVoucher field instance</summary>
		public static EntityField2 FahVoucher { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FahVoucher);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.FapId field instance</summary>
		public static EntityField2 FapId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FapId); } }
		/// <summary>Creates a new FixedAssetHeaderEntity.FasId field instance</summary>
		public static EntityField2 FasId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.FasId);}}
		/// <summary>Creates a new FixedAssetHeaderEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetHeaderFieldIndex.Rowguid); } }
	}
}
