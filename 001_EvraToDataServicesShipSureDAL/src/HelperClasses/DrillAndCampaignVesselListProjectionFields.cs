using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DrillAndCampaignVesselListProjection and its subtypes</summary>
	public class DrillAndCampaignVesselListProjectionFields
	{
		/// <summary>Creates a new DrillAndCampaignVesselListProjection.VesselId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			// Every read calls the factory again and returns whatever it creates, so one read's
			// result can be reused across filter, sort and projection. The cast throws
			// InvalidCastException if the factory returns a different field type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.VesselId); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.VesselName); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.Imonumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Imonumber
		{
			// The member names Imonumber and VesGeTypeDescription must match the field index enum
			// exactly, spelling and casing included. Correcting the spelling on only one side
			// breaks the build.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.Imonumber); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.VtyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.VtyId); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.VtyDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.VtyDescription); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.VesGenTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesGenTypeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.VesGenTypeId); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.VesGeTypeDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesGeTypeDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.VesGeTypeDescription); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.VesFlag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesFlag
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.VesFlag); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.DueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.DueDate); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.Country field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Country
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.Country); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.VesselBuildDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselBuildDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.VesselBuildDate); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.VesselGroupId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselGroupId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.VesselGroupId); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.VesselGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselGroup
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.VesselGroup); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.DimensionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimensionId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.DimensionId); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.Dimension field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dimension
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.Dimension); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.OfficeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.OfficeId); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.OfficeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.OfficeName); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.FleetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FleetId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.FleetId); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.FleetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FleetName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.FleetName); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.ClientId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.ClientId); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.ClientName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.ClientName); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.ClientFleetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientFleetId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.ClientFleetId); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.ClientFleetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientFleetName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.ClientFleetName); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.IsSelected field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSelected
		{
			// IsSelected and InManagement are reached the same way as every other column here.
			// Whatever they hold comes from the projection's source, not from this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.IsSelected); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.InManagement field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InManagement
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.InManagement); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselListProjection.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords sits next to the row columns but is still a separate field. Selecting
			// it costs the same as any other column, and its meaning is fixed wherever the
			// projection is defined.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselListProjectionFieldIndex.TotalRecords); }
		}

	}
}
