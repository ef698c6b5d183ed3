using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AuditDrillCampaignEventTypeEntity</summary>
	public class AuditDrillCampaignEventTypeFields
	{
		/// <summary>Creates a new AuditDrillCampaignEventTypeEntity.DetId field instance</summary>
		public static EntityField2 DetId { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignEventTypeFieldIndex.DetId);}}
		
		/// <summary>Creates a new AuditDrillCampaignEventTypeEntity.DetName field instance</summary>
		public static EntityField2 DetName { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignEventTypeFieldIndex.DetName);}}
		
		/// <summary>Creates a new AuditDrillCampaignEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignEventTypeFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new AuditDrillCampaignEventTypeEntity.VclCreatedBy field instance</summary>
		public static EntityField2 VclCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignEventTypeFieldIndex.VclCreatedBy);}}
		
		/// <summary>Creates a new AuditDrillCampaignEventTypeEntity.VclCreatedOn field instance</summary>
		public static EntityField2 VclCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignEventTypeFieldIndex.VclCreatedOn);}}
		
		/// <summary>Creates a new AuditDrillCampaignEventTypeEntity.VclUpdatedBy field instance</summary>
		public static EntityField2 VclUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignEventTypeFieldIndex.VclUpdatedBy);}}
		
		/// <summary>Creates a new AuditDrillCampaignEventTypeEntity.VclUpdatedOn field instance</summary>
		public static EntityField2 VclUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignEventTypeFieldIndex.VclUpdatedOn);}}
	}
}
