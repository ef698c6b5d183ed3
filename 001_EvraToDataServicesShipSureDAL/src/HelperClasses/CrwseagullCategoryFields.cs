using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwseagullCategoryEntity</summary>
	public class CrwseagullCategoryFields
	{
		/// <summary>Creates a new CrwseagullCategoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get	{ return (EntityField2)EntityFieldFactory.Create(CrwseagullCategoryFieldIndex.Rowguid); }}
		/// <summary>Creates a new CrwseagullCategoryEntity.SccActive field instance</summary>
		public static EntityField2 SccActive { get	{ return (EntityField2)EntityFieldFactory.Create(CrwseagullCategoryFieldIndex.SccActive); }}
		/// <summary>Creates a new CrwseagullCategoryEntity.SccCategory field instance</summary>
		public static EntityField2 SccCategory { get	{ return (EntityField2)EntityFieldFactory.Create(CrwseagullCategoryFieldIndex.SccCategory); }}
		/// <summary>Creates a new CrwseagullCategoryEntity.SccCreatedBy field instance</summary>
		public static EntityField2 SccCreatedBy { get	{ return (EntityField2)EntityFieldFactory.Create(CrwseagullCategoryFieldIndex.SccCreatedBy); }}
		/// <summary>Creates a new CrwseagullCategoryEntity.SccCreatedOn field instance</summary>
		public static EntityField2 SccCreatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(CrwseagullCategoryFieldIndex.SccCreatedOn); }}
		/// <summary>Creates a new CrwseagullCategoryEntity.SccId field instance</summary>
		public static EntityField2 SccId { get	{ return (EntityField2)EntityFieldFactory.Create(CrwseagullCategoryFieldIndex.SccId); }}
		/// <summary>Creates a new CrwseagullCategoryEntity.SccScoreFrom field instance</summary>
		public static EntityField2 SccScoreFrom { get	{ return (EntityField2)EntityFieldFactory.Create(CrwseagullCategoryFieldIndex.SccScoreFrom); }}
		/// <summary>Creates a new CrwseagullCategoryEntity.SccScoreTo field instance</summary>
		public static EntityField2 SccScoreTo { get	{ return (EntityField2)EntityFieldFactory.Create(CrwseagullCategoryFieldIndex.SccScoreTo); }}
		/// <summary>Creates a new CrwseagullCategoryEntity.SccUpdatedBy field instance</summary>
		public static EntityField2 SccUpdatedBy { get	{ return (EntityField2)EntityFieldFactory.Create(CrwseagullCategoryFieldIndex.SccUpdatedBy); }}
		/// <summary>Creates a new CrwseagullCategoryEntity.SccUpdatedOn field instance</summary>
		public static EntityField2 SccUpdatedOn { get	{ return (EntityField2)EntityFieldFactory.Create(CrwseagullCategoryFieldIndex.SccUpdatedOn); }}

		
	}
}
