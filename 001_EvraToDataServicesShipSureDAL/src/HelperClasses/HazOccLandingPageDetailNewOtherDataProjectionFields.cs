using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HazOccLandingPageDetailNewOtherDataProjectionEntity</summary>
	public class HazOccLandingPageDetailNewOtherDataProjectionFields
	{
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.VesId field instance</summary>
		public static EntityField2 VesId { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VesId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.MexpHrs field instance</summary>
		public static EntityField2 MexpHrs { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.MexpHrs);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.NearMissCount field instance</summary>
		public static EntityField2 NearMissCount { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.NearMissCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.UnsafeActCount field instance</summary>
		public static EntityField2 UnsafeActCount { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.UnsafeActCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.UnsafeConditionCount field instance</summary>
		public static EntityField2 UnsafeConditionCount { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.UnsafeConditionCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.SafeActConditionCount field instance</summary>
		public static EntityField2 SafeActConditionCount { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.SafeActConditionCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.OpenReportsCount field instance</summary>
		public static EntityField2 OpenReportsCount { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.OpenReportsCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.MyReviewsCount field instance</summary>
		public static EntityField2 MyReviewsCount { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.MyReviewsCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.CrewFatalityMedicalCount field instance</summary>
		public static EntityField2 CrewFatalityMedicalCount { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.CrewFatalityMedicalCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.PassengerMexpHrs field instance</summary>
		public static EntityField2 PassengerMexpHrs { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.PassengerMexpHrs);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.VesselName field instance</summary>
		public static EntityField2 VesselName { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VesselName);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.VesselTypeDescription field instance</summary>
		public static EntityField2 VesselTypeDescription { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VesselTypeDescription);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.VesselBuiltDate field instance</summary>
		public static EntityField2 VesselBuiltDate { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VesselBuiltDate);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.WelnerenId field instance</summary>
		public static EntityField2 WelnerenId { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.WelnerenId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.ManagementStartDate field instance</summary>
		public static EntityField2 ManagementStartDate { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.ManagementStartDate);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.ManagementEndDate field instance</summary>
		public static EntityField2 ManagementEndDate { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.ManagementEndDate);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.HasVesselLeftManagement field instance</summary>
		public static EntityField2 HasVesselLeftManagement { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.HasVesselLeftManagement);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.IsNextPositionAvailable field instance</summary>
		public static EntityField2 IsNextPositionAvailable { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.IsNextPositionAvailable);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.VoiRatingValue field instance</summary>
		public static EntityField2 VoiRatingValue { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VoiRatingValue);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.VoiRatingColor field instance</summary>
		public static EntityField2 VoiRatingColor { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VoiRatingColor);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.VoiRatingId field instance</summary>
		public static EntityField2 VoiRatingId { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VoiRatingId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.VoiRatingImpact field instance</summary>
		public static EntityField2 VoiRatingImpact { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.VoiRatingImpact);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.RightShipValue field instance</summary>
		public static EntityField2 RightShipValue { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.RightShipValue);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.Ghgrating field instance</summary>
		public static EntityField2 Ghgrating { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.Ghgrating);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.CiiratingValue field instance</summary>
		public static EntityField2 CiiratingValue { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.CiiratingValue);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.CiiratingGrade field instance</summary>
		public static EntityField2 CiiratingGrade { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.CiiratingGrade);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.CiiratingColor field instance</summary>
		public static EntityField2 CiiratingColor { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.CiiratingColor);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.CiiattainedValue field instance</summary>
		public static EntityField2 CiiattainedValue { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.CiiattainedValue);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.PlkIdRecordType field instance</summary>
		public static EntityField2 PlkIdRecordType { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.PlkIdRecordType);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOtherDataProjectionEntity.PendingActionsCount field instance</summary>
		public static EntityField2 PendingActionsCount { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.PendingActionsCount);}}
	}
}
