using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Factory for the Projection class: ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResult</summary>
	public class ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFields class</summary>
		public ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFields()
		{
		}

		/// <summary>Gets the EntityField2 Instance which represents the Projection field: ReportedDate</summary>
		public static EntityField2 ReportedDate						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.ReportedDate);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: FirstName</summary>
		public static EntityField2 FirstName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.FirstName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: LastName</summary>
		public static EntityField2 LastName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.LastName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: Type</summary>
		public static EntityField2 Type						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.Type);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: VesselName</summary>
		public static EntityField2 VesselName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.VesselName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: Rank</summary>
		public static EntityField2 Rank						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.Rank);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: Status</summary>
		public static EntityField2 Status						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.Status);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: IsCrewLock</summary>
		public static EntityField2 IsCrewLock						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.IsCrewLock);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CrewId</summary>
		public static EntityField2 CrewId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.CrewId);}}
	}
}
