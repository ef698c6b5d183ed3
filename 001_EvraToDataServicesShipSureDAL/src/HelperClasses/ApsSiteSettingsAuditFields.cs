using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsSiteSettingsAuditEntity</summary>
	public class ApsSiteSettingsAuditFields
	{
		/// <summary>Creates a new ApsSiteSettingsAuditEntity.AsiActive field instance</summary>
		public static EntityField2 AsiActive { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingsAuditFieldIndex.AsiActive);}}
		/// <summary>Creates a new ApsSiteSettingsAuditEntity.AsiId field instance</summary>
		public static EntityField2 AsiId { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingsAuditFieldIndex.AsiId);}}
		/// <summary>Creates a new ApsSiteSettingsAuditEntity.AsiName field instance</summary>
		public static EntityField2 AsiName { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingsAuditFieldIndex.AsiName);}}
		/// <summary>Creates a new ApsSiteSettingsAuditEntity.AsiSiteSettings field instance</summary>
		public static EntityField2 AsiSiteSettings { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingsAuditFieldIndex.AsiSiteSettings);}}
		/// <summary>Creates a new ApsSiteSettingsAuditEntity.AsiUpdatedBy field instance</summary>
		public static EntityField2 AsiUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingsAuditFieldIndex.AsiUpdatedBy);}}
		/// <summary>Creates a new ApsSiteSettingsAuditEntity.AsiUpdatedOn field instance</summary>
		public static EntityField2 AsiUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingsAuditFieldIndex.AsiUpdatedOn);}}
		/// <summary>Creates a new ApsSiteSettingsAuditEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingsAuditFieldIndex.Rowguid);}}
		/// <summary>Creates a new ApsSiteSettingsAuditEntity.UpdateType field instance</summary>
		public static EntityField2 UpdateType { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingsAuditFieldIndex.UpdateType);}}
		/// <summary>Creates a new ApsSiteSettingsAuditEntity.UpdateUtcdate field instance</summary>
		public static EntityField2 UpdateUtcdate { get { return (EntityField2)EntityFieldFactory.Create(ApsSiteSettingsAuditFieldIndex.UpdateUtcdate);}}
	}
}
