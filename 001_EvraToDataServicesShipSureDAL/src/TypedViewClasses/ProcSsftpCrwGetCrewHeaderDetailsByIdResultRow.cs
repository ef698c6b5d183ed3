namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	using System;
	
	/// <summary>
	///  Data row for stored procedure 'ProcSsftpCrw_GetCrewHeaderDetailsByIdResult'<br/><br/>
	/// </summary>
	[Serializable()]
	public class ProcSsftpCrwGetCrewHeaderDetailsByIdResultRow {
		/// <summary>
		///  Default constructor
		/// </summary>
		public ProcSsftpCrwGetCrewHeaderDetailsByIdResultRow() {

			 }
		
		/// <summary>AvailableFrom: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> AvailableFrom { get; set; }
		/// <summary>CanIsEstimated: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> CanIsEstimated { get; set; }
		/// <summary>CompatibleCrewName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CompatibleCrewName { get; set; }
		/// <summary>CompatibleCrewPcn: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CompatibleCrewPcn { get; set; }
		/// <summary>CostCenterDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CostCenterDesc { get; set; }
		/// <summary>CrewAvailabilityNotificationId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewAvailabilityNotificationId { get; set; }
		/// <summary>CrewCityBirth: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewCityBirth { get; set; }
		/// <summary>CrewDob: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> CrewDob { get; set; }
		/// <summary>CrewEmployeeNo: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewEmployeeNo { get; set; }
		/// <summary>CrewEmploymentType: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewEmploymentType { get; set; }
		/// <summary>CrewForeName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewForeName { get; set; }
		/// <summary>CrewGlobalId: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int64> CrewGlobalId { get; set; }
		/// <summary>CrewManagementOff: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewManagementOff { get; set; }
		/// <summary>CrewMiddleNames: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewMiddleNames { get; set; }
		/// <summary>CrewMobCellDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewMobCellDesc { get; set; }
		/// <summary>CrewNationalityDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewNationalityDesc { get; set; }
		/// <summary>CrewOwnerPoolDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewOwnerPoolDesc { get; set; }
		/// <summary>CrewOwnerPoolId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewOwnerPoolId { get; set; }
		/// <summary>CrewPcn: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPcn { get; set; }
		/// <summary>CrewPermanentContractId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPermanentContractId { get; set; }
		/// <summary>CrewPlanRestrictType: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> CrewPlanRestrictType { get; set; }
		/// <summary>CrewPrimaryMobileNumber: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPrimaryMobileNumber { get; set; }
		/// <summary>CrewPromotionExcludedRemarks: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPromotionExcludedRemarks { get; set; }
		/// <summary>CrewPromotionHeaderId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPromotionHeaderId { get; set; }
		/// <summary>CrewPromotionNextAssesment: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> CrewPromotionNextAssesment { get; set; }
		/// <summary>CrewPromotionStatusColor: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPromotionStatusColor { get; set; }
		/// <summary>CrewPromotionStatusDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewPromotionStatusDesc { get; set; }
		/// <summary>CrewRecruitmentTrackingId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewRecruitmentTrackingId { get; set; }
		/// <summary>CrewSeniorityDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> CrewSeniorityDate { get; set; }
		/// <summary>CrewServiceId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewServiceId { get; set; }
		/// <summary>CrewSurname: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrewSurname { get; set; }
		/// <summary>CrsId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String CrsId { get; set; }
		/// <summary>DataConsentDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> DataConsentDate { get; set; }
		/// <summary>DepartmentId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DepartmentId { get; set; }
		/// <summary>DepartmentName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String DepartmentName { get; set; }
		/// <summary>FleetDescription: 	This property has been declared as a System.String type so that you can</summary>
		public System.String FleetDescription { get; set; }
		/// <summary>IndosCertificateNumber: 	This property has been declared as a System.String type so that you can</summary>
		public System.String IndosCertificateNumber { get; set; }
		/// <summary>IsCrewCompatibleIconVisible: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCrewCompatibleIconVisible { get; set; }
		/// <summary>IsCrewMobileUser: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCrewMobileUser { get; set; }
		/// <summary>IsCrewPartiallyVaccinated: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCrewPartiallyVaccinated { get; set; }
		/// <summary>IsCrewPrimaryAddressPresent: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCrewPrimaryAddressPresent { get; set; }
		/// <summary>IsCrewPromotionExcluded: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCrewPromotionExcluded { get; set; }
		/// <summary>IsCrewVaccineDetailsPresent: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsCrewVaccineDetailsPresent { get; set; }
		/// <summary>IsDeregistered: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsDeregistered { get; set; }
		/// <summary>IsForceMedicalDisplay: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsForceMedicalDisplay { get; set; }
		/// <summary>IsPlanningApplicable: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Boolean> IsPlanningApplicable { get; set; }
		/// <summary>JobCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String JobCode { get; set; }
		/// <summary>LengthOfContract: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> LengthOfContract { get; set; }
		/// <summary>LengthofContractUnit: 	This property has been declared as a System.String type so that you can</summary>
		public System.String LengthofContractUnit { get; set; }
		/// <summary>MovementTypeDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MovementTypeDesc { get; set; }
		/// <summary>MovementTypeId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String MovementTypeId { get; set; }
		/// <summary>NatId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String NatId { get; set; }
		/// <summary>NtbrstatusColor: 	This property has been declared as a System.String type so that you can</summary>
		public System.String NtbrstatusColor { get; set; }
		/// <summary>NtbrstatusDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String NtbrstatusDesc { get; set; }
		/// <summary>NtbrstatusId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String NtbrstatusId { get; set; }
		/// <summary>NtbrstatusShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String NtbrstatusShortCode { get; set; }
		/// <summary>PersonalRankDesc: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PersonalRankDesc { get; set; }
		/// <summary>PersonalRankShortCode: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PersonalRankShortCode { get; set; }
		/// <summary>PreferredOnboard: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> PreferredOnboard { get; set; }
		/// <summary>PrimaryEmailId: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PrimaryEmailId { get; set; }
		/// <summary>PromotableToRank: 	This property has been declared as a System.String type so that you can</summary>
		public System.String PromotableToRank { get; set; }
		/// <summary>SeamanBook: 	This property has been declared as a System.String type so that you can</summary>
		public System.String SeamanBook { get; set; }
		/// <summary>ServiceStartDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> ServiceStartDate { get; set; }
		/// <summary>SopsignedDate: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.DateTime> SopsignedDate { get; set; }
		/// <summary>TotalActiveBenefits: 	This property has been declared as a System.Nullable type so that you can</summary>
		public System.Nullable<System.Int32> TotalActiveBenefits { get; set; }
		/// <summary>VesselName: 	This property has been declared as a System.String type so that you can</summary>
		public System.String VesselName { get; set; }
	}
}
