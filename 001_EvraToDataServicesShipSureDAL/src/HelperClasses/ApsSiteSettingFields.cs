using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsSiteSettingEntity</summary>
	public class ApsSiteSettingFields
	{
		/// <summary>Creates a new ApsSiteSettingEntity.AsiActive field instance</summary>
		public static EntityField2 AsiActive { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingFieldIndex.AsiActive);}}
		/// <summary>Creates a new ApsSiteSettingEntity.AsiId field instance</summary>
		public static EntityField2 AsiId { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingFieldIndex.AsiId);}}
		/// <summary>Creates a new ApsSiteSettingEntity.AsiName field instance</summary>
		public static EntityField2 AsiName { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingFieldIndex.AsiName);}}
		/// <summary>Creates a new ApsSiteSettingEntity.AsiSiteSettings field instance</summary>
		public static EntityField2 AsiSiteSettings { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingFieldIndex.AsiSiteSettings);}}
		/// <summary>Creates a new ApsSiteSettingEntity.AsiUpdatedBy field instance</summary>
		public static EntityField2 AsiUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingFieldIndex.AsiUpdatedBy);}}
		/// <summary>Creates a new ApsSiteSettingEntity.AsiUpdatedOn field instance</summary>
		public static EntityField2 AsiUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingFieldIndex.AsiUpdatedOn);}}
		/// <summary>Creates a new ApsSiteSettingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingFieldIndex.Rowguid);}}
	}
}
