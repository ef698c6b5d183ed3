using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using HelperClasses = EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesDrillCampaignRescheduledEntity</summary>
	public class VesDrillCampaignRescheduledFields
	{
		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.DclIdStatus field instance</summary>
		public static EntityField2 DclIdStatus { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.DclIdStatus);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.Rowguid);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdcId field instance</summary>
		public static EntityField2 VdcId { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdcId);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdhId field instance</summary>
		public static EntityField2 VdhId { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdhId);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrApprovedBy field instance</summary>
		public static EntityField2 VdrApprovedBy { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrApprovedBy);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrApprovedByRoleIdentifier field instance</summary>
		public static EntityField2 VdrApprovedByRoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrApprovedByRoleIdentifier);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrApproverRemark field instance</summary>
		public static EntityField2 VdrApproverRemark { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrApproverRemark);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrCreatedBy field instance</summary>
		public static EntityField2 VdrCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrCreatedBy);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrCreatedOn field instance</summary>
		public static EntityField2 VdrCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrCreatedOn);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrDeleted field instance</summary>
		public static EntityField2 VdrDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrDeleted);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrDueDate field instance</summary>
		public static EntityField2 VdrDueDate { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrDueDate);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrId field instance</summary>
		public static EntityField2 VdrId { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrId);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrReason field instance</summary>
		public static EntityField2 VdrReason { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrReason);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrRequestedBy field instance</summary>
		public static EntityField2 VdrRequestedBy { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrRequestedBy);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrRequestedByRoleIdentifier field instance</summary>
		public static EntityField2 VdrRequestedByRoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrRequestedByRoleIdentifier);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrRequestedDueDate field instance</summary>
		public static EntityField2 VdrRequestedDueDate { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrRequestedDueDate);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrRescheduleDate field instance</summary>
		public static EntityField2 VdrRescheduleDate { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrRescheduleDate);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrUpdatedBy field instance</summary>
		public static EntityField2 VdrUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrUpdatedBy);}}

		/// <summary>Creates a new VesDrillCampaignRescheduledEntity.VdrUpdatedOn field instance</summary>
		public static EntityField2 VdrUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignRescheduledFieldIndex.VdrUpdatedOn);}}
	}
}
