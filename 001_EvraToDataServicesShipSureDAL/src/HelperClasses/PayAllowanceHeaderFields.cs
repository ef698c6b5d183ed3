using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PayAllowanceHeaderEntity</summary>
	public class PayAllowanceHeaderFields
	{
		/// <summary>Creates a new PayAllowanceHeaderEntity.AlhActive field instance</summary>
		public static EntityField2 AlhActive { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.AlhActive); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.AlhAllRanks field instance</summary>
		public static EntityField2 AlhAllRanks { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.AlhAllRanks); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.AlhCreatedBy field instance</summary>
		public static EntityField2 AlhCreatedBy { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.AlhCreatedBy); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.AlhCreatedOn field instance</summary>
		public static EntityField2 AlhCreatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.AlhCreatedOn); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.AlhDesc field instance</summary>
		public static EntityField2 AlhDesc { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.AlhDesc); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.AlhEndDate field instance</summary>
		public static EntityField2 AlhEndDate { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.AlhEndDate); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.AlhId field instance</summary>
		public static EntityField2 AlhId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.AlhId); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.AlhNotes field instance</summary>
		public static EntityField2 AlhNotes { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.AlhNotes); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.AlhStartDate field instance</summary>
		public static EntityField2 AlhStartDate { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.AlhStartDate); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.AlhUpdatedBy field instance</summary>
		public static EntityField2 AlhUpdatedBy { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.AlhUpdatedBy); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.AlhUpdatedOn field instance</summary>
		public static EntityField2 AlhUpdatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.AlhUpdatedOn); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.CurId field instance</summary>
		public static EntityField2 CurId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.CurId); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.PsnId field instance</summary>
		public static EntityField2 PsnId { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.PsnId); }}
		/// <summary>Creates a new PayAllowanceHeaderEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get	{ return (EntityField2)EntityFieldFactory.Create(PayAllowanceHeaderFieldIndex.Rowguid); }}

		
	}
}
