using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselPerformanceTrialEntity</summary>
	public class VesselPerformanceTrialFields
	{
		/// <summary>Creates a new VesselPerformanceTrialEntity.GrdIdCoGrade field instance</summary>
		public static EntityField2 GrdIdCoGrade { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.GrdIdCoGrade);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.GrdIdFoGrade field instance</summary>
		public static EntityField2 GrdIdFoGrade { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.GrdIdFoGrade);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.PgrId field instance</summary>
		public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.PgrId);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.PtrId field instance</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.PtrId);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.TalIdCargoDetail field instance</summary>
		public static EntityField2 TalIdCargoDetail { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.TalIdCargoDetail);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.TalIdTrialType field instance</summary>
		public static EntityField2 TalIdTrialType { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.TalIdTrialType);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VesId);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptAfterShiftDraft field instance</summary>
		public static EntityField2 VptAfterShiftDraft { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptAfterShiftDraft);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptAirTemperature field instance</summary>
		public static EntityField2 VptAirTemperature { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptAirTemperature);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptCoBrand field instance</summary>
		public static EntityField2 VptCoBrand { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptCoBrand);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptComments field instance</summary>
		public static EntityField2 VptComments { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptComments);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptCotemperature field instance</summary>
		public static EntityField2 VptCotemperature { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptCotemperature);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptCoviscosity field instance</summary>
		public static EntityField2 VptCoviscosity { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptCoviscosity);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptDeleted field instance</summary>
		public static EntityField2 VptDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptDeleted);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptDisplacement field instance</summary>
		public static EntityField2 VptDisplacement { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptDisplacement);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptEngineRoomTemperature field instance</summary>
		public static EntityField2 VptEngineRoomTemperature { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptEngineRoomTemperature);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptFoFuelId field instance</summary>
		public static EntityField2 VptFoFuelId { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptFoFuelId);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptForwardDraft field instance</summary>
		public static EntityField2 VptForwardDraft { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptForwardDraft);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptFotemperature field instance</summary>
		public static EntityField2 VptFotemperature { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptFotemperature);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptFoviscosity field instance</summary>
		public static EntityField2 VptFoviscosity { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptFoviscosity);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptId field instance</summary>
		public static EntityField2 VptId { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptId);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptLatitudeDegrees field instance</summary>
		public static EntityField2 VptLatitudeDegrees { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptLatitudeDegrees);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptLatitudeDirection field instance</summary>
		public static EntityField2 VptLatitudeDirection { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptLatitudeDirection);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptLatitudeMinutes field instance</summary>
		public static EntityField2 VptLatitudeMinutes { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptLatitudeMinutes);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptLongitudeDegrees field instance</summary>
		public static EntityField2 VptLongitudeDegrees { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptLongitudeDegrees);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptLongitudeDirection field instance</summary>
		public static EntityField2 VptLongitudeDirection { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptLongitudeDirection);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptLongitudeMinutes field instance</summary>
		public static EntityField2 VptLongitudeMinutes { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptLongitudeMinutes);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptMidShiftDraft field instance</summary>
		public static EntityField2 VptMidShiftDraft { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptMidShiftDraft);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptPlace field instance</summary>
		public static EntityField2 VptPlace { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptPlace);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptPropellerImmersion field instance</summary>
		public static EntityField2 VptPropellerImmersion { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptPropellerImmersion);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptSeaWaterDepth field instance</summary>
		public static EntityField2 VptSeaWaterDepth { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptSeaWaterDepth);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptSeaWaterSpecificGravity field instance</summary>
		public static EntityField2 VptSeaWaterSpecificGravity { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptSeaWaterSpecificGravity);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptSeaWaterTemp field instance</summary>
		public static EntityField2 VptSeaWaterTemp { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptSeaWaterTemp);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptTrailDate field instance</summary>
		public static EntityField2 VptTrailDate { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptTrailDate);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptUpdatedBy field instance</summary>
		public static EntityField2 VptUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptUpdatedBy);}}
		/// <summary>Creates a new VesselPerformanceTrialEntity.VptUpdatedOn field instance</summary>
		public static EntityField2 VptUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialFieldIndex.VptUpdatedOn);}}
	}
}
