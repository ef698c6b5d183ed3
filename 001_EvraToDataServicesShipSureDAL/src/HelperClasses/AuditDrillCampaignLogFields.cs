using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AuditDrillCampaignLogEntity</summary>
	public class AuditDrillCampaignLogFields
	{
		/// <summary>Creates a new AuditDrillCampaignLogEntity.DcaDescription field instance</summary>
		public static EntityField2 DcaDescription { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.DcaDescription);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.DcaId field instance</summary>
		public static EntityField2 DcaId { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.DcaId);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.DcaNewValue field instance</summary>
		public static EntityField2 DcaNewValue { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.DcaNewValue);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.DcaOldValue field instance</summary>
		public static EntityField2 DcaOldValue { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.DcaOldValue);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.DcdId field instance</summary>
		public static EntityField2 DcdId { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.DcdId);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.DetId field instance</summary>
		public static EntityField2 DetId { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.DetId);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.RoleIdentifier);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.Rowguid);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.VclCreatedBy field instance</summary>
		public static EntityField2 VclCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.VclCreatedBy);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.VclCreatedOn field instance</summary>
		public static EntityField2 VclCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.VclCreatedOn);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.VclUpdatedBy field instance</summary>
		public static EntityField2 VclUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.VclUpdatedBy);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.VclUpdatedOn field instance</summary>
		public static EntityField2 VclUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.VclUpdatedOn);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.VclUpdatedOnUtc field instance</summary>
		public static EntityField2 VclUpdatedOnUtc { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.VclUpdatedOnUtc);}}
		
		/// <summary>Creates a new AuditDrillCampaignLogEntity.VdcId field instance</summary>
		public static EntityField2 VdcId { get { return (EntityField2)EntityFieldFactory.Create(AuditDrillCampaignLogFieldIndex.VdcId);}}
	}
}
