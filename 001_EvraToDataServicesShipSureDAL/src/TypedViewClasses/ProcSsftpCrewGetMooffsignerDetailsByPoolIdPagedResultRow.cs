using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetMOOffsignerDetailsByPoolIdPaged'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultRow()
		{
		}
		/// <summary> Property for column 'contractDaysRemaining'</summary>
		public System.Nullable<int> ContractDaysRemaining { get; set; }
		/// <summary> Property for column 'contractLength'</summary>
		public System.Nullable<int> ContractLength { get; set; }
		/// <summary> Property for column 'contractLengthUnit'</summary>
		public string ContractLengthUnit { get; set; }
		/// <summary> Property for column 'crewFirstName'</summary>
		public string CrewFirstName { get; set; }
		/// <summary> Property for column 'crewId'</summary>
		public string CrewId { get; set; }
		/// <summary> Property for column 'crewLastName'</summary>
		public string CrewLastName { get; set; }
		/// <summary> Property for column 'crewPcn'</summary>
		public string CrewPcn { get; set; }
		/// <summary> Property for column 'crewTravelId'</summary>
		public string CrewTravelId { get; set; }
		/// <summary> Property for column 'extensionLength'</summary>
		public System.Nullable<int> ExtensionLength { get; set; }
		/// <summary> Property for column 'extensionLengthUnit'</summary>
		public string ExtensionLengthUnit { get; set; }
		/// <summary> Property for column 'IsCrewLock'</summary>
		public System.Nullable<bool> IsCrewLock { get; set; }
		/// <summary> Property for column 'IsHistorical'</summary>
		public System.Nullable<bool> IsHistorical { get; set; }
		/// <summary> Property for column 'IsOnboardCrewHasFlightDetail'</summary>
		public System.Nullable<bool> IsOnboardCrewHasFlightDetail { get; set; }
		/// <summary> Property for column 'lineupComments'</summary>
		public string LineupComments { get; set; }
		/// <summary> Property for column 'lineupDate'</summary>
		public System.Nullable<System.DateTime> LineupDate { get; set; }
		/// <summary> Property for column 'lineupId'</summary>
		public string LineupId { get; set; }
		/// <summary> Property for column 'lineupName'</summary>
		public string LineupName { get; set; }
		/// <summary> Property for column 'lnparrivalDate'</summary>
		public System.Nullable<System.DateTime> LnparrivalDate { get; set; }
		/// <summary> Property for column 'lnpdepartureDate'</summary>
		public System.Nullable<System.DateTime> LnpdepartureDate { get; set; }
		/// <summary> Property for column 'mobilisedByName'</summary>
		public string MobilisedByName { get; set; }
		/// <summary> Property for column 'natId'</summary>
		public string NatId { get; set; }
		/// <summary> Property for column 'OnboardTravelProvider'</summary>
		public System.Nullable<int> OnboardTravelProvider { get; set; }
		/// <summary> Property for column 'OnboardTravelProviderColorCode'</summary>
		public string OnboardTravelProviderColorCode { get; set; }
		/// <summary> Property for column 'OnboardTravelProviderDesc'</summary>
		public string OnboardTravelProviderDesc { get; set; }
		/// <summary> Property for column 'OnboardTravelProviderShortCode'</summary>
		public string OnboardTravelProviderShortCode { get; set; }
		/// <summary> Property for column 'OnboardTravelStatusBgColorCode'</summary>
		public string OnboardTravelStatusBgColorCode { get; set; }
		/// <summary> Property for column 'OnboardTravelStatusDesc'</summary>
		public string OnboardTravelStatusDesc { get; set; }
		/// <summary> Property for column 'OnboardTravelStatusId'</summary>
		public System.Nullable<int> OnboardTravelStatusId { get; set; }
		/// <summary> Property for column 'OnboardTravelStatusShortCode'</summary>
		public string OnboardTravelStatusShortCode { get; set; }
		/// <summary> Property for column 'planningCellDescription'</summary>
		public string PlanningCellDescription { get; set; }
		/// <summary> Property for column 'planningManager'</summary>
		public string PlanningManager { get; set; }
		/// <summary> Property for column 'portName'</summary>
		public string PortName { get; set; }
		/// <summary> Property for column 'rankShortCode'</summary>
		public string RankShortCode { get; set; }
		/// <summary> Property for column 'serviceNotes'</summary>
		public string ServiceNotes { get; set; }
		/// <summary> Property for column 'setendDate'</summary>
		public System.Nullable<System.DateTime> SetendDate { get; set; }
		/// <summary> Property for column 'setId'</summary>
		public string SetId { get; set; }
		/// <summary> Property for column 'setstartDate'</summary>
		public System.Nullable<System.DateTime> SetstartDate { get; set; }
		/// <summary> Property for column 'travelBookingRef'</summary>
		public string TravelBookingRef { get; set; }
		/// <summary> Property for column 'triDepartureDate'</summary>
		public System.Nullable<System.DateTime> TriDepartureDate { get; set; }
		/// <summary> Property for column 'triFrom'</summary>
		public string TriFrom { get; set; }
		/// <summary> Property for column 'triTo'</summary>
		public string TriTo { get; set; }
		/// <summary> Property for column 'vesselId'</summary>
		public string VesselId { get; set; }
		/// <summary> Property for column 'vesselName'</summary>
		public string VesselName { get; set; }
		/// <summary> Property for column 'vslName'</summary>
		public string VesselName1 { get; set; }
	}
}
