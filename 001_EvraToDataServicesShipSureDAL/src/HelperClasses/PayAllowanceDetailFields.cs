using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PayAllowanceDetailEntity</summary>
	public class PayAllowanceDetailFields
	{
		/// <summary>Creates a new PayAllowanceDetailEntity.AdtActive field instance</summary>
		public static EntityField2 AdtActive { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceDetailFieldIndex.AdtActive); }}
		/// <summary>Creates a new PayAllowanceDetailEntity.AdtCreatedBy field instance</summary>
		public static EntityField2 AdtCreatedBy { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceDetailFieldIndex.AdtCreatedBy); }}
		/// <summary>Creates a new PayAllowanceDetailEntity.AdtCreatedOn field instance</summary>
		public static EntityField2 AdtCreatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceDetailFieldIndex.AdtCreatedOn); }}
		/// <summary>Creates a new PayAllowanceDetailEntity.AdtDefRank field instance</summary>
		public static EntityField2 AdtDefRank { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceDetailFieldIndex.AdtDefRank); }}
		/// <summary>Creates a new PayAllowanceDetailEntity.AdtId field instance</summary>
		public static EntityField2 AdtId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceDetailFieldIndex.AdtId); }}
		/// <summary>Creates a new PayAllowanceDetailEntity.AdtNotes field instance</summary>
		public static EntityField2 AdtNotes { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceDetailFieldIndex.AdtNotes); }}
		/// <summary>Creates a new PayAllowanceDetailEntity.AdtUpdatedBy field instance</summary>
		public static EntityField2 AdtUpdatedBy { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceDetailFieldIndex.AdtUpdatedBy); }}
		/// <summary>Creates a new PayAllowanceDetailEntity.AdtUpdatedOn field instance</summary>
		public static EntityField2 AdtUpdatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceDetailFieldIndex.AdtUpdatedOn); }}
		/// <summary>Creates a new PayAllowanceDetailEntity.AdtValue field instance</summary>
		public static EntityField2 AdtValue { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceDetailFieldIndex.AdtValue); }}
		/// <summary>Creates a new PayAllowanceDetailEntity.AlhId field instance</summary>
		public static EntityField2 AlhId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceDetailFieldIndex.AlhId); }}
		/// <summary>Creates a new PayAllowanceDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceDetailFieldIndex.Rowguid); }}

		
	}
}
