using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DrillCampaignMaintainerVesselDetailProjection and its subtypes</summary>
	public class DrillCampaignMaintainerVesselDetailProjectionFields
	{
		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// This projection names its key VesId and its IMO field ImoNumber, unlike the list
			// projection. Code that moves between the two classes has to use each class's own
			// member names.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.VesId); }
		}

		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.VesselName); }
		}

		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.ImoNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImoNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.ImoNumber); }
		}

		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.BuiltDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuiltDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.BuiltDate); }
		}

		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.Size field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Size
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.Size); }
		}

		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.VesselType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.VesselType); }
		}

		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.OfficeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.OfficeName); }
		}

		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.ClientName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.ClientName); }
		}

		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.GroupName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.GroupName); }
		}

		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.Flag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.Flag); }
		}

		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.OnboardCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCount
		{
			// OnboardCount is created the same way as every other field, and nothing in this class
			// calculates it. Any aggregation behind it comes from the projection's source.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.OnboardCount); }
		}

		/// <summary>Creates a new DrillCampaignMaintainerVesselDetailProjection.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// Every read calls the factory again. The cast throws InvalidCastException if the
			// returned field is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillCampaignMaintainerVesselDetailProjectionFieldIndex.TotalRecords); }
		}

	}
}
