///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the ResultsetFields for the MOPlanningDetailByPoolIdResult resultset.</summary>
	public class MOPlanningDetailByPoolIdResultFields
	{
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.CrwId field</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.CrwId); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.LastName field</summary>
		public static EntityField2 LastName { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.LastName); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.FirstName field</summary>
		public static EntityField2 FirstName { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.FirstName); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.MiddleName field</summary>
		public static EntityField2 MiddleName { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.MiddleName); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.RankShortCode field</summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.RankShortCode); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.PersonalCompanyNumber field</summary>
		public static EntityField2 PersonalCompanyNumber { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.PersonalCompanyNumber); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.VesselName field</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.VesselName); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.StartDate field</summary>
		public static EntityField2 StartDate { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.StartDate); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.NanexpiryDate field</summary>
		public static EntityField2 NanexpiryDate { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.NanexpiryDate); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.CreatedOn field</summary>
		public static EntityField2 CreatedOn { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.CreatedOn); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.CreatedBy field</summary>
		public static EntityField2 CreatedBy { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.CreatedBy); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ContractLength field</summary>
		public static EntityField2 ContractLength { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ContractLength); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ContractLengthUnit field</summary>
		public static EntityField2 ContractLengthUnit { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ContractLengthUnit); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.PlanningCell field</summary>
		public static EntityField2 PlanningCell { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.PlanningCell); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.UpdatedOn field</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.UpdatedOn); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.UpdatedBy field</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.UpdatedBy); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.LineupName field</summary>
		public static EntityField2 LineupName { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.LineupName); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ManagerName field</summary>
		public static EntityField2 ManagerName { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ManagerName); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ExtId field</summary>
		public static EntityField2 ExtId { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ExtId); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.MobilisedById field</summary>
		public static EntityField2 MobilisedById { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.MobilisedById); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.MobilisedBy field</summary>
		public static EntityField2 MobilisedBy { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.MobilisedBy); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.MobilisationAcceptedById field</summary>
		public static EntityField2 MobilisationAcceptedById { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.MobilisationAcceptedById); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.MobilisationAcceptedBy field</summary>
		public static EntityField2 MobilisationAcceptedBy { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.MobilisationAcceptedBy); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.MobilisationAcceptedOn field</summary>
		public static EntityField2 MobilisationAcceptedOn { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.MobilisationAcceptedOn); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.CrewReadyOn field</summary>
		public static EntityField2 CrewReadyOn { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.CrewReadyOn); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.SetId field</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.SetId); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ReleasedById field</summary>
		public static EntityField2 ReleasedById { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ReleasedById); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ReleasedBy field</summary>
		public static EntityField2 ReleasedBy { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ReleasedBy); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ReleasedOn field</summary>
		public static EntityField2 ReleasedOn { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ReleasedOn); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ReleasedReasonNote field</summary>
		public static EntityField2 ReleasedReasonNote { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ReleasedReasonNote); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ReleasedSubStatus field</summary>
		public static EntityField2 ReleasedSubStatus { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ReleasedSubStatus); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.AcknowledgeById field</summary>
		public static EntityField2 AcknowledgeById { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.AcknowledgeById); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.AcknowledgeBy field</summary>
		public static EntityField2 AcknowledgeBy { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.AcknowledgeBy); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.AcknowledgeOn field</summary>
		public static EntityField2 AcknowledgeOn { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.AcknowledgeOn); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.IsAcknowledge field</summary>
		public static EntityField2 IsAcknowledge { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.IsAcknowledge); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.CphId field</summary>
		public static EntityField2 CphId { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.CphId); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ChecklistStatusDescription field</summary>
		public static EntityField2 ChecklistStatusDescription { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ChecklistStatusDescription); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ChecklistStatusShortCode field</summary>
		public static EntityField2 ChecklistStatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ChecklistStatusShortCode); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ChecklistStatusColorCode field</summary>
		public static EntityField2 ChecklistStatusColorCode { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ChecklistStatusColorCode); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.LineupId field</summary>
		public static EntityField2 LineupId { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.LineupId); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.LineupDate field</summary>
		public static EntityField2 LineupDate { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.LineupDate); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.VesselId field</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.VesselId); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.PortName field</summary>
		public static EntityField2 PortName { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.PortName); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.TravelBookingRef field</summary>
		public static EntityField2 TravelBookingRef { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.TravelBookingRef); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.OnboardTravelStatusId field</summary>
		public static EntityField2 OnboardTravelStatusId { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelStatusId); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.OnboardTravelStatusDesc field</summary>
		public static EntityField2 OnboardTravelStatusDesc { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelStatusDesc); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.OnboardTravelStatusShortCode field</summary>
		public static EntityField2 OnboardTravelStatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelStatusShortCode); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.OnboardTravelStatusBgColorCode field</summary>
		public static EntityField2 OnboardTravelStatusBgColorCode { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelStatusBgColorCode); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.ServiceNotes field</summary>
		public static EntityField2 ServiceNotes { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.ServiceNotes); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.TriDepartureDate field</summary>
		public static EntityField2 TriDepartureDate { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.TriDepartureDate); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.TriArrivalDate field</summary>
		public static EntityField2 TriArrivalDate { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.TriArrivalDate); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.TriFrom field</summary>
		public static EntityField2 TriFrom { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.TriFrom); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.TriTo field</summary>
		public static EntityField2 TriTo { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.TriTo); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.IsOnboardCrewHasFlightDetail field</summary>
		public static EntityField2 IsOnboardCrewHasFlightDetail { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.IsOnboardCrewHasFlightDetail); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.CrewTravelId field</summary>
		public static EntityField2 CrewTravelId { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.CrewTravelId); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.OnboardTravelProvider field</summary>
		public static EntityField2 OnboardTravelProvider { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelProvider); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.OnboardTravelProviderShortCode field</summary>
		public static EntityField2 OnboardTravelProviderShortCode { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelProviderShortCode); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.OnboardTravelProviderColorCode field</summary>
		public static EntityField2 OnboardTravelProviderColorCode { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelProviderColorCode); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.OnboardTravelProviderDesc field</summary>
		public static EntityField2 OnboardTravelProviderDesc { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.OnboardTravelProviderDesc); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.PlanningStatusId field</summary>
		public static EntityField2 PlanningStatusId { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.PlanningStatusId); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.BerthId field</summary>
		public static EntityField2 BerthId { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.BerthId); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.IsBerthExpired field</summary>
		public static EntityField2 IsBerthExpired { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.IsBerthExpired); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.IsCrewLock field</summary>
		public static EntityField2 IsCrewLock { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.IsCrewLock); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.TotalMemoCount field</summary>
		public static EntityField2 TotalMemoCount { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.TotalMemoCount); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.UnreadMemoCount field</summary>
		public static EntityField2 UnreadMemoCount { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.UnreadMemoCount); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.TriCost field</summary>
		public static EntityField2 TriCost { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.TriCost); } }
		/// <summary>Gets a ResultsetField instance which represents the MOPlanningDetailByPoolIdResult.TriCostCurId field</summary>
		public static EntityField2 TriCostCurId { get { return (EntityField2)EntityFieldFactory.Create(MOPlanningDetailByPoolIdResultFieldIndex.TriCostCurId); } }
	}
}
