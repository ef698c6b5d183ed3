using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the ProcSsftpCrewGetAdditionalBerthDetailsResult entity. This class is thread safe.</summary>
	public class ProcSsftpCrewGetAdditionalBerthDetailsResultFields
	{
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ReqId field.</summary>
		public static EntityField2 ReqId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ReqId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ReqStatus field.</summary>
		public static EntityField2 ReqStatus { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ReqStatus);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ReqStatusDesc field.</summary>
		public static EntityField2 ReqStatusDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ReqStatusDesc);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ReqStatusShortCode field.</summary>
		public static EntityField2 ReqStatusShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ReqStatusShortCode);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ReqStatusColorCode field.</summary>
		public static EntityField2 ReqStatusColorCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ReqStatusColorCode);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.IsRecruitmentRequirementCritical field.</summary>
		public static EntityField2 IsRecruitmentRequirementCritical { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.IsRecruitmentRequirementCritical);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.RankExpr field.</summary>
		public static EntityField2 RankExpr { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.RankExpr);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.VesselExpr field.</summary>
		public static EntityField2 VesselExpr { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.VesselExpr);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CompanyExpr field.</summary>
		public static EntityField2 CompanyExpr { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CompanyExpr);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.VesType field.</summary>
		public static EntityField2 VesType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.VesType);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.BerthNationalities field.</summary>
		public static EntityField2 BerthNationalities { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.BerthNationalities);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.SvlId field.</summary>
		public static EntityField2 SvlId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.SvlId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.IsBerthExpired field.</summary>
		public static EntityField2 IsBerthExpired { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.IsBerthExpired);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.VesId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ContractDays field.</summary>
		public static EntityField2 ContractDays { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ContractDays);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ContractLengthUnits field.</summary>
		public static EntityField2 ContractLengthUnits { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.ContractLengthUnits);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.BerthType field.</summary>
		public static EntityField2 BerthType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.BerthType);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.BerthTypeDescription field.</summary>
		public static EntityField2 BerthTypeDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.BerthTypeDescription);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.RankShortCode field.</summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.RankShortCode);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.RankId field.</summary>
		public static EntityField2 RankId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.RankId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.RnkSequenceNumber field.</summary>
		public static EntityField2 RnkSequenceNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.RnkSequenceNumber);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CcaIsOfficer field.</summary>
		public static EntityField2 CcaIsOfficer { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CcaIsOfficer);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CrewId field.</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CrewId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CrewForeName field.</summary>
		public static EntityField2 CrewForeName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CrewForeName);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CrewSurname field.</summary>
		public static EntityField2 CrewSurname { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CrewSurname);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CrewServiceId field.</summary>
		public static EntityField2 CrewServiceId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.CrewServiceId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.SetStartDate field.</summary>
		public static EntityField2 SetStartDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.SetStartDate);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.SetEndDate field.</summary>
		public static EntityField2 SetEndDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.SetEndDate);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.RankCategoryId field.</summary>
		public static EntityField2 RankCategoryId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.RankCategoryId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.DeptShortCode field.</summary>
		public static EntityField2 DeptShortCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.DeptShortCode);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.DepartmentId field.</summary>
		public static EntityField2 DepartmentId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.DepartmentId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.EdtDesignType field.</summary>
		public static EntityField2 EdtDesignType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.EdtDesignType);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.PptType field.</summary>
		public static EntityField2 PptType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.PptType);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.VcsMepower field.</summary>
		public static EntityField2 VcsMepower { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.VcsMepower);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.MstDescription field.</summary>
		public static EntityField2 MstDescription { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.MstDescription);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.VesTypeDesc field.</summary>
		public static EntityField2 VesTypeDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.VesTypeDesc);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.NatTypeId field.</summary>
		public static EntityField2 NatTypeId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.NatTypeId);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.Cmpcells field.</summary>
		public static EntityField2 Cmpcells { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.Cmpcells);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.PlanningCells field.</summary>
		public static EntityField2 PlanningCells { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.PlanningCells);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.HasAccessForDispute field.</summary>
		public static EntityField2 HasAccessForDispute { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.HasAccessForDispute);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.IsUserIsCellManager field.</summary>
		public static EntityField2 IsUserIsCellManager { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.IsUserIsCellManager);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.FleetIds field.</summary>
		public static EntityField2 FleetIds { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.FleetIds);}}
		/// <summary>Returns a new IEntityField2 object for the ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.AllowSameDayForPlanning field.</summary>
		public static EntityField2 AllowSameDayForPlanning { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex.AllowSameDayForPlanning);}}
	}
}
