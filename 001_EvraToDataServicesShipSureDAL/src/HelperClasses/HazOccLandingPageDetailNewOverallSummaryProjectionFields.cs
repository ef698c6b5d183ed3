///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HazOccLandingPageDetailNewOverallSummaryProjectionEntity</summary>
	public class HazOccLandingPageDetailNewOverallSummaryProjectionFields
	{
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.Ltifcount field instance</summary>
		public static EntityField2 Ltifcount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.Ltifcount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.Trcfcount field instance</summary>
		public static EntityField2 Trcfcount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.Trcfcount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.MexpHrs field instance</summary>
		public static EntityField2 MexpHrs { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.MexpHrs);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.IncidentRate field instance</summary>
		public static EntityField2 IncidentRate { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.IncidentRate);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.TotalIr field instance</summary>
		public static EntityField2 TotalIr { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TotalIr);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.FatalCount field instance</summary>
		public static EntityField2 FatalCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.FatalCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.MtcCount field instance</summary>
		public static EntityField2 MtcCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.MtcCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.RwcCount field instance</summary>
		public static EntityField2 RwcCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.RwcCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.LwcCount field instance</summary>
		public static EntityField2 LwcCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.LwcCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.FacCount field instance</summary>
		public static EntityField2 FacCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.FacCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.LtiCount field instance</summary>
		public static EntityField2 LtiCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.LtiCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.TrcCount field instance</summary>
		public static EntityField2 TrcCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TrcCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.TotalAccidents field instance</summary>
		public static EntityField2 TotalAccidents { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TotalAccidents);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.VerySeriousIncidentCount field instance</summary>
		public static EntityField2 VerySeriousIncidentCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.VerySeriousIncidentCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.SeriousIncidentCount field instance</summary>
		public static EntityField2 SeriousIncidentCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.SeriousIncidentCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.ModerateIncidentCount field instance</summary>
		public static EntityField2 ModerateIncidentCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ModerateIncidentCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.MinorIncidentCount field instance</summary>
		public static EntityField2 MinorIncidentCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.MinorIncidentCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.TotalIncidents field instance</summary>
		public static EntityField2 TotalIncidents { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TotalIncidents);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.NearMissCount field instance</summary>
		public static EntityField2 NearMissCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.NearMissCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.UnsafeActCount field instance</summary>
		public static EntityField2 UnsafeActCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.UnsafeActCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.UnsafeConditionCount field instance</summary>
		public static EntityField2 UnsafeConditionCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.UnsafeConditionCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.SafeActConditionCount field instance</summary>
		public static EntityField2 SafeActConditionCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.SafeActConditionCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.ThirdPartyFatalCount field instance</summary>
		public static EntityField2 ThirdPartyFatalCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ThirdPartyFatalCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.ThirdPartyFacCount field instance</summary>
		public static EntityField2 ThirdPartyFacCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ThirdPartyFacCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.ThirdPartyLwcCount field instance</summary>
		public static EntityField2 ThirdPartyLwcCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ThirdPartyLwcCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.ThirdPartyMtcCount field instance</summary>
		public static EntityField2 ThirdPartyMtcCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ThirdPartyMtcCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.ThirdPartyRwcCount field instance</summary>
		public static EntityField2 ThirdPartyRwcCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.ThirdPartyRwcCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.PassengerFatalCount field instance</summary>
		public static EntityField2 PassengerFatalCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerFatalCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.PassengerFacCount field instance</summary>
		public static EntityField2 PassengerFacCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerFacCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.PassengerMtcCount field instance</summary>
		public static EntityField2 PassengerMtcCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerMtcCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.PassengerTrfcCount field instance</summary>
		public static EntityField2 PassengerTrfcCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerTrfcCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.PassengerLtifCount field instance</summary>
		public static EntityField2 PassengerLtifCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerLtifCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.PassengerMexpHrs field instance</summary>
		public static EntityField2 PassengerMexpHrs { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.PassengerMexpHrs);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.NearMissRate field instance</summary>
		public static EntityField2 NearMissRate { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.NearMissRate);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.SafeActRate field instance</summary>
		public static EntityField2 SafeActRate { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.SafeActRate);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.UnsafeActRate field instance</summary>
		public static EntityField2 UnsafeActRate { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.UnsafeActRate);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.TotalThirdPartyAccident field instance</summary>
		public static EntityField2 TotalThirdPartyAccident { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TotalThirdPartyAccident);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.TotalPassengerAccident field instance</summary>
		public static EntityField2 TotalPassengerAccident { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.TotalPassengerAccident);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.InManagementVesselCount field instance</summary>
		public static EntityField2 InManagementVesselCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.InManagementVesselCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOverallSummaryProjectionEntity.LeftManagementVesselCount field instance</summary>
		public static EntityField2 LeftManagementVesselCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.LeftManagementVesselCount);}}
	}
}
