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
	/// <li>CiiattainedValue: Decimal(10,2), nullable.</li>
	/// <li>CiiratingColor: VarChar(256, 0, 0), nullable.</li>
	/// <li>CiiratingGrade: VarChar(1, 0, 0), nullable.</li>
	/// <li>CiiratingValue: Decimal(10,2), nullable.</li>
	/// <li>CrewFatalityMedicalCount: Int, nullable.</li>
	/// <li>Ghgrating: VarChar(256, 0, 0), nullable.</li>
	/// <li>HasVesselLeftManagement: Bit, nullable.</li>
	/// <li>IsNextPositionAvailable: Bit, nullable.</li>
	/// <li>ManagementEndDate: DateTime, nullable.</li>
	/// <li>ManagementStartDate: DateTime, nullable.</li>
	/// <li>MexpHrs: Decimal(10,2), nullable.</li>
	/// <li>MyReviewsCount: Int, nullable.</li>
	/// <li>NearMissCount: Int, nullable.</li>
	/// <li>OpenReportsCount: Int, nullable.</li>
	/// <li>PassengerMexpHrs: Decimal(10,2), nullable.</li>
	/// <li>PendingActionsCount: Int, nullable.</li>
	/// <li>PlkIdRecordType: Char(10, 0, 0), nullable.</li>
	/// <li>RightShipValue: Float(53), nullable.</li>
	/// <li>SafeActConditionCount: Int, nullable.</li>
	/// <li>UnsafeActCount: Int, nullable.</li>
	/// <li>UnsafeConditionCount: Int, nullable.</li>
	/// <li>VesId: VarChar(13, 0, 0), nullable.</li>
	/// <li>VesselBuiltDate: DateTime, nullable.</li>
	/// <li>VesselName: VarChar(100, 0, 0), nullable.</li>
	/// <li>VesselTypeDescription: Char(256, 0, 0), nullable.</li>
	/// <li>WelnerenId: VarChar(24, 0, 0), nullable.</li>
	/// <li>VoiRatingColor: VarChar(256, 0, 0), nullable.</li>
	/// <li>VoiRatingId: Char(10, 0, 0), nullable.</li>
	/// <li>VoiRatingImpact: VarChar(512, 0, 0), nullable.</li>
	/// <li>VoiRatingValue: Int, nullable.</li>
	/// </summary>
	[Serializable()]
	public class HazOccLandingPageDetailNewOtherDataProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HazOccLandingPageDetailNewOtherDataProjectionRow"/> class.
		/// </summary>
		public HazOccLandingPageDetailNewOtherDataProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'InH_CIIAttainedValue'.</summary>
		public System.Decimal? CiiattainedValue { get; set;}
		/// <summary>Gets / sets field 'InH_CIIRatingColor'.</summary>
		public System.String CiiratingColor { get; set;}
		/// <summary>Gets / sets field 'InH_CIIRatingGrade'.</summary>
		public System.String CiiratingGrade { get; set;}
		/// <summary>Gets / sets field 'InH_CIIRatingValue'.</summary>
		public System.Decimal? CiiratingValue { get; set;}
		/// <summary>Gets / sets field 'InH_CrewFatalityMedicalCount'.</summary>
		public System.Int32? CrewFatalityMedicalCount { get; set;}
		/// <summary>Gets / sets field 'InH_GHGRating'.</summary>
		public System.String Ghgrating { get; set;}
		/// <summary>Gets / sets field 'InH_HasVesselLeftManagement'.</summary>
		public System.Boolean? HasVesselLeftManagement { get; set;}
		/// <summary>Gets / sets field 'InH_IsNextPositionAvailable'.</summary>
		public System.Boolean? IsNextPositionAvailable { get; set;}
		/// <summary>Gets / sets field 'InH_ManagementEndDate'.</summary>
		public System.DateTime? ManagementEndDate { get; set;}
		/// <summary>Gets / sets field 'InH_ManagementStartDate'.</summary>
		public System.DateTime? ManagementStartDate { get; set;}
		/// <summary>Gets / sets field 'InH_MexpHrs'.</summary>
		public System.Decimal? MexpHrs { get; set;}
		/// <summary>Gets / sets field 'AIR_MyReviewsCount'.</summary>
		public System.Int32? MyReviewsCount { get; set;}
		/// <summary>Gets / sets field 'InH_NearMissCount'.</summary>
		public System.Int32? NearMissCount { get; set;}
		/// <summary>Gets / sets field 'AIR_OpenReportsCount'.</summary>
		public System.Int32? OpenReportsCount { get; set;}
		/// <summary>Gets / sets field 'InH_PassengerMexpHrs'.</summary>
		public System.Decimal? PassengerMexpHrs { get; set;}
		/// <summary>Gets / sets field 'AIR_PendingActionsCount'.</summary>
		public System.Int32? PendingActionsCount { get; set;}
		/// <summary>Gets / sets field 'InH_PLK_ID_RecordType'.</summary>
		public System.String PlkIdRecordType { get; set;}
		/// <summary>Gets / sets field 'InH_RightShipValue'.</summary>
		public System.Double? RightShipValue { get; set;}
		/// <summary>Gets / sets field 'InH_SafeActConditionCount'.</summary>
		public System.Int32? SafeActConditionCount { get; set;}
		/// <summary>Gets / sets field 'InH_UnsafeActCount'.</summary>
		public System.Int32? UnsafeActCount { get; set;}
		/// <summary>Gets / sets field 'InH_UnsafeConditionCount'.</summary>
		public System.Int32? UnsafeConditionCount { get; set;}
		/// <summary>Gets / sets field 'InH_VesId'.</summary>
		public System.String VesId { get; set;}
		/// <summary>Gets / sets field 'InH_VesselBuiltDate'.</summary>
		public System.DateTime? VesselBuiltDate { get; set;}
		/// <summary>Gets / sets field 'AIR_vesName'.</summary>
		public System.String VesselName { get; set;}
		/// <summary>Gets / sets field 'AIR_VesselTypeDescription'.</summary>
		public System.String VesselTypeDescription { get; set;}
		/// <summary>Gets / sets field 'InH_WELNEREN_ID'.</summary>
		public System.String WelnerenId { get; set;}
		/// <summary>Gets / sets field 'InH_VOIRatingColor'.</summary>
		public System.String VoiRatingColor { get; set;}
		/// <summary>Gets / sets field 'InH_VOIRatingID'.</summary>
		public System.String VoiRatingId { get; set;}
		/// <summary>Gets / sets field 'InH_VOIRatingImpact'.</summary>
		public System.String VoiRatingImpact { get; set;}
		/// <summary>Gets / sets field 'InH_VOIRatingValue'.</summary>
		public System.Int32? VoiRatingValue { get; set;}
		#endregion
	}
}
