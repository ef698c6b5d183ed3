using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult{}</summary>
	public class ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFields
	{
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.CrewId field.</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.CrewId);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.VesselName field.</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.VesselName);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.RankShortCode field.</summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.RankShortCode);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.VesselName1 field.</summary>
		public static EntityField2 VesselName1 { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.VesselName1);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.CrewFirstName field.</summary>
		public static EntityField2 CrewFirstName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.CrewFirstName);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.CrewLastName field.</summary>
		public static EntityField2 CrewLastName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.CrewLastName);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.CrewPcn field.</summary>
		public static EntityField2 CrewPcn { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.CrewPcn);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.SetstartDate field.</summary>
		public static EntityField2 SetstartDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.SetstartDate);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.SetendDate field.</summary>
		public static EntityField2 SetendDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.SetendDate);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.ContractLength field.</summary>
		public static EntityField2 ContractLength { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ContractLength);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.ContractLengthUnit field.</summary>
		public static EntityField2 ContractLengthUnit { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ContractLengthUnit);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.ExtensionLength field.</summary>
		public static EntityField2 ExtensionLength { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ExtensionLength);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.ExtensionLengthUnit field.</summary>
		public static EntityField2 ExtensionLengthUnit { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ExtensionLengthUnit);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.ContractDaysRemaining field.</summary>
		public static EntityField2 ContractDaysRemaining { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ContractDaysRemaining);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.MobilisedByName field.</summary>
		public static EntityField2 MobilisedByName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.MobilisedByName);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.LineupId field.</summary>
		public static EntityField2 LineupId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LineupId);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.LineupName field.</summary>
		public static EntityField2 LineupName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LineupName);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.LineupDate field.</summary>
		public static EntityField2 LineupDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LineupDate);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.PortName field.</summary>
		public static EntityField2 PortName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.PortName);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.TravelBookingRef field.</summary>
		public static EntityField2 TravelBookingRef { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.TravelBookingRef);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.TriFrom field.</summary>
		public static EntityField2 TriFrom { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.TriFrom);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.TriTo field.</summary>
		public static EntityField2 TriTo { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.TriTo);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.TriDepartureDate field.</summary>
		public static EntityField2 TriDepartureDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.TriDepartureDate);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.ServiceNotes field.</summary>
		public static EntityField2 ServiceNotes { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.ServiceNotes);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.LineupComments field.</summary>
		public static EntityField2 LineupComments { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LineupComments);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.PlanningCellDescription field.</summary>
		public static EntityField2 PlanningCellDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.PlanningCellDescription);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.PlanningManager field.</summary>
		public static EntityField2 PlanningManager { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.PlanningManager);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.OnboardTravelProvider field.</summary>
		public static EntityField2 OnboardTravelProvider { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelProvider);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.OnboardTravelProviderShortCode field.</summary>
		public static EntityField2 OnboardTravelProviderShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelProviderShortCode);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.OnboardTravelProviderColorCode field.</summary>
		public static EntityField2 OnboardTravelProviderColorCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelProviderColorCode);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.OnboardTravelProviderDesc field.</summary>
		public static EntityField2 OnboardTravelProviderDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelProviderDesc);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.OnboardTravelStatusId field.</summary>
		public static EntityField2 OnboardTravelStatusId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelStatusId);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.OnboardTravelStatusShortCode field.</summary>
		public static EntityField2 OnboardTravelStatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelStatusShortCode);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.OnboardTravelStatusBgColorCode field.</summary>
		public static EntityField2 OnboardTravelStatusBgColorCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelStatusBgColorCode);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.OnboardTravelStatusDesc field.</summary>
		public static EntityField2 OnboardTravelStatusDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.OnboardTravelStatusDesc);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.IsOnboardCrewHasFlightDetail field.</summary>
		public static EntityField2 IsOnboardCrewHasFlightDetail { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.IsOnboardCrewHasFlightDetail);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.CrewTravelId field.</summary>
		public static EntityField2 CrewTravelId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.CrewTravelId);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.SetId field.</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.SetId);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.NatId field.</summary>
		public static EntityField2 NatId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.NatId);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.LnparrivalDate field.</summary>
		public static EntityField2 LnparrivalDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LnparrivalDate);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.LnpdepartureDate field.</summary>
		public static EntityField2 LnpdepartureDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.LnpdepartureDate);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.IsHistorical field.</summary>
		public static EntityField2 IsHistorical { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.IsHistorical);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.VesselId field.</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.VesselId);}}
		/// <summary>Creates a new EntityField2 object which represents the ProcSsftpCrewGetMooffsignerDetailsByPoolId_PagedResult.IsCrewLock field.</summary>
		public static EntityField2 IsCrewLock { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex.IsCrewLock);}}
	}
}
