///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFields enum.</summary>
	public class ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFields
	{
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 RecruitmentTrackingId { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RecruitmentTrackingId); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewId); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewPcn { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewPcn); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewForeName { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewForeName); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewSurname { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewSurname); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewAge { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewAge); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 NationalityId { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.NationalityId); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 NationalityDesc { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.NationalityDesc); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 PersonalRankDesc { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.PersonalRankDesc); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 RankCategoryDesc { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RankCategoryDesc); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 RecruitmentTrackingStatusId { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RecruitmentTrackingStatusId); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 RecruitmentTrackingStatusDesc { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RecruitmentTrackingStatusDesc); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 RecruitmentStatusUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RecruitmentStatusUpdatedOn); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 RecruitmentHoursInStatus { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RecruitmentHoursInStatus); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 RecruitmentStartDate { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RecruitmentStartDate); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 RecruitmentEndDate { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RecruitmentEndDate); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 RecruitmentCellName { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RecruitmentCellName); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 RecruiterName { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RecruiterName); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 RecruitmentMemoCount { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RecruitmentMemoCount); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 LastRecruitmentMemoDesc { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.LastRecruitmentMemoDesc); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 Vmsexp { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.Vmsexp); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 TotalElapsedDays { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.TotalElapsedDays); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CmpCellDesc { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CmpCellDesc); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 ClientName { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.ClientName); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 AttachmentCount { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.AttachmentCount); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 MobCellDesc { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.MobCellDesc); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewAvlId { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewAvlId); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewAvlFrom { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewAvlFrom); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewPreferredOnBoardDate { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewPreferredOnBoardDate); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewIsEstimated { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewIsEstimated); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewAvailabilityContractLength { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewAvailabilityContractLength); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 IsRecTrackingStatusActive { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.IsRecTrackingStatusActive); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewAvailabilityContractLengthValue { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewAvailabilityContractLengthValue); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewAvailabilityContractLengthType { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewAvailabilityContractLengthType); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 CrewAvailabilityIsAvailable { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.CrewAvailabilityIsAvailable); }}
		/// <summary>Creates a new EntityField2 instance which the fieldindex specified</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create((Enum)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.SetId); }}
	}
}
