using SD.LLBLGen.Pro.ORMSupportClasses;
		


using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetOffsignersForLineupResultEntity and its related entities.</summary>
	public class ProcSsftpGetOffsignersForLineupResultFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewId field.</summary>
		public static EntityField2 CrewId
		{
			// The column is chosen by the ProcSsftpGetOffsignersForLineupResultFieldIndex value,
			// not by the property name. If that enum is reordered or renamed without updating
			// these getters, the properties will silently refer to other columns of the procedure
			// result.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.ServiceId field.</summary>
		public static EntityField2 ServiceId
		{
			// Every getter calls the factory again, so each read returns a separate field object.
			// Settings such as an alias or aggregate put on one instance do not carry over to the
			// next read. Keep this per-read creation rather than caching the field in a static.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.ServiceId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewForename field.</summary>
		public static EntityField2 CrewForename
		{
			// The three name parts are exposed as separate fields. A query that needs a full name
			// has to combine CrewForename, CrewMiddleName and CrewSurname itself.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewForename));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewMiddleName field.</summary>
		public static EntityField2 CrewMiddleName
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewMiddleName));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewSurname field.</summary>
		public static EntityField2 CrewSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewSurname));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewPcn field.</summary>
		public static EntityField2 CrewPcn
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewPcn));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.Gender field.</summary>
		public static EntityField2 Gender
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.Gender));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.RankShortCode field.</summary>
		public static EntityField2 RankShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.RankShortCode));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.RankId field.</summary>
		public static EntityField2 RankId
		{
			// RankId and RankShortCode describe the same rank. Filtering or grouping on the id
			// avoids depending on how the short code is written.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.RankId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.VesselName field.</summary>
		public static EntityField2 VesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.VesselName));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.Nationality field.</summary>
		public static EntityField2 Nationality
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.Nationality));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewSignOn field.</summary>
		public static EntityField2 CrewSignOn
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewSignOn));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewDueRelief field.</summary>
		public static EntityField2 CrewDueRelief
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewDueRelief));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.PlanningStatusId field.</summary>
		public static EntityField2 PlanningStatusId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.PlanningStatusId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.LineupId field.</summary>
		public static EntityField2 LineupId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.LineupId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.LineupName field.</summary>
		public static EntityField2 LineupName
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.LineupName));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.PassportCount field.</summary>
		public static EntityField2 PassportCount
		{
			// PassportCount, SeamanBookCount and MedicalCertificateCount come back from the
			// procedure as separate columns. Changing one of these getters does not affect the
			// others.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.PassportCount));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.SeamanBookCount field.</summary>
		public static EntityField2 SeamanBookCount
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.SeamanBookCount));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.MedicalCertificateCount field.</summary>
		public static EntityField2 MedicalCertificateCount
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.MedicalCertificateCount));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.ServiceNotes field.</summary>
		public static EntityField2 ServiceNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.ServiceNotes));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.RankCategoryId field.</summary>
		public static EntityField2 RankCategoryId
		{
			// The rank category has an id and a name as two columns. Pair RankCategoryId with
			// RankCategoryName the same way RankId is paired with RankShortCode.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.RankCategoryId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.RankCategoryName field.</summary>
		public static EntityField2 RankCategoryName
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.RankCategoryName));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.RankDepartmentType field.</summary>
		public static EntityField2 RankDepartmentType
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.RankDepartmentType));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.VesselId field.</summary>
		public static EntityField2 VesselId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.VesselId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.BerthId field.</summary>
		public static EntityField2 BerthId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.BerthId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewTravelId field.</summary>
		public static EntityField2 CrewTravelId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewTravelId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.TravelBookingRef field.</summary>
		public static EntityField2 TravelBookingRef
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.TravelBookingRef));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.FlightDetailsCount field.</summary>
		public static EntityField2 FlightDetailsCount
		{
			// FlightDetailsCount, HotelDetailsCount and TransferDetailsCount each come from their
			// own index entry. Adding another travel detail count needs a matching entry in the
			// field index enum before a getter like these can refer to it.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.FlightDetailsCount));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.HotelDetailsCount field.</summary>
		public static EntityField2 HotelDetailsCount
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.HotelDetailsCount));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.TransferDetailsCount field.</summary>
		public static EntityField2 TransferDetailsCount
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.TransferDetailsCount));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.IsCrewDigitalPresent field.</summary>
		public static EntityField2 IsCrewDigitalPresent
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.IsCrewDigitalPresent));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewDigitalIdentifier field.</summary>
		public static EntityField2 CrewDigitalIdentifier
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewDigitalIdentifier));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewDigitalDescription field.</summary>
		public static EntityField2 CrewDigitalDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewDigitalDescription));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewDigitalLongDescription field.</summary>
		public static EntityField2 CrewDigitalLongDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewDigitalLongDescription));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.EstReadinessDate field.</summary>
		public static EntityField2 EstReadinessDate
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.EstReadinessDate));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewCoordinatorName field.</summary>
		public static EntityField2 CrewCoordinatorName
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewCoordinatorName));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewContractStatusId field.</summary>
		public static EntityField2 CrewContractStatusId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewContractStatusId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.IsOnboardCrewTpa field.</summary>
		public static EntityField2 IsOnboardCrewTpa
		{
			// IsOnboardCrewTpa, IsCrewEmploymentTypeTpa and IsUserTpa are three distinct indexes.
			// Do not merge them into one property just because the names are alike.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.IsOnboardCrewTpa));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.IsCrewEmploymentTypeTpa field.</summary>
		public static EntityField2 IsCrewEmploymentTypeTpa
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.IsCrewEmploymentTypeTpa));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.IsUserTpa field.</summary>
		public static EntityField2 IsUserTpa
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.IsUserTpa));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewContractDetailId field.</summary>
		public static EntityField2 CrewContractDetailId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewContractDetailId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewWagesContractId field.</summary>
		public static EntityField2 CrewWagesContractId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewWagesContractId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.MobilisationCellId field.</summary>
		public static EntityField2 MobilisationCellId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.MobilisationCellId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.MobilisationCellDesc field.</summary>
		public static EntityField2 MobilisationCellDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.MobilisationCellDesc));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.TpaofficeId field.</summary>
		public static EntityField2 TpaofficeId
		{
			// TpaofficeId and Tpaoffice keep their casing as the index enum defines it. Renaming
			// the property alone compiles fine, but renaming the enum member breaks every getter
			// that uses it.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.TpaofficeId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.Tpaoffice field.</summary>
		public static EntityField2 Tpaoffice
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.Tpaoffice));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.SfcOfficeId field.</summary>
		public static EntityField2 SfcOfficeId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.SfcOfficeId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.SfcOffice field.</summary>
		public static EntityField2 SfcOffice
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.SfcOffice));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.LineupAttachmentCount field.</summary>
		public static EntityField2 LineupAttachmentCount
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.LineupAttachmentCount));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.CrewOwnerPoolId field.</summary>
		public static EntityField2 CrewOwnerPoolId
		{
			// CrewOwnerPoolId and RelieverOwnerPoolId are separate columns. A query comparing the
			// two pools has to read both fields.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.CrewOwnerPoolId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.RelieverOwnerPoolId field.</summary>
		public static EntityField2 RelieverOwnerPoolId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.RelieverOwnerPoolId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.IsOfficer field.</summary>
		public static EntityField2 IsOfficer
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.IsOfficer));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.RankSequenceNumber field.</summary>
		public static EntityField2 RankSequenceNumber
		{
			// RankSequenceNumber is exposed as its own column. A sort by rank can use it directly
			// instead of sorting by RankShortCode text.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.RankSequenceNumber));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.JobDetailId field.</summary>
		public static EntityField2 JobDetailId
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.JobDetailId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.JobDetailName field.</summary>
		public static EntityField2 JobDetailName
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.JobDetailName));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.OnboardTravelStatusId field.</summary>
		public static EntityField2 OnboardTravelStatusId
		{
			// The OnboardTravelStatus fields come as id, description, short code and background
			// colour code. Each one has its own index, so a change to one does not change the
			// others.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelStatusId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.OnboardTravelStatusDesc field.</summary>
		public static EntityField2 OnboardTravelStatusDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelStatusDesc));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.OnboardTravelStatusShortCode field.</summary>
		public static EntityField2 OnboardTravelStatusShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelStatusShortCode));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.OnboardTravelStatusBgColorCode field.</summary>
		public static EntityField2 OnboardTravelStatusBgColorCode
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelStatusBgColorCode));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.OnboardTravelProvider field.</summary>
		public static EntityField2 OnboardTravelProvider
		{
			// The OnboardTravelProvider group follows the same layout as the status group: a
			// value, then description, short code and colour code, each from a separate index.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelProvider));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.OnboardTravelProviderDesc field.</summary>
		public static EntityField2 OnboardTravelProviderDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelProviderDesc));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.OnboardTravelProviderShortCode field.</summary>
		public static EntityField2 OnboardTravelProviderShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelProviderShortCode));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.OnboardTravelProviderColorCode field.</summary>
		public static EntityField2 OnboardTravelProviderColorCode
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelProviderColorCode));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.TriDepartureDate field.</summary>
		public static EntityField2 TriDepartureDate
		{
			// TriDepartureDate, TriArrivalDate, TriFrom and TriTo are four adjacent indexes. They
			// are created independently, so a query may select any subset of them.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.TriDepartureDate));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.TriArrivalDate field.</summary>
		public static EntityField2 TriArrivalDate
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.TriArrivalDate));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.TriFrom field.</summary>
		public static EntityField2 TriFrom
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.TriFrom));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.TriTo field.</summary>
		public static EntityField2 TriTo
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.TriTo));}
		}
		 
		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.IsOnBoardPermanentContract field.</summary>
		public static EntityField2 IsOnBoardPermanentContract
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.IsOnBoardPermanentContract));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.IsOnboardCrewHasFlightDetail field.</summary>
		public static EntityField2 IsOnboardCrewHasFlightDetail
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.IsOnboardCrewHasFlightDetail));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.OnboardTravelId field.</summary>
		public static EntityField2 OnboardTravelId
		{
			// OnboardTravelId and OnboardTravelBookingRefNo sit alongside CrewTravelId and
			// TravelBookingRef but come from different indexes. Choose the pair that matches the
			// intended travel record.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelId));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.OnboardTravelBookingRefNo field.</summary>
		public static EntityField2 OnboardTravelBookingRefNo
		{
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.OnboardTravelBookingRefNo));}
		}

		/// <summary>Returns a new EntityField object which represents the ProcSsftpGetOffsignersForLineupResultEntity.IsUserAccessToPlan field.</summary>
		public static EntityField2 IsUserAccessToPlan
		{
			// IsUserAccessToPlan is the last getter here. A new column added to the procedure
			// result needs both a new index entry and a getter written in this same form.
			get { return (EntityField2)EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex.IsUserAccessToPlan));}
		}

		#endregion
    }
}
