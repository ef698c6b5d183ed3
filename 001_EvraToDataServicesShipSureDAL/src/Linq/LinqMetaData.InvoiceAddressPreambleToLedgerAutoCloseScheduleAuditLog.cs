using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.Linq
{
	public partial class LinqMetaData : ILinqMetaData
	{
		#region Entity accessors.
        /// <summary>Used for querying entity set 'InvoiceAddressPreamble'</summary>
		public DataSource2<InvoiceAddressPreambleEntity> InvoiceAddressPreamble { get { return new DataSource2<InvoiceAddressPreambleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceApprovedStatus'</summary>
		public DataSource2<InvoiceApprovedStatusEntity> InvoiceApprovedStatus { get { return new DataSource2<InvoiceApprovedStatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceAuditEventType'</summary>
		public DataSource2<InvoiceAuditEventTypeEntity> InvoiceAuditEventType { get { return new DataSource2<InvoiceAuditEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceAuditLog'</summary>
		public DataSource2<InvoiceAuditLogEntity> InvoiceAuditLog { get { return new DataSource2<InvoiceAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceBasicServiceItem'</summary>
		public DataSource2<InvoiceBasicServiceItemEntity> InvoiceBasicServiceItem { get { return new DataSource2<InvoiceBasicServiceItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceBatchStatusMaster'</summary>
		public DataSource2<InvoiceBatchStatusMasterEntity> InvoiceBatchStatusMaster { get { return new DataSource2<InvoiceBatchStatusMasterEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceCompanyLogo'</summary>
		public DataSource2<InvoiceCompanyLogoEntity> InvoiceCompanyLogo { get { return new DataSource2<InvoiceCompanyLogoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceCreditNoteReason'</summary>
		public DataSource2<InvoiceCreditNoteReasonEntity> InvoiceCreditNoteReason { get { return new DataSource2<InvoiceCreditNoteReasonEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceCurrencyOverride'</summary>
		public DataSource2<InvoiceCurrencyOverrideEntity> InvoiceCurrencyOverride { get { return new DataSource2<InvoiceCurrencyOverrideEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceDetail'</summary>
		public DataSource2<InvoiceDetailEntity> InvoiceDetail { get { return new DataSource2<InvoiceDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceDetailAuxiliary'</summary>
		public DataSource2<InvoiceDetailAuxiliaryEntity> InvoiceDetailAuxiliary { get { return new DataSource2<InvoiceDetailAuxiliaryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceDetailRecharge'</summary>
		public DataSource2<InvoiceDetailRechargeEntity> InvoiceDetailRecharge { get { return new DataSource2<InvoiceDetailRechargeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceDetailTemporary'</summary>
		public DataSource2<InvoiceDetailTemporaryEntity> InvoiceDetailTemporary { get { return new DataSource2<InvoiceDetailTemporaryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceDetailTemporaryGLTransactionRechargeMapping'</summary>
		public DataSource2<InvoiceDetailTemporaryGLTransactionRechargeMappingEntity> InvoiceDetailTemporaryGLTransactionRechargeMapping { get { return new DataSource2<InvoiceDetailTemporaryGLTransactionRechargeMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceDetailTemporaryRechargeMapping'</summary>
		public DataSource2<InvoiceDetailTemporaryRechargeMappingEntity> InvoiceDetailTemporaryRechargeMapping { get { return new DataSource2<InvoiceDetailTemporaryRechargeMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceDisputeReason'</summary>
		public DataSource2<InvoiceDisputeReasonEntity> InvoiceDisputeReason { get { return new DataSource2<InvoiceDisputeReasonEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceDocument'</summary>
		public DataSource2<InvoiceDocumentEntity> InvoiceDocument { get { return new DataSource2<InvoiceDocumentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceHDRExtraInfo'</summary>
		public DataSource2<InvoiceHDRExtraInfoEntity> InvoiceHDRExtraInfo { get { return new DataSource2<InvoiceHDRExtraInfoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceHeader'</summary>
		public DataSource2<InvoiceHeaderEntity> InvoiceHeader { get { return new DataSource2<InvoiceHeaderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceHeaderGroup'</summary>
		public DataSource2<InvoiceHeaderGroupEntity> InvoiceHeaderGroup { get { return new DataSource2<InvoiceHeaderGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceHeaderTemporary'</summary>
		public DataSource2<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporary { get { return new DataSource2<InvoiceHeaderTemporaryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceHeaderTemporaryAuditLog'</summary>
		public DataSource2<InvoiceHeaderTemporaryAuditLogEntity> InvoiceHeaderTemporaryAuditLog { get { return new DataSource2<InvoiceHeaderTemporaryAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceLogo'</summary>
		public DataSource2<InvoiceLogoEntity> InvoiceLogo { get { return new DataSource2<InvoiceLogoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceMapping'</summary>
		public DataSource2<InvoiceMappingEntity> InvoiceMapping { get { return new DataSource2<InvoiceMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceMemo'</summary>
		public DataSource2<InvoiceMemoEntity> InvoiceMemo { get { return new DataSource2<InvoiceMemoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceNote'</summary>
		public DataSource2<InvoiceNoteEntity> InvoiceNote { get { return new DataSource2<InvoiceNoteEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceNumber'</summary>
		public DataSource2<InvoiceNumberEntity> InvoiceNumber { get { return new DataSource2<InvoiceNumberEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoicePartPaymentAr'</summary>
		public DataSource2<InvoicePartPaymentArEntity> InvoicePartPaymentAr { get { return new DataSource2<InvoicePartPaymentArEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoicePreCodeGroup'</summary>
		public DataSource2<InvoicePreCodeGroupEntity> InvoicePreCodeGroup { get { return new DataSource2<InvoicePreCodeGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoicePreCodeGroupMember'</summary>
		public DataSource2<InvoicePreCodeGroupMemberEntity> InvoicePreCodeGroupMember { get { return new DataSource2<InvoicePreCodeGroupMemberEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceProcessed'</summary>
		public DataSource2<InvoiceProcessedEntity> InvoiceProcessed { get { return new DataSource2<InvoiceProcessedEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceReasonCategory'</summary>
		public DataSource2<InvoiceReasonCategoryEntity> InvoiceReasonCategory { get { return new DataSource2<InvoiceReasonCategoryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceStatusCode'</summary>
		public DataSource2<InvoiceStatusCodeEntity> InvoiceStatusCode { get { return new DataSource2<InvoiceStatusCodeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceSupportingDocument'</summary>
		public DataSource2<InvoiceSupportingDocumentEntity> InvoiceSupportingDocument { get { return new DataSource2<InvoiceSupportingDocumentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceTemplateString'</summary>
		public DataSource2<InvoiceTemplateStringEntity> InvoiceTemplateString { get { return new DataSource2<InvoiceTemplateStringEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceTemporaryAuditLog'</summary>
		public DataSource2<InvoiceTemporaryAuditLogEntity> InvoiceTemporaryAuditLog { get { return new DataSource2<InvoiceTemporaryAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceTemporaryCreditNoteReasonMapping'</summary>
		public DataSource2<InvoiceTemporaryCreditNoteReasonMappingEntity> InvoiceTemporaryCreditNoteReasonMapping { get { return new DataSource2<InvoiceTemporaryCreditNoteReasonMappingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceTemporaryMemo'</summary>
		public DataSource2<InvoiceTemporaryMemoEntity> InvoiceTemporaryMemo { get { return new DataSource2<InvoiceTemporaryMemoEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceTemporaryOrigin'</summary>
		public DataSource2<InvoiceTemporaryOriginEntity> InvoiceTemporaryOrigin { get { return new DataSource2<InvoiceTemporaryOriginEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvoiceTemporaryVoidReason'</summary>
		public DataSource2<InvoiceTemporaryVoidReasonEntity> InvoiceTemporaryVoidReason { get { return new DataSource2<InvoiceTemporaryVoidReasonEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvRateSchedule'</summary>
		public DataSource2<InvRateScheduleEntity> InvRateSchedule { get { return new DataSource2<InvRateScheduleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'InvSRDetail'</summary>
		public DataSource2<InvSRDetailEntity> InvSRDetail { get { return new DataSource2<InvSRDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'INVTaskBatchRequest'</summary>
		public DataSource2<INVTaskBatchRequestEntity> INVTaskBatchRequest { get { return new DataSource2<INVTaskBatchRequestEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'JournalApprovalQuestion'</summary>
		public DataSource2<JournalApprovalQuestionEntity> JournalApprovalQuestion { get { return new DataSource2<JournalApprovalQuestionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'JournalType'</summary>
		public DataSource2<JournalTypeEntity> JournalType { get { return new DataSource2<JournalTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'LedgerAutoCloseSchedule'</summary>
		public DataSource2<LedgerAutoCloseScheduleEntity> LedgerAutoCloseSchedule { get { return new DataSource2<LedgerAutoCloseScheduleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'LedgerAutoCloseScheduleAuditEventType'</summary>
		public DataSource2<LedgerAutoCloseScheduleAuditEventTypeEntity> LedgerAutoCloseScheduleAuditEventType { get { return new DataSource2<LedgerAutoCloseScheduleAuditEventTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}
        /// <summary>Used for querying entity set 'LedgerAutoCloseScheduleAuditLog'</summary>
		public DataSource2<LedgerAutoCloseScheduleAuditLogEntity> LedgerAutoCloseScheduleAuditLog { get { return new DataSource2<LedgerAutoCloseScheduleAuditLogEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);}}


		#endregion
	}
}
