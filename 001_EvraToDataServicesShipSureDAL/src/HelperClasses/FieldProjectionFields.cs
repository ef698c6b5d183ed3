/*
 * Gives query code ready-made field objects for several read-only result shapes: vessel dashboard
 * counts, port alert acknowledgements, vessel lookup, crew work-and-rest lists and workflow lists.
 * Each static property getter passes one member of the matching index enum to
 * EntityFieldFactory.Create and casts the result to the LLBLGen EntityField2 type. The enum member
 * alone picks which field is returned, so a property must always be paired with the index of its
 * own class. The getters keep no state of their own and need no call order.
 * FieldInfoProviderSingleton separately holds the single field-info provider for the assembly and
 * hands it out through GetInstance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Projection field mapping implementation
	///</summary>
	public class VesselDashboardInspectionManagerDetailProjectionFields
	{
		/// <summary>VesselId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardInspectionManagerDetailProjectionFieldIndex.VesselId); }}
		/// <summary>TotalOutstandingFindingCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalOutstandingFindingCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardInspectionManagerDetailProjectionFieldIndex.TotalOutstandingFindingCount); }}
		/// <summary>TotalOverdueFindingCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalOverdueFindingCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardInspectionManagerDetailProjectionFieldIndex.TotalOverdueFindingCount); }}
	}

	/// <summary>
	/// Projection field mapping implementation
	///</summary>
	public class VesselDashboardLandingFormDetailProjectionFields
	{
		/// <summary>VesselId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardLandingFormDetailProjectionFieldIndex.VesselId); }}
		/// <summary>PortAssignedCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortAssignedCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardLandingFormDetailProjectionFieldIndex.PortAssignedCount); }}
		/// <summary>PortUnassignedCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortUnassignedCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardLandingFormDetailProjectionFieldIndex.PortUnassignedCount); }}
		/// <summary>ExpectedItemToBeReturnCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpectedItemToBeReturnCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardLandingFormDetailProjectionFieldIndex.ExpectedItemToBeReturnCount); }}
	}

	/// <summary>
	/// Projection field mapping implementation
	///</summary>
	public class VesselDashboardMocdetailProjectionFields
	{
		/// <summary>VesselId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardMocdetailProjectionFieldIndex.VesselId); }}
		/// <summary>ApprovalPendingCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovalPendingCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardMocdetailProjectionFieldIndex.ApprovalPendingCount); }}
		/// <summary>ExpiredPermitCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpiredPermitCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardMocdetailProjectionFieldIndex.ExpiredPermitCount); }}
		/// <summary>OpenEscalationsCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OpenEscalationsCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardMocdetailProjectionFieldIndex.OpenEscalationsCount); }}
	}

	/// <summary>
	/// Projection field mapping implementation
	///</summary>
	public class PortAcknowledgementDetailProjectionFields
	{
		/// <summary>PortAlertId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortAlertId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(PortAcknowledgementDetailProjectionFieldIndex.PortAlertId); }}
		/// <summary>AcknowledgedByVessel property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcknowledgedByVessel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(PortAcknowledgementDetailProjectionFieldIndex.AcknowledgedByVessel); }}
		/// <summary>VesselAknowledgementMaxDate property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselAknowledgementMaxDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(PortAcknowledgementDetailProjectionFieldIndex.VesselAknowledgementMaxDate); }}
		/// <summary>AcknowledgedByOffice property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcknowledgedByOffice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(PortAcknowledgementDetailProjectionFieldIndex.AcknowledgedByOffice); }}
		/// <summary>OfficeAknowledgementMaxDate property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeAknowledgementMaxDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(PortAcknowledgementDetailProjectionFieldIndex.OfficeAknowledgementMaxDate); }}
	}

	/// <summary>
	/// Projection field mapping implementation
	///</summary>
	public class PortAlertPositionAcknowledgmentListProjectionFields
	{
		/// <summary>PortAlertId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortAlertId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(PortAlertPositionAcknowledgmentListProjectionFieldIndex.PortAlertId); }}
		/// <summary>VesselLastAknowledgementDate property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselLastAknowledgementDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(PortAlertPositionAcknowledgmentListProjectionFieldIndex.VesselLastAknowledgementDate); }}
		/// <summary>VesselValidityDate property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselValidityDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(PortAlertPositionAcknowledgmentListProjectionFieldIndex.VesselValidityDate); }}
		/// <summary>OfficeLastAknowledgementDate property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeLastAknowledgementDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(PortAlertPositionAcknowledgmentListProjectionFieldIndex.OfficeLastAknowledgementDate); }}
		/// <summary>OfficeValidityDate property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeValidityDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(PortAlertPositionAcknowledgmentListProjectionFieldIndex.OfficeValidityDate); }}
		/// <summary>ValidDays property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValidDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(PortAlertPositionAcknowledgmentListProjectionFieldIndex.ValidDays); }}
	}

	/// <summary>
	/// Projection field mapping implementation
	///</summary>
	public class TechnicalVesselLookupSearchProjectionFields
	{
		/// <summary>VesselId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(TechnicalVesselLookupSearchProjectionFieldIndex.VesselId); }}
		/// <summary>VesselName property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(TechnicalVesselLookupSearchProjectionFieldIndex.VesselName); }}
		/// <summary>AccountCompanyId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCompanyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(TechnicalVesselLookupSearchProjectionFieldIndex.AccountCompanyId); }}
		/// <summary>TotalRecords property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(TechnicalVesselLookupSearchProjectionFieldIndex.TotalRecords); }}
		/// <summary>ManagementId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagementId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(TechnicalVesselLookupSearchProjectionFieldIndex.ManagementId); }}
	}

	/// <summary>
	/// Projection field mapping implementation
	///</summary>
	public class VesselDashboardWorkAndRestSummaryProjectionFields
	{
		/// <summary>VesselId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardWorkAndRestSummaryProjectionFieldIndex.VesselId); }}
		/// <summary>NotSubmittedCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NotSubmittedCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardWorkAndRestSummaryProjectionFieldIndex.NotSubmittedCount); }}
		/// <summary>AlertCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlertCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardWorkAndRestSummaryProjectionFieldIndex.AlertCount); }}
		/// <summary>UnsyncedCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnsyncedCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardWorkAndRestSummaryProjectionFieldIndex.UnsyncedCount); }}
		/// <summary>SignOffLapsedCount property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOffLapsedCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselDashboardWorkAndRestSummaryProjectionFieldIndex.SignOffLapsedCount); }}
	}

	/// <summary>
	/// Projection field mapping implementation
	///</summary>
	public class WorkAndRestCrewListProjectionFields
	{
		/// <summary>WrkId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.WrkId); }}
		/// <summary>CrwId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.CrwId); }}
		/// <summary>CrewIdTp property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewIdTp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.CrewIdTp); }}
		/// <summary>DepartmentId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.DepartmentId); }}
		/// <summary>DepartmentShortCode property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.DepartmentShortCode); }}
		/// <summary>DepartmentName property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.DepartmentName); }}
		/// <summary>RankId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.RankId); }}
		/// <summary>RankShortCode property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.RankShortCode); }}
		/// <summary>RankDescription property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.RankDescription); }}
		/// <summary>RankSequenceNumber property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankSequenceNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.RankSequenceNumber); }}
		/// <summary>FirstName property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.FirstName); }}
		/// <summary>MiddleName property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.MiddleName); }}
		/// <summary>LastName property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.LastName); }}
		/// <summary>IsSyncedCrewMember property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSyncedCrewMember { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.IsSyncedCrewMember); }}
		/// <summary>IsActive property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.IsActive); }}
		/// <summary>StartDate property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.StartDate); }}
		/// <summary>EndDate property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.EndDate); }}
		/// <summary>RankChangeMessage property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankChangeMessage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.RankChangeMessage); }}
		/// <summary>TotalRecords property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.TotalRecords); }}
		/// <summary>SetId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.SetId); }}
		/// <summary>SvlId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.SvlId); }}
		/// <summary>AssignedTeamName property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AssignedTeamName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestCrewListProjectionFieldIndex.AssignedTeamName); }}
	}

	/// <summary>
	/// Projection field mapping implementation
	///</summary>
	public class WorkFlowListProjectionFields
	{
		/// <summary>WorkFlowId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkFlowId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkFlowListProjectionFieldIndex.WorkFlowId); }}
		/// <summary>WorkFlowName property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkFlowName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkFlowListProjectionFieldIndex.WorkFlowName); }}
		/// <summary>ModuleName property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkFlowListProjectionFieldIndex.ModuleName); }}
		/// <summary>CreatedBy property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkFlowListProjectionFieldIndex.CreatedBy); }}
		/// <summary>CreatedDate property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkFlowListProjectionFieldIndex.CreatedDate); }}
		/// <summary>UpdatedBy property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkFlowListProjectionFieldIndex.UpdatedBy); }}
		/// <summary>UpdatedDate property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkFlowListProjectionFieldIndex.UpdatedDate); }}
		/// <summary>WorkFlowMaintainerModuleId property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkFlowMaintainerModuleId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkFlowListProjectionFieldIndex.WorkFlowMaintainerModuleId); }}
		/// <summary>ModuleIdentifier property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleIdentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkFlowListProjectionFieldIndex.ModuleIdentifier); }}
		/// <summary>SortIndex property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortIndex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkFlowListProjectionFieldIndex.SortIndex); }}
		/// <summary>TotalRecords property projection field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkFlowListProjectionFieldIndex.TotalRecords); }}
	}

	/// <summary>
	/// Singleton implementation of the FieldInfoProvider
	/// </summary>
	internal static class FieldInfoProviderSingleton
	{
		/// <summary>
		/// Built once by the type initializer and shared by every caller of GetInstance; readonly
		/// means no code can swap it afterwards. Because the class declares an explicit static
		/// constructor, C# does not mark the type beforefieldinit, so this initializer runs on the
		/// first access to a member of the class rather than at a time the runtime may choose
		/// earlier. The runtime runs type initialization exactly once, even when several threads
		/// touch the class at the same moment, so no lock is needed here.
		/// </summary>
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider _providerInstance = new FieldInfoProviderCore();
		/// <summary>Dummy static constructor to make sure threadsafe initialization is done.</summary>
		static FieldInfoProviderSingleton()
		{
		}

		/// <summary>Gets the singleton instance of the FieldInfoProviderCore</summary>
		/// <returns>Instance of the FieldInfoProvider.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider GetInstance()
		{
			// Every call returns the same reference that was built during type initialization. No
			// object is created and nothing is locked on this path. If the FieldInfoProviderCore
			// constructor throws during that initialization, the type is left uninitialized, and
			// each later call here raises TypeInitializationException instead of returning null.
			return _providerInstance;
		}
	}
}
