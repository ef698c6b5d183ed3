using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using HelperClasses = EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VESDrillCampaignTreeNodeMappingEntity</summary>
	public class VESDrillCampaignTreeNodeMappingFields
	{
		/// <summary>Creates a new VESDrillCampaignTreeNodeMappingEntity.DcdId field instance</summary>
		public static EntityField2 DcdId { get { return (EntityField2)EntityFieldFactory.Create(VESDrillCampaignTreeNodeMappingFieldIndex.DcdId);}}

		/// <summary>Creates a new VESDrillCampaignTreeNodeMappingEntity.DclIdCategoy field instance</summary>
		public static EntityField2 DclIdCategoy { get { return (EntityField2)EntityFieldFactory.Create(VESDrillCampaignTreeNodeMappingFieldIndex.DclIdCategoy);}}

		/// <summary>Creates a new VESDrillCampaignTreeNodeMappingEntity.DcmCreatedBy field instance</summary>
		public static EntityField2 DcmCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VESDrillCampaignTreeNodeMappingFieldIndex.DcmCreatedBy);}}

		/// <summary>Creates a new VESDrillCampaignTreeNodeMappingEntity.DcmCreatedOn field instance</summary>
		public static EntityField2 DcmCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VESDrillCampaignTreeNodeMappingFieldIndex.DcmCreatedOn);}}

		/// <summary>Creates a new VESDrillCampaignTreeNodeMappingEntity.DcmId field instance</summary>
		public static EntityField2 DcmId { get { return (EntityField2)EntityFieldFactory.Create(VESDrillCampaignTreeNodeMappingFieldIndex.DcmId);}}

		/// <summary>Creates a new VESDrillCampaignTreeNodeMappingEntity.DcmIsDeleted field instance</summary>
		public static EntityField2 DcmIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(VESDrillCampaignTreeNodeMappingFieldIndex.DcmIsDeleted);}}

		/// <summary>Creates a new VESDrillCampaignTreeNodeMappingEntity.DcmSubCategory field instance</summary>
		public static EntityField2 DcmSubCategory { get { return (EntityField2)EntityFieldFactory.Create(VESDrillCampaignTreeNodeMappingFieldIndex.DcmSubCategory);}}

		/// <summary>Creates a new VESDrillCampaignTreeNodeMappingEntity.DcmUpdatedBy field instance</summary>
		public static EntityField2 DcmUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VESDrillCampaignTreeNodeMappingFieldIndex.DcmUpdatedBy);}}

		/// <summary>Creates a new VESDrillCampaignTreeNodeMappingEntity.DcmUpdatedOn field instance</summary>
		public static EntityField2 DcmUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VESDrillCampaignTreeNodeMappingFieldIndex.DcmUpdatedOn);}}

		/// <summary>Creates a new VESDrillCampaignTreeNodeMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VESDrillCampaignTreeNodeMappingFieldIndex.Rowguid);}}
	}
}
