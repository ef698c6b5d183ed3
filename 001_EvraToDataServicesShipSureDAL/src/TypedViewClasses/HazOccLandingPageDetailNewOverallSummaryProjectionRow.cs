using System;
using System.CodeDom.Compiler;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// Class which represents a row in the projection (a row which is not a typed entity but contains various selected fields).
	/// <br/><br/>
	/// Entity properties available:
	/// <li>FacCount: Int, nullable.</li>
	/// <li>FatalCount: Int, nullable.</li>
	/// <li>IncidentRate: Decimal(10,2), nullable.</li>
	/// <li>InManagementVesselCount: Int, nullable.</li>
	/// <li>LeftManagementVesselCount: Int, nullable.</li>
	/// <li>LtiCount: Int, nullable.</li>
	/// <li>Ltifcount: Decimal(10,2), nullable.</li>
	/// <li>LwcCount: Int, nullable.</li>
	/// <li>MexpHrs: Decimal(10,2), nullable.</li>
	/// <li>MinorIncidentCount: Int, nullable.</li>
	/// <li>ModerateIncidentCount: Int, nullable.</li>
	/// <li>MtcCount: Int, nullable.</li>
	/// <li>NearMissCount: Int, nullable.</li>
	/// <li>NearMissRate: Decimal(10,2), nullable.</li>
	/// <li>PassengerFacCount: Int, nullable.</li>
	/// <li>PassengerFatalCount: Int, nullable.</li>
	/// <li>PassengerLtifCount: Decimal(10,2), nullable.</li>
	/// <li>PassengerMexpHrs: Decimal(10,2), nullable.</li>
	/// <li>PassengerMtcCount: Int, nullable.</li>
	/// <li>PassengerTrfcCount: Decimal(10,2), nullable.</li>
	/// <li>RwcCount: Int, nullable.</li>
	/// <li>SafeActConditionCount: Int, nullable.</li>
	/// <li>SafeActRate: Decimal(10,2), nullable.</li>
	/// <li>SeriousIncidentCount: Int, nullable.</li>
	/// <li>ThirdPartyFacCount: Int, nullable.</li>
	/// <li>ThirdPartyFatalCount: Int, nullable.</li>
	/// <li>ThirdPartyLwcCount: Int, nullable.</li>
	/// <li>ThirdPartyMtcCount: Int, nullable.</li>
	/// <li>ThirdPartyRwcCount: Int, nullable.</li>
	/// <li>TotalAccidents: Int, nullable.</li>
	/// <li>TotalIncidents: Int, nullable.</li>
	/// <li>TotalIr: Decimal(10,2), nullable.</li>
	/// <li>TotalPassengerAccident: Int, nullable.</li>
	/// <li>TotalThirdPartyAccident: Int, nullable.</li>
	/// <li>TrcCount: Int, nullable.</li>
	/// <li>Trcfcount: Decimal(10,2), nullable.</li>
	/// <li>UnsafeActCount: Int, nullable.</li>
	/// <li>UnsafeActRate: Decimal(10,2), nullable.</li>
	/// <li>UnsafeConditionCount: Int, nullable.</li>
	/// <li>VerySeriousIncidentCount: Int, nullable.</li>
	/// </summary>
	[Serializable()]
	public class HazOccLandingPageDetailNewOverallSummaryProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HazOccLandingPageDetailNewOverallSummaryProjectionRow"/> class.
		/// </summary>
		public HazOccLandingPageDetailNewOverallSummaryProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'InH_FACCount'.</summary>
		public System.Int32? FacCount { get; set;}
		/// <summary>Gets / sets field 'InH_FatalCount'.</summary>
		public System.Int32? FatalCount { get; set;}
		/// <summary>Gets / sets field 'InH_IncidentRate'.</summary>
		public System.Decimal? IncidentRate { get; set;}
		/// <summary>Gets / sets field 'InH_InManagementVesselCount'.</summary>
		public System.Int32? InManagementVesselCount { get; set;}
		/// <summary>Gets / sets field 'InH_LeftManagementVesselCount'.</summary>
		public System.Int32? LeftManagementVesselCount { get; set;}
		/// <summary>Gets / sets field 'InH_LTICount'.</summary>
		public System.Int32? LtiCount { get; set;}
		/// <summary>Gets / sets field 'InH_LTIFCount'.</summary>
		public System.Decimal? Ltifcount { get; set;}
		/// <summary>Gets / sets field 'InH_LWCCount'.</summary>
		public System.Int32? LwcCount { get; set;}
		/// <summary>Gets / sets field 'InH_MexpHrs'.</summary>
		public System.Decimal? MexpHrs { get; set;}
		/// <summary>Gets / sets field 'InH_MinorIncidentCount'.</summary>
		public System.Int32? MinorIncidentCount { get; set;}
		/// <summary>Gets / sets field 'InH_ModerateIncidentCount'.</summary>
		public System.Int32? ModerateIncidentCount { get; set;}
		/// <summary>Gets / sets field 'InH_MTCCount'.</summary>
		public System.Int32? MtcCount { get; set;}
		/// <summary>Gets / sets field 'InH_NearMissCount'.</summary>
		public System.Int32? NearMissCount { get; set;}
		/// <summary>Gets / sets field 'InH_NearMissRate'.</summary>
		public System.Decimal? NearMissRate { get; set;}
		/// <summary>Gets / sets field 'InH_PassengerFACCount'.</summary>
		public System.Int32? PassengerFacCount { get; set;}
		/// <summary>Gets / sets field 'InH_PassengerFatalCount'.</summary>
		public System.Int32? PassengerFatalCount { get; set;}
		/// <summary>Gets / sets field 'InH_PassengerLTIFCount'.</summary>
		public System.Decimal? PassengerLtifCount { get; set;}
		/// <summary>Gets / sets field 'InH_PassengerMexpHrs'.</summary>
		public System.Decimal? PassengerMexpHrs { get; set;}
		/// <summary>Gets / sets field 'InH_PassengerMTCCount'.</summary>
		public System.Int32? PassengerMtcCount { get; set;}
		/// <summary>Gets / sets field 'InH_PassengerTRFCCount'.</summary>
		public System.Decimal? PassengerTrfcCount { get; set;}
		/// <summary>Gets / sets field 'InH_RWCCount'.</summary>
		public System.Int32? RwcCount { get; set;}
		/// <summary>Gets / sets field 'InH_SafeActConditionCount'.</summary>
		public System.Int32? SafeActConditionCount { get; set;}
		/// <summary>Gets / sets field 'InH_SafeActRate'.</summary>
		public System.Decimal? SafeActRate { get; set;}
		/// <summary>Gets / sets field 'InH_SeriousIncidentCount'.</summary>
		public System.Int32? SeriousIncidentCount { get; set;}
		/// <summary>Gets / sets field 'InH_ThirdPartyFACCount'.</summary>
		public System.Int32? ThirdPartyFacCount { get; set;}
		/// <summary>Gets / sets field 'InH_ThirdPartyFatalCount'.</summary>
		public System.Int32? ThirdPartyFatalCount { get; set;}
		/// <summary>Gets / sets field 'InH_ThirdPartyLWCCount'.</summary>
		public System.Int32? ThirdPartyLwcCount { get; set;}
		/// <summary>Gets / sets field 'InH_ThirdPartyMTCCount'.</summary>
		public System.Int32? ThirdPartyMtcCount { get; set;}
		/// <summary>Gets / sets field 'InH_ThirdPartyRWCCount'.</summary>
		public System.Int32? ThirdPartyRwcCount { get; set;}
		/// <summary>Gets / sets field 'InH_TotalAccident'.</summary>
		public System.Int32? TotalAccidents { get; set;}
		/// <summary>Gets / sets field 'InH_TotalIncident'.</summary>
		public System.Int32? TotalIncidents { get; set;}
		/// <summary>Gets / sets field 'InH_TotalIR'.</summary>
		public System.Decimal? TotalIr { get; set;}
		/// <summary>Gets / sets field 'InH_TotalPassengerAccident'.</summary>
		public System.Int32? TotalPassengerAccident { get; set;}
		/// <summary>Gets / sets field 'InH_TotalThirdPartyAccident'.</summary>
		public System.Int32? TotalThirdPartyAccident { get; set;}
		/// <summary>Gets / sets field 'InH_TRCCount'.</summary>
		public System.Int32? TrcCount { get; set;}
		/// <summary>Gets / sets field 'InH_TRCFCount'.</summary>
		public System.Decimal? Trcfcount { get; set;}
		/// <summary>Gets / sets field 'InH_UnsafeActCount'.</summary>
		public System.Int32? UnsafeActCount { get; set;}
		/// <summary>Gets / sets field 'InH_UnsafeActRate'.</summary>
		public System.Decimal? UnsafeActRate { get; set;}
		/// <summary>Gets / sets field 'InH_UnsafeConditionCount'.</summary>
		public System.Int32? UnsafeConditionCount { get; set;}
		/// <summary>Gets / sets field 'InH_VerySeriousIncidentCount'.</summary>
		public System.Int32? VerySeriousIncidentCount { get; set;}
		#endregion
	}
}
