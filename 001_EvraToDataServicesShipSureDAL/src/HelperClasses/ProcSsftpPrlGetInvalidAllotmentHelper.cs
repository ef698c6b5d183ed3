using System.Data.SqlClient;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Class which is used to obtain the field definitions necessary to build an EntityFields collection for
	/// instances of the class ProcSSFTPPrlGetInvalidAllotmentProjectionFields.
	/// </summary>
	public class ProcSsftpPrlGetInvalidAllotmentProjectionFields
	{
		#region Code for field column collection
		#region PtaId
		/// <summary>Returns a new EntityField2 object for the PtaId field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 PtaId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.PtaId);} }
		#endregion
		#region CalId
		/// <summary>Returns a new EntityField2 object for the CalId field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 CalId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.CalId);} }
		#endregion
		#region CrwId
		/// <summary>Returns a new EntityField2 object for the CrwId field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.CrwId);} }
		#endregion
		#region SetId
		/// <summary>Returns a new EntityField2 object for the SetId field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.SetId);} }
		#endregion
		#region CrwSurname
		/// <summary>Returns a new EntityField2 object for the CrwSurname field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 CrwSurname { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.CrwSurname);} }
		#endregion
		#region CrwForeName
		/// <summary>Returns a new EntityField2 object for the CrwForeName field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 CrwForeName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.CrwForeName);} }
		#endregion
		#region CrwMiddleNames
		/// <summary>Returns a new EntityField2 object for the CrwMiddleNames field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 CrwMiddleNames { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.CrwMiddleNames);} }
		#endregion
		#region RnkDescription
		/// <summary>Returns a new EntityField2 object for the RnkDescription field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 RnkDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.RnkDescription);} }
		#endregion
		#region RnkShortCode
		/// <summary>Returns a new EntityField2 object for the RnkShortCode field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 RnkShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.RnkShortCode);} }
		#endregion
		#region NatId
		/// <summary>Returns a new EntityField2 object for the NatId field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 NatId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.NatId);} }
		#endregion
		#region Contract
		/// <summary>Returns a new EntityField2 object for the Contract field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 Contract { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.Contract);} }
		#endregion
		#region PayCentreId
		/// <summary>Returns a new EntityField2 object for the PayCentreId field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 PayCentreId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.PayCentreId);} }
		#endregion
		#region PayCentre
		/// <summary>Returns a new EntityField2 object for the PayCentre field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 PayCentre { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.PayCentre);} }
		#endregion
		#region PayCentreShortCode
		/// <summary>Returns a new EntityField2 object for the PayCentreShortCode field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 PayCentreShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.PayCentreShortCode);} }
		#endregion
		#region GenerationDate
		/// <summary>Returns a new EntityField2 object for the GenerationDate field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 GenerationDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.GenerationDate);} }
		#endregion
		#region AllotmentType
		/// <summary>Returns a new EntityField2 object for the AllotmentType field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 AllotmentType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.AllotmentType);} }
		#endregion
		#region WageAmount
		/// <summary>Returns a new EntityField2 object for the WageAmount field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 WageAmount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.WageAmount);} }
		#endregion
		#region WageCur
		/// <summary>Returns a new EntityField2 object for the WageCur field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 WageCur { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.WageCur);} }
		#endregion
		#region BnfaccountName
		/// <summary>Returns a new EntityField2 object for the BnfaccountName field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 BnfaccountName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.BnfaccountName);} }
		#endregion
		#region BnfbankName
		/// <summary>Returns a new EntityField2 object for the BnfbankName field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 BnfbankName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.BnfbankName);} }
		#endregion
		#region BnfaccountNumber
		/// <summary>Returns a new EntityField2 object for the BnfaccountNumber field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 BnfaccountNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.BnfaccountNumber);} }
		#endregion
		#region Error
		/// <summary>Returns a new EntityField2 object for the Error field in the ProcSSFTPPrlGetInvalidAllotmentProjection type.</summary>
		public static EntityField2 Error { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.Error);} }
		#endregion
		
		#endregion
	}
	
	/// <summary>
	/// Class which is used to obtain the field definitions necessary to build an EntityFields collection for
	/// instances of the class ProcSSFTPPrlGetMismatchedCrewDetailsMVResultFields.
	/// </summary>
	public class ProcSsftpPrlgetMismatchedCrewDetailsMvresultFields
	{
		#region Code for field column collection
		#region CrewId
		/// <summary>Returns a new EntityField2 object for the CrewId field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.CrewId);} }
		#endregion
		#region ExcludedPpcId
		/// <summary>Returns a new EntityField2 object for the ExcludedPpcId field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 ExcludedPpcId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.ExcludedPpcId);} }
		#endregion
		#region ServiceId
		/// <summary>Returns a new EntityField2 object for the ServiceId field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 ServiceId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.ServiceId);} }
		#endregion
		#region IncludedCrew
		/// <summary>Returns a new EntityField2 object for the IncludedCrew field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 IncludedCrew { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.IncludedCrew);} }
		#endregion
		#region IsLeaver
		/// <summary>Returns a new EntityField2 object for the IsLeaver field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 IsLeaver { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.IsLeaver);} }
		#endregion
		#region ServiceStartDate
		/// <summary>Returns a new EntityField2 object for the ServiceStartDate field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 ServiceStartDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.ServiceStartDate);} }
		#endregion
		#region ServiceEndDate
		/// <summary>Returns a new EntityField2 object for the ServiceEndDate field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 ServiceEndDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.ServiceEndDate);} }
		#endregion
		#region ContractId
		/// <summary>Returns a new EntityField2 object for the ContractId field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 ContractId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.ContractId);} }
		#endregion
		#region CrewFirstName
		/// <summary>Returns a new EntityField2 object for the CrewFirstName field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 CrewFirstName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.CrewFirstName);} }
		#endregion
		#region CrewLastName
		/// <summary>Returns a new EntityField2 object for the CrewLastName field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 CrewLastName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.CrewLastName);} }
		#endregion
		#region RankId
		/// <summary>Returns a new EntityField2 object for the RankId field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 RankId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.RankId);} }
		#endregion
		#region RankDescription
		/// <summary>Returns a new EntityField2 object for the RankDescription field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 RankDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.RankDescription);} }
		#endregion
		#region RankShortCode
		/// <summary>Returns a new EntityField2 object for the RankShortCode field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.RankShortCode);} }
		#endregion
		#region CrewStatus
		/// <summary>Returns a new EntityField2 object for the CrewStatus field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 CrewStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.CrewStatus);} }
		#endregion
		#region VesselId
		/// <summary>Returns a new EntityField2 object for the VesselId field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.VesselId);} }
		#endregion
		#region VesselName
		/// <summary>Returns a new EntityField2 object for the VesselName field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.VesselName);} }
		#endregion
		#region DepartmentShortCode
		/// <summary>Returns a new EntityField2 object for the DepartmentShortCode field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 DepartmentShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.DepartmentShortCode);} }
		#endregion
		#region IsPermanentContract
		/// <summary>Returns a new EntityField2 object for the IsPermanentContract field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 IsPermanentContract { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.IsPermanentContract);} }
		#endregion
		#region StsId
		/// <summary>Returns a new EntityField2 object for the StsId field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 StsId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.StsId);} }
		#endregion
		#region StsDesc
		/// <summary>Returns a new EntityField2 object for the StsDesc field in the ProcSSFTPPrlgetMismatchedCrewDetailsMVResult type.</summary>
		public static EntityField2 StsDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.StsDesc);} }
		#endregion
		
		#endregion
	}
	
	/// <summary>
	/// Class which is used to obtain the field definitions necessary to build an EntityFields collection for
	/// instances of the class ProcSSFTPPrlgetMismatchedCrewDetailsResultFields.
	/// </summary>
	public class ProcSsftpPrlgetMismatchedCrewDetailsResultFields
	{
		#region Code for field column collection
		#region CrewId
		/// <summary>Returns a new EntityField2 object for the CrewId field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.CrewId);} }
		#endregion
		#region ExcludedPpcId
		/// <summary>Returns a new EntityField2 object for the ExcludedPpcId field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 ExcludedPpcId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.ExcludedPpcId);} }
		#endregion
		#region ServiceId
		/// <summary>Returns a new EntityField2 object for the ServiceId field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 ServiceId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.ServiceId);} }
		#endregion
		#region IncludedCrew
		/// <summary>Returns a new EntityField2 object for the IncludedCrew field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 IncludedCrew { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.IncludedCrew);} }
		#endregion
		#region IsLeaver
		/// <summary>Returns a new EntityField2 object for the IsLeaver field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 IsLeaver { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.IsLeaver);} }
		#endregion
		#region ServiceStartDate
		/// <summary>Returns a new EntityField2 object for the ServiceStartDate field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 ServiceStartDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.ServiceStartDate);} }
		#endregion
		#region ServiceEndDate
		/// <summary>Returns a new EntityField2 object for the ServiceEndDate field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 ServiceEndDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.ServiceEndDate);} }
		#endregion
		#region ContractId
		/// <summary>Returns a new EntityField2 object for the ContractId field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 ContractId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.ContractId);} }
		#endregion
		#region CrewFirstName
		/// <summary>Returns a new EntityField2 object for the CrewFirstName field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 CrewFirstName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.CrewFirstName);} }
		#endregion
		#region CrewLastName
		/// <summary>Returns a new EntityField2 object for the CrewLastName field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 CrewLastName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.CrewLastName);} }
		#endregion
		#region RankId
		/// <summary>Returns a new EntityField2 object for the RankId field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 RankId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.RankId);} }
		#endregion
		#region RankDescription
		/// <summary>Returns a new EntityField2 object for the RankDescription field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 RankDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.RankDescription);} }
		#endregion
		#region RankShortCode
		/// <summary>Returns a new EntityField2 object for the RankShortCode field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.RankShortCode);} }
		#endregion
		#region CrewStatus
		/// <summary>Returns a new EntityField2 object for the CrewStatus field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 CrewStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.CrewStatus);} }
		#endregion
		#region VesselId
		/// <summary>Returns a new EntityField2 object for the VesselId field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.VesselId);} }
		#endregion
		#region VesselName
		/// <summary>Returns a new EntityField2 object for the VesselName field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.VesselName);} }
		#endregion
		#region DepartmentShortCode
		/// <summary>Returns a new EntityField2 object for the DepartmentShortCode field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 DepartmentShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.DepartmentShortCode);} }
		#endregion
		#region IsPermanentContract
		/// <summary>Returns a new EntityField2 object for the IsPermanentContract field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 IsPermanentContract { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.IsPermanentContract);} }
		#endregion
		#region StsId
		/// <summary>Returns a new EntityField2 object for the StsId field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 StsId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.StsId);} }
		#endregion
		#region StsDesc
		/// <summary>Returns a new EntityField2 object for the StsDesc field in the ProcSSFTPPrlgetMismatchedCrewDetailsResult type.</summary>
		public static EntityField2 StsDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.StsDesc);} }
		#endregion
		
		#endregion
	}
}
