using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using HelperClasses = EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesDrillCampaignVesTypeFleetMappingEntity</summary>
	public class VesDrillCampaignVesTypeFleetMappingFields
	{
		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.DcdId field instance</summary>
		public static EntityField2 DcdId { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.DcdId);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.DvfCreatedBy field instance</summary>
		public static EntityField2 DvfCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfCreatedBy);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.DvfCreatedOn field instance</summary>
		public static EntityField2 DvfCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfCreatedOn);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.DvfDeleted field instance</summary>
		public static EntityField2 DvfDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfDeleted);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.DvfDueDate field instance</summary>
		public static EntityField2 DvfDueDate { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfDueDate);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.DvfId field instance</summary>
		public static EntityField2 DvfId { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfId);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.DvfUpdatedBy field instance</summary>
		public static EntityField2 DvfUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfUpdatedBy);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.DvfUpdatedOn field instance</summary>
		public static EntityField2 DvfUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.DvfUpdatedOn);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.FltId field instance</summary>
		public static EntityField2 FltId { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.FltId);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.Rowguid);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.VesId);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.VgtId field instance</summary>
		public static EntityField2 VgtId { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.VgtId);}}

		/// <summary>Creates a new VesDrillCampaignVesTypeFleetMappingEntity.VtyId field instance</summary>
		public static EntityField2 VtyId { get { return (EntityField2)EntityFieldFactory.Create(VesDrillCampaignVesTypeFleetMappingFieldIndex.VtyId);}}
	}
}
