using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Factory for the Projection class: ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResult</summary>
	public class ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFields class</summary>
		public ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFields()
		{
		}

		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CrwId</summary>
		public static EntityField2 CrwId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.CrwId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RecruitmentTrackingId</summary>
		public static EntityField2 RecruitmentTrackingId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentTrackingId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RecruitmentTrackingStatusId</summary>
		public static EntityField2 RecruitmentTrackingStatusId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentTrackingStatusId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RecruitmentTrackingStatusDesc</summary>
		public static EntityField2 RecruitmentTrackingStatusDesc						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentTrackingStatusDesc);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RecruitmentStartDate</summary>
		public static EntityField2 RecruitmentStartDate						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentStartDate);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RecruitmentEndDate</summary>
		public static EntityField2 RecruitmentEndDate						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentEndDate);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RecruitmentCellId</summary>
		public static EntityField2 RecruitmentCellId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentCellId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RecruitmentCellName</summary>
		public static EntityField2 RecruitmentCellName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentCellName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RecruiterId</summary>
		public static EntityField2 RecruiterId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruiterId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RecruiterName</summary>
		public static EntityField2 RecruiterName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruiterName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CrewOwnerPool</summary>
		public static EntityField2 CrewOwnerPool						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.CrewOwnerPool);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: ClientName</summary>
		public static EntityField2 ClientName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.ClientName);}}
	}
}
