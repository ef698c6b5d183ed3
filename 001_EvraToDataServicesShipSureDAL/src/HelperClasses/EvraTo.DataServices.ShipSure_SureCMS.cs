using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DefectWorkOrderCocDetailEntity</summary>
	public class DefectWorkOrderCocDetailFields
	{
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DalIdCocStatus field instance</summary>
		public static EntityField2 DalIdCocStatus { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DalIdCocStatus);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DalIdFlagStatus field instance</summary>
		public static EntityField2 DalIdFlagStatus { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DalIdFlagStatus);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcComment field instance</summary>
		public static EntityField2 DwcComment { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcComment);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcCreatedBy field instance</summary>
		public static EntityField2 DwcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcCreatedBy);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcCreatedOn field instance</summary>
		public static EntityField2 DwcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcCreatedOn);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcExpiryDate field instance</summary>
		public static EntityField2 DwcExpiryDate { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcExpiryDate);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcFlagExpiryDate field instance</summary>
		public static EntityField2 DwcFlagExpiryDate { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcFlagExpiryDate);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcHasInformedClassSociety field instance</summary>
		public static EntityField2 DwcHasInformedClassSociety { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcHasInformedClassSociety);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcHasInformedVesselFlag field instance</summary>
		public static EntityField2 DwcHasInformedVesselFlag { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcHasInformedVesselFlag);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcId field instance</summary>
		public static EntityField2 DwcId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcId);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcIsCertificateStatusChanged field instance</summary>
		public static EntityField2 DwcIsCertificateStatusChanged { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcIsCertificateStatusChanged);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcIsClassApprovalRequired field instance</summary>
		public static EntityField2 DwcIsClassApprovalRequired { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcIsClassApprovalRequired);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcIsConditionofClassIssued field instance</summary>
		public static EntityField2 DwcIsConditionofClassIssued { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcIsConditionofClassIssued);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcIsConditionOfClassRequired field instance</summary>
		public static EntityField2 DwcIsConditionOfClassRequired { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcIsConditionOfClassRequired);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcIsConditionofExemptionIssued field instance</summary>
		public static EntityField2 DwcIsConditionofExemptionIssued { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcIsConditionofExemptionIssued);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcIsDeleted field instance</summary>
		public static EntityField2 DwcIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcIsDeleted);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcIsFlagApprovalRequired field instance</summary>
		public static EntityField2 DwcIsFlagApprovalRequired { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcIsFlagApprovalRequired);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcIsFlagDispensationRequired field instance</summary>
		public static EntityField2 DwcIsFlagDispensationRequired { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcIsFlagDispensationRequired);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcUpdatedBy field instance</summary>
		public static EntityField2 DwcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcUpdatedBy);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwcUpdatedOn field instance</summary>
		public static EntityField2 DwcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwcUpdatedOn);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.DwoId field instance</summary>
		public static EntityField2 DwoId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.DwoId);}}
		
		/// <summary>Creates a new DefectWorkOrderCocDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderCocDetailFieldIndex.Rowguid);}}
	}


	/// <summary>Field Creation Class for entity DefectWorkOrderDocumentEntity</summary>
	public class DefectWorkOrderDocumentFields
	{
		/// <summary>Creates a new DefectWorkOrderDocumentEntity.DalId field instance</summary>
		public static EntityField2 DalId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderDocumentFieldIndex.DalId);}}
		
		/// <summary>Creates a new DefectWorkOrderDocumentEntity.DwdCreatedBy field instance</summary>
		public static EntityField2 DwdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderDocumentFieldIndex.DwdCreatedBy);}}
		
		/// <summary>Creates a new DefectWorkOrderDocumentEntity.DwdCreatedOn field instance</summary>
		public static EntityField2 DwdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderDocumentFieldIndex.DwdCreatedOn);}}
		
		/// <summary>Creates a new DefectWorkOrderDocumentEntity.DwdDeleted field instance</summary>
		public static EntityField2 DwdDeleted { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderDocumentFieldIndex.DwdDeleted);}}
		
		/// <summary>Creates a new DefectWorkOrderDocumentEntity.DwdId field instance</summary>
		public static EntityField2 DwdId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderDocumentFieldIndex.DwdId);}}
		
		/// <summary>Creates a new DefectWorkOrderDocumentEntity.DwdTitle field instance</summary>
		public static EntityField2 DwdTitle { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderDocumentFieldIndex.DwdTitle);}}
		
		/// <summary>Creates a new DefectWorkOrderDocumentEntity.DwdTransferToOffice field instance</summary>
		public static EntityField2 DwdTransferToOffice { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderDocumentFieldIndex.DwdTransferToOffice);}}
		
		/// <summary>Creates a new DefectWorkOrderDocumentEntity.DwdUpdatedBy field instance</summary>
		public static EntityField2 DwdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderDocumentFieldIndex.DwdUpdatedBy);}}
		
		/// <summary>Creates a new DefectWorkOrderDocumentEntity.DwdUpdatedOn field instance</summary>
		public static EntityField2 DwdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderDocumentFieldIndex.DwdUpdatedOn);}}
		
		/// <summary>Creates a new DefectWorkOrderDocumentEntity.DwoId field instance</summary>
		public static EntityField2 DwoId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderDocumentFieldIndex.DwoId);}}
		
		/// <summary>Creates a new DefectWorkOrderDocumentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderDocumentFieldIndex.Rowguid);}}
	}


	/// <summary>Field Creation Class for entity DefectWorkOrderRelatedJobEntity</summary>
	public class DefectWorkOrderRelatedJobFields
	{
		/// <summary>Creates a new DefectWorkOrderRelatedJobEntity.DwoId field instance</summary>
		public static EntityField2 DwoId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRelatedJobFieldIndex.DwoId);}}
		
		/// <summary>Creates a new DefectWorkOrderRelatedJobEntity.DwrDeleted field instance</summary>
		public static EntityField2 DwrDeleted { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRelatedJobFieldIndex.DwrDeleted);}}
		
		/// <summary>Creates a new DefectWorkOrderRelatedJobEntity.DwrId field instance</summary>
		public static EntityField2 DwrId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRelatedJobFieldIndex.DwrId);}}
		
		/// <summary>Creates a new DefectWorkOrderRelatedJobEntity.DwrReported field instance</summary>
		public static EntityField2 DwrReported { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRelatedJobFieldIndex.DwrReported);}}
		
		/// <summary>Creates a new DefectWorkOrderRelatedJobEntity.DwrUpdatedBy field instance</summary>
		public static EntityField2 DwrUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRelatedJobFieldIndex.DwrUpdatedBy);}}
		
		/// <summary>Creates a new DefectWorkOrderRelatedJobEntity.DwrUpdatedOn field instance</summary>
		public static EntityField2 DwrUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRelatedJobFieldIndex.DwrUpdatedOn);}}
		
		/// <summary>Creates a new DefectWorkOrderRelatedJobEntity.PwhId field instance</summary>
		public static EntityField2 PwhId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRelatedJobFieldIndex.PwhId);}}
		
		/// <summary>Creates a new DefectWorkOrderRelatedJobEntity.PwoId field instance</summary>
		public static EntityField2 PwoId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRelatedJobFieldIndex.PwoId);}}
		
		/// <summary>Creates a new DefectWorkOrderRelatedJobEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRelatedJobFieldIndex.Rowguid);}}
	}


	/// <summary>Field Creation Class for entity DefectWorkOrderRequisitionEntity</summary>
	public class DefectWorkOrderRequisitionFields
	{
		/// <summary>Creates a new DefectWorkOrderRequisitionEntity.DrqDeleted field instance</summary>
		public static EntityField2 DrqDeleted { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRequisitionFieldIndex.DrqDeleted);}}
		
		/// <summary>Creates a new DefectWorkOrderRequisitionEntity.DrqId field instance</summary>
		public static EntityField2 DrqId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRequisitionFieldIndex.DrqId);}}
		
		/// <summary>Creates a new DefectWorkOrderRequisitionEntity.DrqUpdatedBy field instance</summary>
		public static EntityField2 DrqUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRequisitionFieldIndex.DrqUpdatedBy);}}
		
		/// <summary>Creates a new DefectWorkOrderRequisitionEntity.DrqUpdatedOn field instance</summary>
		public static EntityField2 DrqUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRequisitionFieldIndex.DrqUpdatedOn);}}
		
		/// <summary>Creates a new DefectWorkOrderRequisitionEntity.DwoId field instance</summary>
		public static EntityField2 DwoId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRequisitionFieldIndex.DwoId);}}
		
		/// <summary>Creates a new DefectWorkOrderRequisitionEntity.OrdId field instance</summary>
		public static EntityField2 OrdId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRequisitionFieldIndex.OrdId);}}
		
		/// <summary>Creates a new DefectWorkOrderRequisitionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRequisitionFieldIndex.Rowguid);}}
	}


	/// <summary>Field Creation Class for entity DefectWorkOrderRescheduledEntity</summary>
	public class DefectWorkOrderRescheduledFields
	{
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DalIdStatus field instance</summary>
		public static EntityField2 DalIdStatus { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DalIdStatus);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorActive field instance</summary>
		public static EntityField2 DorActive { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorActive);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorApprovedBy field instance</summary>
		public static EntityField2 DorApprovedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorApprovedBy);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorApprovedByRoleIdentifier field instance</summary>
		public static EntityField2 DorApprovedByRoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorApprovedByRoleIdentifier);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorApprovedOn field instance</summary>
		public static EntityField2 DorApprovedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorApprovedOn);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorApproverRemark field instance</summary>
		public static EntityField2 DorApproverRemark { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorApproverRemark);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorDueDate field instance</summary>
		public static EntityField2 DorDueDate { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorDueDate);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorId field instance</summary>
		public static EntityField2 DorId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorId);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorReason field instance</summary>
		public static EntityField2 DorReason { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorReason);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorRequestedBy field instance</summary>
		public static EntityField2 DorRequestedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorRequestedBy);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorRequestedByRoleIdentifier field instance</summary>
		public static EntityField2 DorRequestedByRoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorRequestedByRoleIdentifier);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorRequestedDueDate field instance</summary>
		public static EntityField2 DorRequestedDueDate { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorRequestedDueDate);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorRequestedOn field instance</summary>
		public static EntityField2 DorRequestedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorRequestedOn);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorRescheduledDate field instance</summary>
		public static EntityField2 DorRescheduledDate { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorRescheduledDate);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorUpdatedBy field instance</summary>
		public static EntityField2 DorUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorUpdatedBy);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DorUpdatedOn field instance</summary>
		public static EntityField2 DorUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DorUpdatedOn);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.DwoId field instance</summary>
		public static EntityField2 DwoId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.DwoId);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.PwrId field instance</summary>
		public static EntityField2 PwrId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.PwrId);}}
		
		/// <summary>Creates a new DefectWorkOrderRescheduledEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderRescheduledFieldIndex.Rowguid);}}
	}


	/// <summary>Field Creation Class for entity DefectWorkOrderSpecificationDetailEntity</summary>
	public class DefectWorkOrderSpecificationDetailFields
	{
		/// <summary>Creates a new DefectWorkOrderSpecificationDetailEntity.DwjDeleted field instance</summary>
		public static EntityField2 DwjDeleted { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSpecificationDetailFieldIndex.DwjDeleted);}}
		
		/// <summary>Creates a new DefectWorkOrderSpecificationDetailEntity.DwjDescription field instance</summary>
		public static EntityField2 DwjDescription { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSpecificationDetailFieldIndex.DwjDescription);}}
		
		/// <summary>Creates a new DefectWorkOrderSpecificationDetailEntity.DwjId field instance</summary>
		public static EntityField2 DwjId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSpecificationDetailFieldIndex.DwjId);}}
		
		/// <summary>Creates a new DefectWorkOrderSpecificationDetailEntity.DwjUpdatedBy field instance</summary>
		public static EntityField2 DwjUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSpecificationDetailFieldIndex.DwjUpdatedBy);}}
		
		/// <summary>Creates a new DefectWorkOrderSpecificationDetailEntity.DwjUpdatedOn field instance</summary>
		public static EntityField2 DwjUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSpecificationDetailFieldIndex.DwjUpdatedOn);}}
		
		/// <summary>Creates a new DefectWorkOrderSpecificationDetailEntity.DwoId field instance</summary>
		public static EntityField2 DwoId { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSpecificationDetailFieldIndex.DwoId);}}
		
		/// <summary>Creates a new DefectWorkOrderSpecificationDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectWorkOrderSpecificationDetailFieldIndex.Rowguid);}}
	}
}
