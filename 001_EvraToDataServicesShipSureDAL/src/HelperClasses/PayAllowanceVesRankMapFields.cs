using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PayAllowanceVesRankMapEntity</summary>
	public class PayAllowanceVesRankMapFields
	{
		/// <summary>Creates a new PayAllowanceVesRankMapEntity.AdtId field instance</summary>
		public static EntityField2 AdtId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesRankMapFieldIndex.AdtId); }}
		/// <summary>Creates a new PayAllowanceVesRankMapEntity.AvrActive field instance</summary>
		public static EntityField2 AvrActive { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesRankMapFieldIndex.AvrActive); }}
		/// <summary>Creates a new PayAllowanceVesRankMapEntity.AvrCreatedBy field instance</summary>
		public static EntityField2 AvrCreatedBy { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesRankMapFieldIndex.AvrCreatedBy); }}
		/// <summary>Creates a new PayAllowanceVesRankMapEntity.AvrCreatedOn field instance</summary>
		public static EntityField2 AvrCreatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesRankMapFieldIndex.AvrCreatedOn); }}
		/// <summary>Creates a new PayAllowanceVesRankMapEntity.AvrId field instance</summary>
		public static EntityField2 AvrId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesRankMapFieldIndex.AvrId); }}
		/// <summary>Creates a new PayAllowanceVesRankMapEntity.AvrUpdatedBy field instance</summary>
		public static EntityField2 AvrUpdatedBy { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesRankMapFieldIndex.AvrUpdatedBy); }}
		/// <summary>Creates a new PayAllowanceVesRankMapEntity.AvrUpdatedOn field instance</summary>
		public static EntityField2 AvrUpdatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesRankMapFieldIndex.AvrUpdatedOn); }}
		/// <summary>Creates a new PayAllowanceVesRankMapEntity.PavId field instance</summary>
		public static EntityField2 PavId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesRankMapFieldIndex.PavId); }}
		/// <summary>Creates a new PayAllowanceVesRankMapEntity.RnkId field instance</summary>
		public static EntityField2 RnkId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesRankMapFieldIndex.RnkId); }}
		/// <summary>Creates a new PayAllowanceVesRankMapEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesRankMapFieldIndex.Rowguid); }}
		/// <summary>Creates a new PayAllowanceVesRankMapEntity.SvlId field instance</summary>
		public static EntityField2 SvlId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceVesRankMapFieldIndex.SvlId); }}

		
	}
}
