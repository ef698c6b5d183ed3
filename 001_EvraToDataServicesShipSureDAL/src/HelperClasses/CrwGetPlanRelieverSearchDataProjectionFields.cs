using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CrwGetPlanRelieverSearchDataProjectionEntity.</summary>
	public class CrwGetPlanRelieverSearchDataProjectionFields
	{
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewId in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CrewId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewReadyForPromotion in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CrewReadyForPromotion { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CrewReadyForPromotion); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewPid in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CrewPid { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CrewPid); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewLastName in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CrewLastName { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CrewLastName); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewFirstName in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CrewFirstName { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CrewFirstName); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: RankId in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 RankId { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.RankId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: RankShortCode in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.RankShortCode); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: NationalityId in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 NationalityId { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.NationalityId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CmpLocCode in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CmpLocCode { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CmpLocCode); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: StsShortCode in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 StsShortCode { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.StsShortCode); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: SetEndDate in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 SetEndDate { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.SetEndDate); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: DateOfBirth in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 DateOfBirth { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.DateOfBirth); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: VesselName in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.VesselName); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrcDate in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CrcDate { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CrcDate); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: RankExperience in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 RankExperience { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.RankExperience); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: PlannedRecordsCount in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 PlannedRecordsCount { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.PlannedRecordsCount); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: VtyShortDesc in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 VtyShortDesc { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.VtyShortDesc); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewAvailabilityNotificationId in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CrewAvailabilityNotificationId { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CrewAvailabilityNotificationId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: AvailableFromDate in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 AvailableFromDate { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.AvailableFromDate); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: PlanRestrictType in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 PlanRestrictType { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.PlanRestrictType); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: EvratoExperience in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 EvratoExperience { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.EvratoExperience); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: VesselTypeGroupExperience in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 VesselTypeGroupExperience { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.VesselTypeGroupExperience); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: AllTrainingSummary in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 AllTrainingSummary { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.AllTrainingSummary); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: MandatoryTrainingSummary in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 MandatoryTrainingSummary { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.MandatoryTrainingSummary); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CplDescription in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CplDescription { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CplDescription); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: RequirementStatus in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 RequirementStatus { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.RequirementStatus); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: RecruitmentId in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 RecruitmentId { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.RecruitmentId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: IsEstimated in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 IsEstimated { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.IsEstimated); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: RequirementStatusId in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 RequirementStatusId { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.RequirementStatusId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: RejectReasonId in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 RejectReasonId { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.RejectReasonId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: ReasonNotes in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 ReasonNotes { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.ReasonNotes); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewMiddleName in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CrewMiddleName { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CrewMiddleName); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewEmploymentType in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CrewEmploymentType { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CrewEmploymentType); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: OwnerName in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 OwnerName { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.OwnerName); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: FleetDescription in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 FleetDescription { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.FleetDescription); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: MobCplDescription in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 MobCplDescription { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.MobCplDescription); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CmpcplDescription in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CmpcplDescription { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CmpcplDescription); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: IsPlanningApplicable in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 IsPlanningApplicable { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.IsPlanningApplicable); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: NtbrstatusId in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 NtbrstatusId { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.NtbrstatusId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: NtbrsshortCode in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 NtbrsshortCode { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.NtbrsshortCode); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: NtbrstatusDesc in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 NtbrstatusDesc { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.NtbrstatusDesc); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: NtbrcolorCode in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 NtbrcolorCode { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.NtbrcolorCode); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: RecruiterCplid in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 RecruiterCplid { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.RecruiterCplid); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CrewMedicalHistory in Entity: CrwGetPlanRelieverSearchDataProjection</summary>
		public static EntityField2 CrewMedicalHistory { get { return (EntityField2)EntityFieldFactory.Create(CrwGetPlanRelieverSearchDataProjectionFieldIndex.CrewMedicalHistory); }}
	}
}
