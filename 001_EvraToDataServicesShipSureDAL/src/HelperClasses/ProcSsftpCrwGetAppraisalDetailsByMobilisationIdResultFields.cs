using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Factory for the Projection class: ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResult</summary>
	public class ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFields class</summary>
		public ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFields()
		{
		}

		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CrwId</summary>
		public static EntityField2 CrwId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.CrwId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: VesselName</summary>
		public static EntityField2 VesselName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.VesselName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CrwFirstName</summary>
		public static EntityField2 CrwFirstName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.CrwFirstName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CrwMiddleName</summary>
		public static EntityField2 CrwMiddleName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.CrwMiddleName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CrwLastName</summary>
		public static EntityField2 CrwLastName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.CrwLastName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RankShortCode</summary>
		public static EntityField2 RankShortCode						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.RankShortCode);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RankDescription</summary>
		public static EntityField2 RankDescription						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.RankDescription);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: Pcn</summary>
		public static EntityField2 Pcn						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.Pcn);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: SignOnDate</summary>
		public static EntityField2 SignOnDate						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.SignOnDate);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: SignOffDate</summary>
		public static EntityField2 SignOffDate						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.SignOffDate);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: AppraisalStatus</summary>
		public static EntityField2 AppraisalStatus						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.AppraisalStatus);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CurrentStatus</summary>
		public static EntityField2 CurrentStatus						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.CurrentStatus);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: IsCrewLock</summary>
		public static EntityField2 IsCrewLock						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.IsCrewLock);}}
	}
}
