using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EnvironmentCategoryEntity</summary>
	public class EnvironmentCategoryFields
	{
		/// <summary>Creates a new EnvironmentCategoryEntity.ApplicableAtPort field instance</summary>
		public static EntityField2 ApplicableAtPort { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.ApplicableAtPort); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.ApplicableAtSea field instance</summary>
		public static EntityField2 ApplicableAtSea { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.ApplicableAtSea); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.EncAnnexure field instance</summary>
		public static EntityField2 EncAnnexure { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.EncAnnexure); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.EncCategory field instance</summary>
		public static EntityField2 EncCategory { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.EncCategory); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.EncCode field instance</summary>
		public static EntityField2 EncCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.EncCode); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.EncDeleted field instance</summary>
		public static EntityField2 EncDeleted { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.EncDeleted); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.EncDescription field instance</summary>
		public static EntityField2 EncDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.EncDescription); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.EncId field instance</summary>
		public static EntityField2 EncId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.EncId); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.EncIsOther field instance</summary>
		public static EntityField2 EncIsOther { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.EncIsOther); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.EncParameter1 field instance</summary>
		public static EntityField2 EncParameter1 { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.EncParameter1); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.EncUpdateBy field instance</summary>
		public static EntityField2 EncUpdateBy { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.EncUpdateBy); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.EncUpdateOn field instance</summary>
		public static EntityField2 EncUpdateOn { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.EncUpdateOn); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.EntCode field instance</summary>
		public static EntityField2 EntCode { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.EntCode); }}
		/// <summary>Creates a new EnvironmentCategoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentCategoryFieldIndex.Rowguid); }}
	}
}
