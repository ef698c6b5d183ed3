/*
 * Exposes the columns of DrillAndCampaignVesselTrackerProjection as static EntityField2
 * properties, so callers can name fields in predicates, sorts or projections without building them
 * by hand. Each getter passes its own DrillAndCampaignVesselTrackerProjectionFieldIndex value to
 * EntityFieldFactory.Create and casts the result. The class holds no fields or other state, so
 * every property read calls the factory again instead of returning a stored object.
 */
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DrillAndCampaignVesselTrackerProjection and its subtypes</summary>
	public class DrillAndCampaignVesselTrackerProjectionFields
	{
		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.VesselId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			// The enum member passed here decides which column the returned field refers to, and
			// the property name is only a label. A getter copied without changing its index would
			// return the wrong column, and the compiler would not catch it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.VesselId); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			// The explicit cast to EntityField2 throws InvalidCastException when the property is
			// read if the factory returns an object of another type for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.VesselName); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.Vdcid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Vdcid
		{
			// Vdcid is fetched by its own index value in the same way as the named columns, and
			// nothing in this class links it to any other field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.Vdcid); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.Vdhid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Vdhid
		{
			// Vdhid uses a separate index from Vdcid, so a filter built on one field does not
			// touch the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.Vdhid); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.LastDoneDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastDoneDate
		{
			// No result is cached, so two reads of LastDoneDate make two factory calls. Code that
			// needs the same field reference each time should read the property once and keep it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.LastDoneDate); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.NextDueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NextDueDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.NextDueDate); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.CrewAttendees field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewAttendees
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.CrewAttendees); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.CrewNonAttendees field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewNonAttendees
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.CrewNonAttendees); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.CrewOtherAttendees field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewOtherAttendees
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.CrewOtherAttendees); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.TechnicalOfficeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalOfficeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.TechnicalOfficeName); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.TechnicalFleetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalFleetName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.TechnicalFleetName); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.VesselDacstatusId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselDacstatusId
		{
			// VesselDacstatusId and VesselDacstatus map to separate index values and are separate
			// columns, so sorting or filtering on one does not affect the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.VesselDacstatusId); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.VesselDacstatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselDacstatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.VesselDacstatus); }
		}

		/// <summary>Creates a new DrillAndCampaignVesselTrackerProjection.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords goes through the same factory path as the data columns, and this class
			// treats it no differently from them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DrillAndCampaignVesselTrackerProjectionFieldIndex.TotalRecords); }
		}

	}
}
