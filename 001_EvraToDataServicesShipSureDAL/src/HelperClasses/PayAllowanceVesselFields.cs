using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PayAllowanceVesselEntity</summary>
	public class PayAllowanceVesselFields
	{
		/// <summary>Creates a new PayAllowanceVesselEntity.AlhId field instance</summary>
		public static EntityField2 AlhId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.AlhId); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.PavActive field instance</summary>
		public static EntityField2 PavActive { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.PavActive); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.PavCreatedBy field instance</summary>
		public static EntityField2 PavCreatedBy { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.PavCreatedBy); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.PavCreatedOn field instance</summary>
		public static EntityField2 PavCreatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.PavCreatedOn); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.PavEndDate field instance</summary>
		public static EntityField2 PavEndDate { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.PavEndDate); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.PavId field instance</summary>
		public static EntityField2 PavId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.PavId); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.PavNotes field instance</summary>
		public static EntityField2 PavNotes { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.PavNotes); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.PavStartDate field instance</summary>
		public static EntityField2 PavStartDate { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.PavStartDate); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.PavUpdatedBy field instance</summary>
		public static EntityField2 PavUpdatedBy { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.PavUpdatedBy); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.PavUpdatedOn field instance</summary>
		public static EntityField2 PavUpdatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.PavUpdatedOn); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.PavUseDefRank field instance</summary>
		public static EntityField2 PavUseDefRank { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.PavUseDefRank); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.Rowguid); }}
		/// <summary>Creates a new PayAllowanceVesselEntity.VesId field instance</summary>
		public static EntityField2 VesId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesselFieldIndex.VesId); }}

		
	}
}
