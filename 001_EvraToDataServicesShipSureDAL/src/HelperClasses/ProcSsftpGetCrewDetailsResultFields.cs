///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Resultset fields for result set(s) returned by Stored Procedures</summary>
	public class ProcSsftpGetCrewExperienceDetailsResultFields
	{
		/// <summary>Gets an EntityField2 instance which has the name 'CrewExperienceType' and points to field index 0</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewExperienceType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewExperienceDetailsResultFieldIndex.CrewExperienceType);}}
		/// <summary>Gets an EntityField2 instance which has the name 'FkmatchType' and points to field index 1</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FkmatchType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewExperienceDetailsResultFieldIndex.FkmatchType);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ExperienceRange' and points to field index 2</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExperienceRange { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewExperienceDetailsResultFieldIndex.ExperienceRange);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ExperienceInMonths' and points to field index 3</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExperienceInMonths { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewExperienceDetailsResultFieldIndex.ExperienceInMonths);}}

	}

	/// <summary>Resultset fields for result set(s) returned by Stored Procedures</summary>
	public class ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFields
	{
		/// <summary>Gets an EntityField2 instance which has the name 'CrewId' and points to field index 0</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.CrewId);}}
		/// <summary>Gets an EntityField2 instance which has the name 'CrewForename' and points to field index 1</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewForename { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.CrewForename);}}
		/// <summary>Gets an EntityField2 instance which has the name 'CrewSurname' and points to field index 2</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSurname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.CrewSurname);}}
		/// <summary>Gets an EntityField2 instance which has the name 'VesselName' and points to field index 3</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.VesselName);}}
		/// <summary>Gets an EntityField2 instance which has the name 'RankDescription' and points to field index 4</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.RankDescription);}}
		/// <summary>Gets an EntityField2 instance which has the name 'CsaId' and points to field index 5</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.CsaId);}}
		/// <summary>Gets an EntityField2 instance which has the name 'SetstartDate' and points to field index 6</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetstartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.SetstartDate);}}
		/// <summary>Gets an EntityField2 instance which has the name 'CplDescription' and points to field index 7</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.CplDescription);}}
		/// <summary>Gets an EntityField2 instance which has the name 'UserDisplayName' and points to field index 8</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserDisplayName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.UserDisplayName);}}
		/// <summary>Gets an EntityField2 instance which has the name 'CphCreatedOn' and points to field index 9</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.CphCreatedOn);}}
		/// <summary>Gets an EntityField2 instance which has the name 'LineupDescription' and points to field index 10</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.LineupDescription);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ExtCrewReadyOn' and points to field index 11</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtCrewReadyOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.ExtCrewReadyOn);}}
		/// <summary>Gets an EntityField2 instance which has the name 'CrewCoordinator' and points to field index 12</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCoordinator { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.CrewCoordinator);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ServiceApprovedBy' and points to field index 13</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceApprovedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.ServiceApprovedBy);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ResponseDateUtc' and points to field index 14</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponseDateUtc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.ResponseDateUtc);}}
		/// <summary>Gets an EntityField2 instance which has the name 'NanacceptedBy' and points to field index 15</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NanacceptedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.NanacceptedBy);}}

	}

	/// <summary>Resultset fields for result set(s) returned by Stored Procedures</summary>
	public class ProcSsftpGetCrewHazOccDetailsResultFields
	{
		/// <summary>Gets an EntityField2 instance which has the name 'ImrId' and points to field index 0</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImrId);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ImrReportDate' and points to field index 1</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrReportDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImrReportDate);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ImrIncidentDate' and points to field index 2</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrIncidentDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImrIncidentDate);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ImvIdSeverity' and points to field index 3</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImvIdSeverity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImvIdSeverity);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ImvSeverity' and points to field index 4</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImvSeverity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImvSeverity);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ImrIncidentDescription' and points to field index 5</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrIncidentDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImrIncidentDescription);}}
		/// <summary>Gets an EntityField2 instance which has the name 'VesId' and points to field index 6</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewHazOccDetailsResultFieldIndex.VesId);}}
		/// <summary>Gets an EntityField2 instance which has the name 'VesselName' and points to field index 7</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewHazOccDetailsResultFieldIndex.VesselName);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ImcClassificationId' and points to field index 8</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImcClassificationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ImcClassificationId);}}
		/// <summary>Gets an EntityField2 instance which has the name 'ClassificationDescription' and points to field index 9</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClassificationDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ClassificationDescription);}}

	}
}
