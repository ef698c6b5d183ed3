namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>
	/// Custom POCO class that was generated as part of a set of POCO classes for a typed resultset, this class represents a single resultset row. If a query returns more than 1 row, multiple instances of this class are used.
	/// </summary>
	[System.SerializableAttribute()]
	public class CrewExperienceMatrixByVesselResultRow
	{
		#region Class Member Declarations
		
		#endregion

		#region Public Properties
		
		/// <summary>Gets / sets value for field 'ChemDecMonths'.</summary>
		public System.Nullable<System.Double> ChemDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'ChemMonths'.</summary>
		public System.Nullable<System.Int32> ChemMonths { get; set; }
		/// <summary>Gets / sets value for field 'CrewName'.</summary>
		public System.String CrewName { get; set; }
		/// <summary>Gets / sets value for field 'CrwId'.</summary>
		public System.String CrwId { get; set; }
		/// <summary>Gets / sets value for field 'CsaId'.</summary>
		public System.String CsaId { get; set; }
		/// <summary>Gets / sets value for field 'CurRnkId'.</summary>
		public System.String CurRnkId { get; set; }
		/// <summary>Gets / sets value for field 'DepId'.</summary>
		public System.String DepId { get; set; }
		/// <summary>Gets / sets value for field 'Dob'.</summary>
		public System.Nullable<System.DateTime> Dob { get; set; }
		/// <summary>Gets / sets value for field 'DrycargoDecMonths'.</summary>
		public System.Nullable<System.Double> DrycargoDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'DrycargoMonths'.</summary>
		public System.Nullable<System.Int32> DrycargoMonths { get; set; }
		/// <summary>Gets / sets value for field 'EndDate'.</summary>
		public System.Nullable<System.DateTime> EndDate { get; set; }
		/// <summary>Gets / sets value for field 'GasDecMonths'.</summary>
		public System.Nullable<System.Double> GasDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'GasMonths'.</summary>
		public System.Nullable<System.Int32> GasMonths { get; set; }
		/// <summary>Gets / sets value for field 'IsCrewFromSearch'.</summary>
		public System.Int32 IsCrewFromSearch { get; set; }
		/// <summary>Gets / sets value for field 'IsPlanningApplicable'.</summary>
		public System.Nullable<System.Boolean> IsPlanningApplicable { get; set; }
		/// <summary>Gets / sets value for field 'IsSeniorOfficer'.</summary>
		public System.Nullable<System.Boolean> IsSeniorOfficer { get; set; }
		/// <summary>Gets / sets value for field 'MobilisationCellId'.</summary>
		public System.String MobilisationCellId { get; set; }
		/// <summary>Gets / sets value for field 'NTBRColorCode'.</summary>
		public System.String NtbrcolorCode { get; set; }
		/// <summary>Gets / sets value for field 'NTBRShortCode'.</summary>
		public System.String NtbrsshortCode { get; set; }
		/// <summary>Gets / sets value for field 'NTBRStatusDesc'.</summary>
		public System.String NtbrstatusDesc { get; set; }
		/// <summary>Gets / sets value for field 'NTBRStatusID'.</summary>
		public System.String NtbrstatusId { get; set; }
		/// <summary>Gets / sets value for field 'OfficerType'.</summary>
		public System.String OfficerType { get; set; }
		/// <summary>Gets / sets value for field 'PrevRank'.</summary>
		public System.String PrevRank { get; set; }
		/// <summary>Gets / sets value for field 'PrevRankDurationDays'.</summary>
		public System.Int32 PrevRankDurationDays { get; set; }
		/// <summary>Gets / sets value for field 'PrevRnkDurationDecMonths'.</summary>
		public System.Nullable<System.Double> PrevRnkDurationDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'PrevRnkDurationMonths'.</summary>
		public System.Nullable<System.Int32> PrevRnkDurationMonths { get; set; }
		/// <summary>Gets / sets value for field 'ProdDecMonths'.</summary>
		public System.Nullable<System.Double> ProdDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'ProdMonths'.</summary>
		public System.Nullable<System.Int32> ProdMonths { get; set; }
		/// <summary>Gets / sets value for field 'Rank'.</summary>
		public System.String Rank { get; set; }
		/// <summary>Gets / sets value for field 'RankDecMonths'.</summary>
		public System.Nullable<System.Double> RankDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'RankMonths'.</summary>
		public System.Nullable<System.Int32> RankMonths { get; set; }
		/// <summary>Gets / sets value for field 'RecruitmentCellId'.</summary>
		public System.String RecruitmentCellId { get; set; }
		/// <summary>Gets / sets value for field 'RnkId'.</summary>
		public System.String RnkId { get; set; }
		/// <summary>Gets / sets value for field 'RnkSequenceNumber'.</summary>
		public System.Nullable<System.Int64> RnkSequenceNumber { get; set; }
		/// <summary>Gets / sets value for field 'SasId'.</summary>
		public System.Nullable<System.Int32> SasId { get; set; }
		/// <summary>Gets / sets value for field 'SetId'.</summary>
		public System.String SetId { get; set; }
		/// <summary>Gets / sets value for field 'StartDate'.</summary>
		public System.Nullable<System.DateTime> StartDate { get; set; }
		/// <summary>Gets / sets value for field 'StsId'.</summary>
		public System.String StsId { get; set; }
		/// <summary>Gets / sets value for field 'SvlId'.</summary>
		public System.String SvlId { get; set; }
		/// <summary>Gets / sets value for field 'TankerDecMonths'.</summary>
		public System.Nullable<System.Double> TankerDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'TankerMonths'.</summary>
		public System.Nullable<System.Int32> TankerMonths { get; set; }
		/// <summary>Gets / sets value for field 'Trips'.</summary>
		public System.Nullable<System.Int32> Trips { get; set; }
		/// <summary>Gets / sets value for field 'VesId'.</summary>
		public System.String VesId { get; set; }
		/// <summary>Gets / sets value for field 'VesName'.</summary>
		public System.String VesName { get; set; }
		/// <summary>Gets / sets value for field 'VestypeDecMonths'.</summary>
		public System.Nullable<System.Double> VestypeDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'VestypeMonths'.</summary>
		public System.Nullable<System.Int32> VestypeMonths { get; set; }
		/// <summary>Gets / sets value for field 'VmsDecMonths'.</summary>
		public System.Nullable<System.Double> VmsDecMonths { get; set; }
		/// <summary>Gets / sets value for field 'VmsMonths'.</summary>
		public System.Nullable<System.Int32> VmsMonths { get; set; }
		/// <summary>Gets / sets value for field 'VtyDesc'.</summary>
		public System.String VtyDesc { get; set; }
		/// <summary>Gets / sets value for field 'VtyId'.</summary>
		public System.String VtyId { get; set; }
		#endregion

		#region Constructor(s)
		
		/// <summary>Default constructor</summary>
		public CrewExperienceMatrixByVesselResultRow() { }
		
		#endregion

	}
}
