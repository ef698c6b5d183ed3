/*
 * Holds one prebuilt relation object for each relation of InvoiceHeaderTemporary, so internal code
 * can reuse them instead of reading the relation properties every time. Each field is set once,
 * during type initialization, by creating a new InvoiceHeaderTemporaryRelations and reading the
 * property whose name matches the field without the Static suffix. The fields cover relations from
 * other entities back to InvoiceHeaderTemporary as well as relations out to entities such as
 * companies, bank detail, currency, tax code and department. The explicit, empty static
 * constructor makes C# run these initializers when the class is first used, not at an earlier
 * point the runtime may choose.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticInvoiceHeaderTemporaryRelations
	{
		/// <summary>
		/// Each initializer builds its own throwaway InvoiceHeaderTemporaryRelations instance and
		/// keeps only the property's result. Because readonly guards only the field, the relation
		/// object itself is shared by every caller, so changing it, for example by adding field
		/// pairs, would change it for all of them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNRechargeRecoverySupportingDocEntityUsingRsdInvIdStatic = new InvoiceHeaderTemporaryRelations().FNRechargeRecoverySupportingDocEntityUsingRsdInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCurrencyOverrideEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceCurrencyOverrideEntityUsingInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailTemporaryEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceDetailTemporaryEntityUsingInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryAuditLogEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceHeaderTemporaryAuditLogEntityUsingInvId;
		/// <summary>
		/// Two relations are needed here because InvoiceMappingRelations above ties InvoiceMapping
		/// to InvoiceHeaderTemporary.InvId through two different columns, InvId and ToInvId; a join
		/// has to pick the one for the column it means.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceMappingEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceMappingEntityUsingInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceMappingEntityUsingToInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceMappingEntityUsingToInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoicePreCodeGroupMemberEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoicePreCodeGroupMemberEntityUsingInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceSupportingDocumentEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceSupportingDocumentEntityUsingInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryAuditLogEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceTemporaryAuditLogEntityUsingInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceAddressPreambleEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceAddressPreambleEntityUsingInvId;
		/// <summary>
		/// Both of these relations point from InvoiceHeaderTemporary to the same entity type and
		/// differ only in the field named after Using, so swapping one for the other silently joins
		/// on a different column.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceHeaderTemporaryEntityUsingInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingInvReversedInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceHeaderTemporaryEntityUsingInvReversedInvId;
		/// <summary>
		/// InvoiceNoteRelations above defines the matching side as ManyToOne on InvId, so several
		/// notes can point at one temporary invoice header.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceNoteEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceNoteEntityUsingInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvId;
		/// <summary>
		/// As with the mapping pair, these two reach the same entity and differ only in the field,
		/// InvId or InvIdCredit.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvIdCreditStatic = new InvoiceHeaderTemporaryRelations().InvoiceTemporaryCreditNoteReasonMappingEntityUsingInvIdCredit;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryOriginEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceTemporaryOriginEntityUsingInvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryVoidReasonEntityUsingInvIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceTemporaryVoidReasonEntityUsingInvId;
		/// <summary>
		/// The three Acccompany relations, and the three Company relations below, each reach the
		/// same target entity through a different field of InvoiceHeaderTemporary, the one named
		/// after Using; in the relations classes above, that part of the name is the field used on
		/// the foreign key side.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCliCoyIdStatic = new InvoiceHeaderTemporaryRelations().AcccompanyEntityUsingCliCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingDstCoyIdStatic = new InvoiceHeaderTemporaryRelations().AcccompanyEntityUsingDstCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingSrcCoyIdStatic = new InvoiceHeaderTemporaryRelations().AcccompanyEntityUsingSrcCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BankDetailEntityUsingBadIdStatic = new InvoiceHeaderTemporaryRelations().BankDetailEntityUsingBadId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCreditNoteReasonEntityUsingInvReasonIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceCreditNoteReasonEntityUsingInvReasonId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDocumentEntityUsingIndIdStatic = new InvoiceHeaderTemporaryRelations().InvoiceDocumentEntityUsingIndId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TaxCodeEntityUsingDefaultTaxCodeStatic = new InvoiceHeaderTemporaryRelations().TaxCodeEntityUsingDefaultTaxCode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCliCmpIdStatic = new InvoiceHeaderTemporaryRelations().CompanyEntityUsingCliCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingDstCmpIdStatic = new InvoiceHeaderTemporaryRelations().CompanyEntityUsingDstCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingSrcCmpIdStatic = new InvoiceHeaderTemporaryRelations().CompanyEntityUsingSrcCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurIdStatic = new InvoiceHeaderTemporaryRelations().CurrencyEntityUsingCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdStatic = new InvoiceHeaderTemporaryRelations().DepartmentEntityUsingDepId;

		/// <summary>CTor</summary>
		static StaticInvoiceHeaderTemporaryRelations()
		{
		}
	}
}
