namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwgetPlanningSummaryForVesselResultEntity</summary>
	public partial class ProcSsftpCrwgetPlanningSummaryForVesselResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.VesselId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.VesselId); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.VesselName); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.VesselType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.VesselType); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.ClientName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.ClientName); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.Nancount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nancount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.Nancount); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.CustomerApprovalCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerApprovalCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CustomerApprovalCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.UnplannedBerthCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnplannedBerthCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.UnplannedBerthCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.CcCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CcCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.NancriticalCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NancriticalCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.NancriticalCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.CustomerApprovalCriticalCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerApprovalCriticalCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CustomerApprovalCriticalCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.UnplannedBerthCriticalCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnplannedBerthCriticalCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.UnplannedBerthCriticalCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.UnplannedBerthWarningCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnplannedBerthWarningCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.UnplannedBerthWarningCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.UnplannedBerthRecentCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnplannedBerthRecentCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.UnplannedBerthRecentCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.CrewRequirementCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewRequirementCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CrewRequirementCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.CrewForMobilisation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewForMobilisation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CrewForMobilisation); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.CrewReleased field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewReleased { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CrewReleased); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.CrewEscalated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewEscalated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CrewEscalated); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.CriticalOverdue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriticalOverdue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CriticalOverdue); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.WarningOverdue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarningOverdue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.WarningOverdue); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.RecentOverdue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecentOverdue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.RecentOverdue); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.OnboardCrew field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrew { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.OnboardCrew); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.CriticalRequirement field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriticalRequirement { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CriticalRequirement); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.CriticalEscalated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriticalEscalated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.CriticalEscalated); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.OptimiserRequestId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OptimiserRequestId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.OptimiserRequestId); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.OptimsedVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OptimsedVessel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.OptimsedVessel); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.TotalSlots field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalSlots { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.TotalSlots); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.TotalBerths field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalBerths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.TotalBerths); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.TotalRequirementberth field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRequirementberth { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.TotalRequirementberth); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.PendingApproval field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingApproval { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.PendingApproval); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.DisputedCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisputedCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.DisputedCount); } }
		/// <summary>Creates a new ProcSsftpCrwgetPlanningSummaryForVesselResultEntity.ContractExtendedCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractExtendedCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.ContractExtendedCount); } }
	}
}
