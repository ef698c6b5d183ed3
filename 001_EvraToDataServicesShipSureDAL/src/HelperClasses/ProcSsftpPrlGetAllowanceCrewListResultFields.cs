using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlGetAllowanceCrewListResultEntity</summary>
	public class ProcSsftpPrlGetAllowanceCrewListResultFields
	{
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.PcdId field instance</summary>
		public static EntityField2 PcdId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.PcdId))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrwId))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.SetId field instance</summary>
		public static EntityField2 SetId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.SetId))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.CrwForeName field instance</summary>
		public static EntityField2 CrwForeName { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrwForeName))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.CrwMiddleNames field instance</summary>
		public static EntityField2 CrwMiddleNames { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrwMiddleNames))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.CrwLastName field instance</summary>
		public static EntityField2 CrwLastName { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrwLastName))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.CrwPcn field instance</summary>
		public static EntityField2 CrwPcn { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrwPcn))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.PayrollStatusId field instance</summary>
		public static EntityField2 PayrollStatusId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.PayrollStatusId))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.VesId))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.VesselName field instance</summary>
		public static EntityField2 VesselName { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.VesselName))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.RnkId field instance</summary>
		public static EntityField2 RnkId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.RnkId))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.RnkDescription field instance</summary>
		public static EntityField2 RnkDescription { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.RnkDescription))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.RnkShortCode field instance</summary>
		public static EntityField2 RnkShortCode { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.RnkShortCode))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.StartDate field instance</summary>
		public static EntityField2 StartDate { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.StartDate))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.EndDate field instance</summary>
		public static EntityField2 EndDate { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.EndDate))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.PtsId field instance</summary>
		public static EntityField2 PtsId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.PtsId))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.OnboardDays field instance</summary>
		public static EntityField2 OnboardDays { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.OnboardDays))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.DayRate field instance</summary>
		public static EntityField2 DayRate { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.DayRate))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.ActingDays field instance</summary>
		public static EntityField2 ActingDays { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.ActingDays))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.StatusId field instance</summary>
		public static EntityField2 StatusId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.StatusId))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.StatusDescription field instance</summary>
		public static EntityField2 StatusDescription { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.StatusDescription))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.StatusShortCode field instance</summary>
		public static EntityField2 StatusShortCode { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.StatusShortCode))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.AllowanceDays field instance</summary>
		public static EntityField2 AllowanceDays { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.AllowanceDays))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.ClientCurrency field instance</summary>
		public static EntityField2 ClientCurrency { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.ClientCurrency))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.ActingDays1 field instance</summary>
		public static EntityField2 ActingDays1 { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.ActingDays1))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.IsLeaver field instance</summary>
		public static EntityField2 IsLeaver { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.IsLeaver))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.RankSequenceNumber field instance</summary>
		public static EntityField2 RankSequenceNumber { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.RankSequenceNumber))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.Fds field instance</summary>
		public static EntityField2 Fds { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.Fds))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.Lds field instance</summary>
		public static EntityField2 Lds { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.Lds))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.CrewPayrollStatusId field instance</summary>
		public static EntityField2 CrewPayrollStatusId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrewPayrollStatusId))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.CrewPayrollStatus field instance</summary>
		public static EntityField2 CrewPayrollStatus { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.CrewPayrollStatus))); } }
		
		/// <summary>Creates a new ProcSsftpPrlGetAllowanceCrewListResultEntity.IsAllowPartDays field instance</summary>
		public static EntityField2 IsAllowPartDays { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlGetAllowanceCrewListResultFieldIndex.IsAllowPartDays))); } }
	}
}
