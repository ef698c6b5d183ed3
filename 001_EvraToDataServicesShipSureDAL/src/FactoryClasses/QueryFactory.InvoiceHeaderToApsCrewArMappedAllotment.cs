using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	public partial class QueryFactory
	{
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceHeaderEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceHeaderEntity> InvoiceHeader
		{
			// A property getter is used here instead of a field so that every read goes through
			// Create; code that holds on to the result and adds filters to it should keep its own
			// reference, not read this property again and expect the same object.
			get
			{
				// The query is typed only by the entity's generic argument; no filter, sort or
				// prefetch is added, so callers must add any limits themselves or the query will
				// read the whole entity set.
				return Create<InvoiceHeaderEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceHeaderGroupEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceHeaderGroupEntity> InvoiceHeaderGroup
		{
			// Every property in this class repeats the same shape: its name matches the entity
			// type without the Entity suffix. Keep that pairing when adding one, because callers
			// find queries by that name.
			get
			{
				return Create<InvoiceHeaderGroupEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceHeaderTemporaryEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceHeaderTemporaryEntity> InvoiceHeaderTemporary
		{
			get
			{
				// InvoiceHeaderTemporary and InvoiceHeader are separate entity types with separate
				// queries; a query built from one cannot be filtered by fields of the other unless
				// a join is added.
				return Create<InvoiceHeaderTemporaryEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceHeaderTemporaryAuditLogEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceHeaderTemporaryAuditLogEntity> InvoiceHeaderTemporaryAuditLog
		{
			get
			{
				return Create<InvoiceHeaderTemporaryAuditLogEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceLogoEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceLogoEntity> InvoiceLogo
		{
			get
			{
				return Create<InvoiceLogoEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceMappingEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceMappingEntity> InvoiceMapping
		{
			get
			{
				return Create<InvoiceMappingEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceMemoEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceMemoEntity> InvoiceMemo
		{
			get
			{
				return Create<InvoiceMemoEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceNoteEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceNoteEntity> InvoiceNote
		{
			get
			{
				return Create<InvoiceNoteEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceNumberEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceNumberEntity> InvoiceNumber
		{
			get
			{
				return Create<InvoiceNumberEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoicePartPaymentArEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoicePartPaymentArEntity> InvoicePartPaymentAr
		{
			get
			{
				return Create<InvoicePartPaymentArEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoicePreCodeGroupEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoicePreCodeGroupEntity> InvoicePreCodeGroup
		{
			get
			{
				return Create<InvoicePreCodeGroupEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoicePreCodeGroupMemberEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoicePreCodeGroupMemberEntity> InvoicePreCodeGroupMember
		{
			get
			{
				return Create<InvoicePreCodeGroupMemberEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceProcessedEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceProcessedEntity> InvoiceProcessed
		{
			get
			{
				return Create<InvoiceProcessedEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceReasonCategoryEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceReasonCategoryEntity> InvoiceReasonCategory
		{
			get
			{
				return Create<InvoiceReasonCategoryEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceStatusCodeEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceStatusCodeEntity> InvoiceStatusCode
		{
			get
			{
				return Create<InvoiceStatusCodeEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceSupportingDocumentEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceSupportingDocumentEntity> InvoiceSupportingDocument
		{
			get
			{
				return Create<InvoiceSupportingDocumentEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceTemplateStringEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceTemplateStringEntity> InvoiceTemplateString
		{
			get
			{
				return Create<InvoiceTemplateStringEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceTemporaryAuditLogEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceTemporaryAuditLogEntity> InvoiceTemporaryAuditLog
		{
			get
			{
				return Create<InvoiceTemporaryAuditLogEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceTemporaryCreditNoteReasonMappingEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceTemporaryCreditNoteReasonMappingEntity> InvoiceTemporaryCreditNoteReasonMapping
		{
			get
			{
				return Create<InvoiceTemporaryCreditNoteReasonMappingEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceTemporaryMemoEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceTemporaryMemoEntity> InvoiceTemporaryMemo
		{
			get
			{
				return Create<InvoiceTemporaryMemoEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceTemporaryOriginEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceTemporaryOriginEntity> InvoiceTemporaryOrigin
		{
			get
			{
				return Create<InvoiceTemporaryOriginEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvoiceTemporaryVoidReasonEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvoiceTemporaryVoidReasonEntity> InvoiceTemporaryVoidReason
		{
			get
			{
				return Create<InvoiceTemporaryVoidReasonEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvRateScheduleEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvRateScheduleEntity> InvRateSchedule
		{
			get
			{
				return Create<InvRateScheduleEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{InvSRDetailEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<InvSRDetailEntity> InvSRDetail
		{
			get
			{
				// The name keeps the casing of its entity type exactly, including the upper-case
				// SR, so renaming either one alone breaks the build for callers.
				return Create<InvSRDetailEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{INVTaskBatchRequestEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<INVTaskBatchRequestEntity> INVTaskBatchRequest
		{
			get
			{
				// Here the upper-case INV prefix is part of the entity type name, unlike the Inv
				// prefix in the properties just above.
				return Create<INVTaskBatchRequestEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{JournalApprovalQuestionEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JournalApprovalQuestionEntity> JournalApprovalQuestion
		{
			get
			{
				return Create<JournalApprovalQuestionEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{JournalTypeEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<JournalTypeEntity> JournalType
		{
			get
			{
				return Create<JournalTypeEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{LedgerAutoCloseScheduleEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<LedgerAutoCloseScheduleEntity> LedgerAutoCloseSchedule
		{
			get
			{
				return Create<LedgerAutoCloseScheduleEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{LedgerAutoCloseScheduleAuditEventTypeEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<LedgerAutoCloseScheduleAuditEventTypeEntity> LedgerAutoCloseScheduleAuditEventType
		{
			get
			{
				return Create<LedgerAutoCloseScheduleAuditEventTypeEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{LedgerAutoCloseScheduleAuditLogEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<LedgerAutoCloseScheduleAuditLogEntity> LedgerAutoCloseScheduleAuditLog
		{
			get
			{
				return Create<LedgerAutoCloseScheduleAuditLogEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{LinkedAgentInvoiceAdvanceEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<LinkedAgentInvoiceAdvanceEntity> LinkedAgentInvoiceAdvance
		{
			get
			{
				return Create<LinkedAgentInvoiceAdvanceEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{LinkedInvoiceCreditNoteEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<LinkedInvoiceCreditNoteEntity> LinkedInvoiceCreditNote
		{
			get
			{
				return Create<LinkedInvoiceCreditNoteEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{MappedDmetagEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MappedDmetagEntity> MappedDmetag
		{
			get
			{
				return Create<MappedDmetagEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{MappedModuleReportEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MappedModuleReportEntity> MappedModuleReport
		{
			get
			{
				return Create<MappedModuleReportEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{MemoNoteTypeEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<MemoNoteTypeEntity> MemoNoteType
		{
			get
			{
				return Create<MemoNoteTypeEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{OperatingChartAuditLogEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<OperatingChartAuditLogEntity> OperatingChartAuditLog
		{
			get
			{
				return Create<OperatingChartAuditLogEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{OperatingChartEventTypeEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<OperatingChartEventTypeEntity> OperatingChartEventType
		{
			get
			{
				return Create<OperatingChartEventTypeEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{PayFunctionEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PayFunctionEntity> PayFunction
		{
			get
			{
				return Create<PayFunctionEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{PaymentTypeEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PaymentTypeEntity> PaymentType
		{
			get
			{
				return Create<PaymentTypeEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{PurposeCodeEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<PurposeCodeEntity> PurposeCode
		{
			get
			{
				return Create<PurposeCodeEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{RHfmFinancialDataEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<RHfmFinancialDataEntity> RHfmFinancialData
		{
			get
			{
				return Create<RHfmFinancialDataEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{RReportDetEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<RReportDetEntity> RReportDet
		{
			get
			{
				return Create<RReportDetEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{RReportHdrEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<RReportHdrEntity> RReportHdr
		{
			get
			{
				return Create<RReportHdrEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ScheduleTimingEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ScheduleTimingEntity> ScheduleTiming
		{
			get
			{
				return Create<ScheduleTimingEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{StatementGroupDetailEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<StatementGroupDetailEntity> StatementGroupDetail
		{
			get
			{
				return Create<StatementGroupDetailEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{StatementGroupMasterEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<StatementGroupMasterEntity> StatementGroupMaster
		{
			get
			{
				return Create<StatementGroupMasterEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TaxCodeEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TaxCodeEntity> TaxCode
		{
			get
			{
				return Create<TaxCodeEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TaxCodeRateEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TaxCodeRateEntity> TaxCodeRate
		{
			get
			{
				return Create<TaxCodeRateEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TimeAcccompanyEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TimeAcccompanyEntity> TimeAcccompany
		{
			get
			{
				// The property name copies the entity type name exactly, triple c included;
				// correcting the spelling here without renaming the entity would separate the two.
				return Create<TimeAcccompanyEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TimeExclusionEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TimeExclusionEntity> TimeExclusion
		{
			get
			{
				return Create<TimeExclusionEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TimeTransactionLogEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TimeTransactionLogEntity> TimeTransactionLog
		{
			get
			{
				return Create<TimeTransactionLogEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TimeTransferLogEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TimeTransferLogEntity> TimeTransferLog
		{
			get
			{
				return Create<TimeTransferLogEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TimeTransferRawEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TimeTransferRawEntity> TimeTransferRaw
		{
			get
			{
				return Create<TimeTransferRawEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TimeTransferRawAuditEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TimeTransferRawAuditEntity> TimeTransferRawAudit
		{
			get
			{
				return Create<TimeTransferRawAuditEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{UserAccountingCompanyEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<UserAccountingCompanyEntity> UserAccountingCompany
		{
			get
			{
				return Create<UserAccountingCompanyEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VatReportAccCompanyEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VatReportAccCompanyEntity> VatReportAccCompany
		{
			get
			{
				return Create<VatReportAccCompanyEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VatReportAccDetailEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VatReportAccDetailEntity> VatReportAccDetail
		{
			get
			{
				return Create<VatReportAccDetailEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VatReportBatchRequestEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VatReportBatchRequestEntity> VatReportBatchRequest
		{
			get
			{
				return Create<VatReportBatchRequestEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VatReportCompanyEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VatReportCompanyEntity> VatReportCompany
		{
			get
			{
				return Create<VatReportCompanyEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VesInvHeaderMemoEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesInvHeaderMemoEntity> VesInvHeaderMemo
		{
			get
			{
				return Create<VesInvHeaderMemoEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VESINVNumberEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VESINVNumberEntity> VESINVNumber
		{
			get
			{
				// VESINVNumber and VesInvHeaderMemo differ in casing only because their entity
				// types do; keep each matched to its own type.
				return Create<VESINVNumberEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VessaccompEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VessaccompEntity> Vessaccomp
		{
			get
			{
				return Create<VessaccompEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VesselAuxiliaryTypeEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesselAuxiliaryTypeEntity> VesselAuxiliaryType
		{
			get
			{
				return Create<VesselAuxiliaryTypeEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VesselInvBasicServiceItemEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesselInvBasicServiceItemEntity> VesselInvBasicServiceItem
		{
			get
			{
				return Create<VesselInvBasicServiceItemEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VesselProductAccountEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesselProductAccountEntity> VesselProductAccount
		{
			get
			{
				return Create<VesselProductAccountEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VesselSalesInvoiceAuditLogEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesselSalesInvoiceAuditLogEntity> VesselSalesInvoiceAuditLog
		{
			get
			{
				return Create<VesselSalesInvoiceAuditLogEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VesselSalesInvoiceEventTypeEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesselSalesInvoiceEventTypeEntity> VesselSalesInvoiceEventType
		{
			get
			{
				return Create<VesselSalesInvoiceEventTypeEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VessInvoiceDetailTemporaryEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VessInvoiceDetailTemporaryEntity> VessInvoiceDetailTemporary
		{
			get
			{
				return Create<VessInvoiceDetailTemporaryEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VessInvoiceHeaderTemporaryEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VessInvoiceHeaderTemporaryEntity> VessInvoiceHeaderTemporary
		{
			get
			{
				return Create<VessInvoiceHeaderTemporaryEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VesVatreportBatchRequestEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesVatreportBatchRequestEntity> VesVatreportBatchRequest
		{
			get
			{
				// VesVatreportBatchRequest and VesVatReportCompany differ in the casing of
				// "report"; each follows its own entity type, so the two cannot share a naming
				// rule.
				return Create<VesVatreportBatchRequestEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VesVatReportCompanyEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VesVatReportCompanyEntity> VesVatReportCompany
		{
			get
			{
				return Create<VesVatReportCompanyEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{VoyageCodeEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<VoyageCodeEntity> VoyageCode
		{
			get
			{
				return Create<VoyageCodeEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TelbelixBatchLogEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TelbelixBatchLogEntity> TelbelixBatchLog
		{
			get
			{
				return Create<TelbelixBatchLogEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TelbelixDefaultvatEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TelbelixDefaultvatEntity> TelbelixDefaultvat
		{
			get
			{
				return Create<TelbelixDefaultvatEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TelbelixPostingLogEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TelbelixPostingLogEntity> TelbelixPostingLog
		{
			get
			{
				return Create<TelbelixPostingLogEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TelbelixTransferLogEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TelbelixTransferLogEntity> TelbelixTransferLog
		{
			get
			{
				return Create<TelbelixTransferLogEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TelbelixTransferRawEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TelbelixTransferRawEntity> TelbelixTransferRaw
		{
			get
			{
				return Create<TelbelixTransferRawEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{TelbelixTransferRawAuditEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<TelbelixTransferRawAuditEntity> TelbelixTransferRawAudit
		{
			get
			{
				return Create<TelbelixTransferRawAuditEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{WebWorkerRunningBatchRequestEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<WebWorkerRunningBatchRequestEntity> WebWorkerRunningBatchRequest
		{
			get
			{
				// The Aps-prefixed properties come after this one rather than in alphabetical
				// order; the order has no effect on behaviour, so new entries can go anywhere in
				// the class.
				return Create<WebWorkerRunningBatchRequestEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsAdjustmentEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsAdjustmentEntity> ApsAdjustment
		{
			get
			{
				return Create<ApsAdjustmentEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsBankFeeLookupEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsBankFeeLookupEntity> ApsBankFeeLookup
		{
			get
			{
				return Create<ApsBankFeeLookupEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsBankFileEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsBankFileEntity> ApsBankFile
		{
			get
			{
				return Create<ApsBankFileEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsBankFileLookupEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsBankFileLookupEntity> ApsBankFileLookup
		{
			get
			{
				return Create<ApsBankFileLookupEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsContributionEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsContributionEntity> ApsContribution
		{
			get
			{
				return Create<ApsContributionEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsContributionChangesLogEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsContributionChangesLogEntity> ApsContributionChangesLog
		{
			get
			{
				return Create<ApsContributionChangesLogEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsContributionItemEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsContributionItemEntity> ApsContributionItem
		{
			get
			{
				return Create<ApsContributionItemEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsContributionItemAuditEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsContributionItemAuditEntity> ApsContributionItemAudit
		{
			get
			{
				return Create<ApsContributionItemAuditEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsContributionLookupEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsContributionLookupEntity> ApsContributionLookup
		{
			get
			{
				return Create<ApsContributionLookupEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsContributionLookupAuditEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsContributionLookupAuditEntity> ApsContributionLookupAudit
		{
			get
			{
				return Create<ApsContributionLookupAuditEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsContributionsSetEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsContributionsSetEntity> ApsContributionsSet
		{
			get
			{
				return Create<ApsContributionsSetEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsCrewAllotmentEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsCrewAllotmentEntity> ApsCrewAllotment
		{
			get
			{
				return Create<ApsCrewAllotmentEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsCrewArEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsCrewArEntity> ApsCrewAr
		{
			get
			{
				return Create<ApsCrewArEntity>();
			}
		}
		/// <summary>Creates a new <see cref="SD.LLBLGen.Pro.QuerySpec.EntityQuery{ApsCrewArMappedAllotmentEntity}"/> instance.</summary>
		/// <returns>Ready to use instance.</returns>
		public SD.LLBLGen.Pro.QuerySpec.EntityQuery<ApsCrewArMappedAllotmentEntity> ApsCrewArMappedAllotment
		{
			get
			{
				// This class is partial, so Create and any other members it uses belong to another
				// part of the same class; adding a property with a name already used in another
				// part will not compile.
				return Create<ApsCrewArMappedAllotmentEntity>();
			}
		}
	}
}
