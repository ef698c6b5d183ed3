using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RiskAssessmentVesselChecklistEntity</summary>
	public class RiskAssessmentVesselChecklistFields
	{
		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RavId field instance</summary>
		public static EntityField2 RavId
		{
			// RavId is built from the checklist's own field index, so it filters checklist rows
			// and not the vessel assessment's RavId.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RavId);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RckCloseDateTime field instance</summary>
		public static EntityField2 RckCloseDateTime
		{
			// RckCloseDateTime and RckPlannedDateTime are separate columns, so a date-range filter
			// must name the one it means.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RckCloseDateTime);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RckExtendedFlag field instance</summary>
		public static EntityField2 RckExtendedFlag
		{
			// Each read returns a new instance, so marking one returned RckExtendedFlag field for
			// sorting or grouping does not change the others.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RckExtendedFlag);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RckExtendedReason field instance</summary>
		public static EntityField2 RckExtendedReason
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RckExtendedReason);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RckId field instance</summary>
		public static EntityField2 RckId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RckId);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RckMeetingDate field instance</summary>
		public static EntityField2 RckMeetingDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RckMeetingDate);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RckPlannedDateTime field instance</summary>
		public static EntityField2 RckPlannedDateTime
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RckPlannedDateTime);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RckRemarks field instance</summary>
		public static EntityField2 RckRemarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RckRemarks);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RckStatus field instance</summary>
		public static EntityField2 RckStatus
		{
			// The cast relies on the factory returning EntityField2 for RckStatus; any other type
			// throws InvalidCastException when the property is read.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RckStatus);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RckUpdatedBy field instance</summary>
		public static EntityField2 RckUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RckUpdatedBy);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RckUpdatedOn field instance</summary>
		public static EntityField2 RckUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RckUpdatedOn);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.RckUpdatedSite field instance</summary>
		public static EntityField2 RckUpdatedSite
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.RckUpdatedSite);}
		}

		/// <summary>Creates a new RiskAssessmentVesselChecklistEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid here comes from RiskAssessmentVesselChecklistFieldIndex, so it cannot stand
			// in for the Rowguid of another entity in a predicate.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselChecklistFieldIndex.Rowguid);}
		}
	}
}
