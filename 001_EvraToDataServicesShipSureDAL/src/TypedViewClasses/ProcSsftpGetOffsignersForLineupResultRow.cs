using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetOffsignersForLineup'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetOffsignersForLineupResultRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetOffsignersForLineupResultRow()
		{
		}

		/// <summary>Gets or sets field BerthId. </summary>
        public System.String BerthId { get; set; }

		/// <summary>Gets or sets field CrewContractDetailId. </summary>
        public System.String CrewContractDetailId { get; set; }

		/// <summary>Gets or sets field CrewContractStatusId. </summary>
        public System.String CrewContractStatusId { get; set; }

		/// <summary>Gets or sets field CrewCoordinatorName. </summary>
        public System.String CrewCoordinatorName { get; set; }

		/// <summary>Gets or sets field CrewDigitalDescription. </summary>
        public System.Nullable<System.DateTime> CrewDigitalDescription { get; set; }

		/// <summary>Gets or sets field CrewDigitalIdentifier. </summary>
        public System.String CrewDigitalIdentifier { get; set; }

		/// <summary>Gets or sets field CrewDigitalLongDescription. </summary>
        public System.Nullable<System.DateTime> CrewDigitalLongDescription { get; set; }

		/// <summary>Gets or sets field CrewDueRelief. </summary>
        public System.Nullable<System.DateTime> CrewDueRelief { get; set; }

		/// <summary>Gets or sets field CrewForename. </summary>
        public System.String CrewForename { get; set; }

		/// <summary>Gets or sets field CrewID. </summary>
        public System.String CrewId { get; set; }

		/// <summary>Gets or sets field CrewMiddleName. </summary>
        public System.String CrewMiddleName { get; set; }

		/// <summary>Gets or sets field CrewOwnerPoolId. </summary>
        public System.String CrewOwnerPoolId { get; set; }

		/// <summary>Gets or sets field CrewPcn. </summary>
        public System.String CrewPcn { get; set; }

		/// <summary>Gets or sets field CrewSignOn. </summary>
        public System.Nullable<System.DateTime> CrewSignOn { get; set; }

		/// <summary>Gets or sets field CrewSurname. </summary>
        public System.String CrewSurname { get; set; }

		/// <summary>Gets or sets field CrewTravelId. </summary>
        public System.String CrewTravelId { get; set; }

		/// <summary>Gets or sets field CrewWagesContractId. </summary>
        public System.String CrewWagesContractId { get; set; }

		/// <summary>Gets or sets field EstReadinessDate. </summary>
        public System.Nullable<System.DateTime> EstReadinessDate { get; set; }

		/// <summary>Gets or sets field FlightDetailsCount. </summary>
        public System.Nullable<System.Int32> FlightDetailsCount { get; set; }

		/// <summary>Gets or sets field Gender. </summary>
        public System.String Gender { get; set; }

		/// <summary>Gets or sets field HotelDetailsCount. </summary>
        public System.Nullable<System.Int32> HotelDetailsCount { get; set; }

		/// <summary>Gets or sets field IsCrewDigitalPresent. </summary>
        public System.Nullable<System.Boolean> IsCrewDigitalPresent { get; set; }

		/// <summary>Gets or sets field IsCrewEmploymentTypeTPA. </summary>
        public System.Nullable<System.Boolean> IsCrewEmploymentTypeTpa { get; set; }

		/// <summary>Gets or sets field IsOfficer. </summary>
        public System.Nullable<System.Boolean> IsOfficer { get; set; }

		/// <summary>Gets or sets field IsOnboardCrewHasFlightDetail. </summary>
        public System.Nullable<System.Boolean> IsOnboardCrewHasFlightDetail { get; set; }

		/// <summary>Gets or sets field IsOnboardCrewTPA. </summary>
        public System.Nullable<System.Boolean> IsOnboardCrewTpa { get; set; }

		/// <summary>Gets or sets field IsOnBoardPermanentContract. </summary>
        public System.Nullable<System.Boolean> IsOnBoardPermanentContract { get; set; }

		/// <summary>Gets or sets field IsUserAccessToPlan. </summary>
        public System.Nullable<System.Boolean> IsUserAccessToPlan { get; set; }

		/// <summary>Gets or sets field IsUserTPA. </summary>
        public System.Nullable<System.Boolean> IsUserTpa { get; set; }

		/// <summary>Gets or sets field JobDetailId. </summary>
        public System.String JobDetailId { get; set; }

		/// <summary>Gets or sets field JobDetailName. </summary>
        public System.String JobDetailName { get; set; }

		/// <summary>Gets or sets field LineupAttachmentCount. </summary>
        public System.Nullable<System.Int32> LineupAttachmentCount { get; set; }

		/// <summary>Gets or sets field LineupId. </summary>
        public System.String LineupId { get; set; }

		/// <summary>Gets or sets field LineupName. </summary>
        public System.String LineupName { get; set; }

		/// <summary>Gets or sets field MedicalCertificateCount. </summary>
        public System.Nullable<System.Int32> MedicalCertificateCount { get; set; }

		/// <summary>Gets or sets field MobilisationCellDesc. </summary>
        public System.String MobilisationCellDesc { get; set; }

		/// <summary>Gets or sets field MobilisationCellId. </summary>
        public System.String MobilisationCellId { get; set; }

		/// <summary>Gets or sets field Nationality. </summary>
        public System.String Nationality { get; set; }

		/// <summary>Gets or sets field OnboardTravelBookingRefNo. </summary>
        public System.String OnboardTravelBookingRefNo { get; set; }

		/// <summary>Gets or sets field OnboardTravelId. </summary>
        public System.String OnboardTravelId { get; set; }

		/// <summary>Gets or sets field OnboardTravelProvider. </summary>
        public System.Nullable<System.Int32> OnboardTravelProvider { get; set; }

		/// <summary>Gets or sets field OnboardTravelProviderColorCode. </summary>
        public System.String OnboardTravelProviderColorCode { get; set; }

		/// <summary>Gets or sets field OnboardTravelProviderDesc. </summary>
        public System.String OnboardTravelProviderDesc { get; set; }

		/// <summary>Gets or sets field OnboardTravelProviderShortCode. </summary>
        public System.String OnboardTravelProviderShortCode { get; set; }

		/// <summary>Gets or sets field OnboardTravelStatusBgColorCode. </summary>
        public System.String OnboardTravelStatusBgColorCode { get; set; }

		/// <summary>Gets or sets field OnboardTravelStatusDesc. </summary>
        public System.String OnboardTravelStatusDesc { get; set; }

		/// <summary>Gets or sets field OnboardTravelStatusId. </summary>
        public System.Nullable<System.Int32> OnboardTravelStatusId { get; set; }

		/// <summary>Gets or sets field OnboardTravelStatusShortCode. </summary>
        public System.String OnboardTravelStatusShortCode { get; set; }

		/// <summary>Gets or sets field PassportCount. </summary>
        public System.Nullable<System.Int32> PassportCount { get; set; }

		/// <summary>Gets or sets field PlanningStatusId. </summary>
        public System.String PlanningStatusId { get; set; }

		/// <summary>Gets or sets field RankCategoryId. </summary>
        public System.String RankCategoryId { get; set; }

		/// <summary>Gets or sets field RankCategoryName. </summary>
        public System.String RankCategoryName { get; set; }

		/// <summary>Gets or sets field RankDepartmentType. </summary>
        public System.String RankDepartmentType { get; set; }

		/// <summary>Gets or sets field RankId. </summary>
        public System.String RankId { get; set; }

		/// <summary>Gets or sets field RankSequenceNumber. </summary>
        public System.Nullable<System.Int64> RankSequenceNumber { get; set; }

		/// <summary>Gets or sets field RankShortCode. </summary>
        public System.String RankShortCode { get; set; }

		/// <summary>Gets or sets field RelieverOwnerPoolId. </summary>
        public System.String RelieverOwnerPoolId { get; set; }

		/// <summary>Gets or sets field SeamanBookCount. </summary>
        public System.Nullable<System.Int32> SeamanBookCount { get; set; }

		/// <summary>Gets or sets field ServiceId. </summary>
        public System.String ServiceId { get; set; }

		/// <summary>Gets or sets field ServiceNotes. </summary>
        public System.String ServiceNotes { get; set; }

		/// <summary>Gets or sets field SFCOffice. </summary>
        public System.String SfcOffice { get; set; }

		/// <summary>Gets or sets field SFCOfficeID. </summary>
        public System.String SfcOfficeId { get; set; }

		/// <summary>Gets or sets field TPAOffice. </summary>
        public System.String Tpaoffice { get; set; }

		/// <summary>Gets or sets field TPAOfficeID. </summary>
        public System.String TpaofficeId { get; set; }

		/// <summary>Gets or sets field TransferDetailsCount. </summary>
        public System.Nullable<System.Int32> TransferDetailsCount { get; set; }

		/// <summary>Gets or sets field TravelBookingRef. </summary>
        public System.String TravelBookingRef { get; set; }

		/// <summary>Gets or sets field TriArrivalDate. </summary>
        public System.Nullable<System.DateTime> TriArrivalDate { get; set; }

		/// <summary>Gets or sets field TriDepartureDate. </summary>
        public System.Nullable<System.DateTime> TriDepartureDate { get; set; }

		/// <summary>Gets or sets field TriFrom. </summary>
        public System.String TriFrom { get; set; }

		/// <summary>Gets or sets field TriTo. </summary>
        public System.String TriTo { get; set; }

		/// <summary>Gets or sets field VesselId. </summary>
        public System.String VesselId { get; set; }

		/// <summary>Gets or sets field VesselName. </summary>
        public System.String VesselName { get; set; }
    }
}
