using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesDryDockIwsdetailEntity</summary>
	public class VesDryDockIwsdetailFields
	{
		/// <summary>Creates a new VesDryDockIwsdetailEntity.CmpIdYard field instance</summary>
		public static EntityField2 CmpIdYard { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.CmpIdYard);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.PrtId field instance</summary>
		public static EntityField2 PrtId { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.PrtId);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VdiActive field instance</summary>
		public static EntityField2 VdiActive { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VdiActive);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VdiCreatedBy field instance</summary>
		public static EntityField2 VdiCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VdiCreatedBy);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VdiCreatedOn field instance</summary>
		public static EntityField2 VdiCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VdiCreatedOn);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VdiDeleted field instance</summary>
		public static EntityField2 VdiDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VdiDeleted);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VdiFromDate field instance</summary>
		public static EntityField2 VdiFromDate { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VdiFromDate);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VdiId field instance</summary>
		public static EntityField2 VdiId { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VdiId);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VdiPeriod field instance</summary>
		public static EntityField2 VdiPeriod { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VdiPeriod);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VdiRemark field instance</summary>
		public static EntityField2 VdiRemark { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VdiRemark);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VdiToDate field instance</summary>
		public static EntityField2 VdiToDate { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VdiToDate);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VdiUpdatedBy field instance</summary>
		public static EntityField2 VdiUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VdiUpdatedBy);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VdiUpdatedOn field instance</summary>
		public static EntityField2 VdiUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VdiUpdatedOn);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VesId);}}
		/// <summary>Creates a new VesDryDockIwsdetailEntity.VlkIdType field instance</summary>
		public static EntityField2 VlkIdType { get { return (EntityField2)EntityFieldFactory.Create(VesDryDockIwsdetailFieldIndex.VlkIdType);}}
	}
}
