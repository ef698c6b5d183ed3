using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionTypeEntity</summary>
	public class InspectionTypeFields
	{
		/// <summary>Creates a new InspectionTypeEntity.IalIdDefIntervalType field instance</summary>
		public static EntityField2 IalIdDefIntervalType { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.IalIdDefIntervalType); }}
		/// <summary>Creates a new InspectionTypeEntity.IalIdInitialIntervalType field instance</summary>
		public static EntityField2 IalIdInitialIntervalType { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.IalIdInitialIntervalType); }}
		/// <summary>Creates a new InspectionTypeEntity.IalIdInspectionRequiredDateType field instance</summary>
		public static EntityField2 IalIdInspectionRequiredDateType { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.IalIdInspectionRequiredDateType); }}
		/// <summary>Creates a new InspectionTypeEntity.IalIdSystemAreaGroup field instance</summary>
		public static EntityField2 IalIdSystemAreaGroup { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.IalIdSystemAreaGroup); }}
		/// <summary>Creates a new InspectionTypeEntity.IsInternalType field instance</summary>
		public static EntityField2 IsInternalType { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.IsInternalType); }}
		/// <summary>Creates a new InspectionTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.Rowguid); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpAbbr field instance</summary>
		public static EntityField2 VrpAbbr { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpAbbr); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpApplicableFor field instance</summary>
		public static EntityField2 VrpApplicableFor { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpApplicableFor); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpApplicableforOffice field instance</summary>
		public static EntityField2 VrpApplicableforOffice { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpApplicableforOffice); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpApplicableforShipsStaff field instance</summary>
		public static EntityField2 VrpApplicableforShipsStaff { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpApplicableforShipsStaff); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpApplicableforThirdParty field instance</summary>
		public static EntityField2 VrpApplicableforThirdParty { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpApplicableforThirdParty); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpClearNextDueDateAfterClosed field instance</summary>
		public static EntityField2 VrpClearNextDueDateAfterClosed { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpClearNextDueDateAfterClosed); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpDefInterval field instance</summary>
		public static EntityField2 VrpDefInterval { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpDefInterval); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpDeleted field instance</summary>
		public static EntityField2 VrpDeleted { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpDeleted); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpId field instance</summary>
		public static EntityField2 VrpId { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpId); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpInitialInterval field instance</summary>
		public static EntityField2 VrpInitialInterval { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpInitialInterval); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpIsApplicableForAllRanks field instance</summary>
		public static EntityField2 VrpIsApplicableForAllRanks { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpIsApplicableForAllRanks); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpIsApplicableForAllRoles field instance</summary>
		public static EntityField2 VrpIsApplicableForAllRoles { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpIsApplicableForAllRoles); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpIsAuditType field instance</summary>
		public static EntityField2 VrpIsAuditType { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpIsAuditType); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpIsLocationRequired field instance</summary>
		public static EntityField2 VrpIsLocationRequired { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpIsLocationRequired); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpIsRequireDocument field instance</summary>
		public static EntityField2 VrpIsRequireDocument { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpIsRequireDocument); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpIsRootAndDirectCauseMandatory field instance</summary>
		public static EntityField2 VrpIsRootAndDirectCauseMandatory { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpIsRootAndDirectCauseMandatory); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpNextDueDateEditable field instance</summary>
		public static EntityField2 VrpNextDueDateEditable { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpNextDueDateEditable); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpOfficeVisit field instance</summary>
		public static EntityField2 VrpOfficeVisit { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpOfficeVisit); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpOrder field instance</summary>
		public static EntityField2 VrpOrder { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpOrder); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpOther1 field instance</summary>
		public static EntityField2 VrpOther1 { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpOther1); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpOther2 field instance</summary>
		public static EntityField2 VrpOther2 { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpOther2); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpOther3 field instance</summary>
		public static EntityField2 VrpOther3 { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpOther3); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpOverallSummary field instance</summary>
		public static EntityField2 VrpOverallSummary { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpOverallSummary); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpParam1 field instance</summary>
		public static EntityField2 VrpParam1 { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpParam1); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpRequiredChapterReference field instance</summary>
		public static EntityField2 VrpRequiredChapterReference { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpRequiredChapterReference); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpRequiredCompanyReply field instance</summary>
		public static EntityField2 VrpRequiredCompanyReply { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpRequiredCompanyReply); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpRequiredDocumentTypes field instance</summary>
		public static EntityField2 VrpRequiredDocumentTypes { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpRequiredDocumentTypes); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpRequiredNextDueDate field instance</summary>
		public static EntityField2 VrpRequiredNextDueDate { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpRequiredNextDueDate); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpRequiredVettingCategory field instance</summary>
		public static EntityField2 VrpRequiredVettingCategory { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpRequiredVettingCategory); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpType field instance</summary>
		public static EntityField2 VrpType { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpType); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpType2 field instance</summary>
		public static EntityField2 VrpType2 { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpType2); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpType3 field instance</summary>
		public static EntityField2 VrpType3 { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpType3); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpUpdatedBy field instance</summary>
		public static EntityField2 VrpUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpUpdatedBy); }}
		/// <summary>Creates a new InspectionTypeEntity.VrpUpdatedOn field instance</summary>
		public static EntityField2 VrpUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(InspectionTypeFieldIndex.VrpUpdatedOn); }}
	}
}
