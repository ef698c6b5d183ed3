/*
 * Holds one shared instance of each of the seventeen InvoiceHeader relations, created when the
 * type is initialized by reading the matching property of a fresh InvoiceHeaderRelations. Each of
 * those getters builds a new EntityRelation on every read, so these readonly fields are how
 * callers get the same relation object each time. The explicit static constructor means the
 * initializers run in textual order just before the type is first used.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceHeaderRelations
	{
		/// <summary>
		/// Each initializer creates its own InvoiceHeaderRelations directly, so an override of
		/// these virtual getters in a subclass is never used here. This one keeps both key pairs,
		/// CoyId and InhVoucher, linking to InvoiceDetail.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailEntityUsingCoyIdInhVoucherStatic = new InvoiceHeaderRelations().InvoiceDetailEntityUsingCoyIdInhVoucher;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHDRExtraInfoEntityUsingIheCoyIdIheVoucherStatic = new InvoiceHeaderRelations().InvoiceHDRExtraInfoEntityUsingIheCoyIdIheVoucher;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoicePartPaymentArEntityUsingCoyIdIprVoucherStatic = new InvoiceHeaderRelations().InvoicePartPaymentArEntityUsingCoyIdIprVoucher;
		/// <summary>
		/// This is the only many-to-one relation in the list. The three fields above are
		/// one-to-many, and every field below is one-to-one.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdInhOrderStatic = new InvoiceHeaderRelations().PurchorderEntityUsingCoyIdInhOrder;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new InvoiceHeaderRelations().AcccompanyEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountSourceTypeEntityUsingAstIdStatic = new InvoiceHeaderRelations().AccountSourceTypeEntityUsingAstId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderGroupEntityUsingInhIdStatic = new InvoiceHeaderRelations().InvoiceHeaderGroupEntityUsingInhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceStatusCodeEntityUsingInhStatusStatic = new InvoiceHeaderRelations().InvoiceStatusCodeEntityUsingInhStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JournalTypeEntityUsingInhJournalTypeStatic = new InvoiceHeaderRelations().JournalTypeEntityUsingInhJournalType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PaymentTypeEntityUsingInhPayTypeStatic = new InvoiceHeaderRelations().PaymentTypeEntityUsingInhPayType;
		/// <summary>
		/// Both CmpId and CurId link to Cmpcurr, so a join over this relation matches the two
		/// columns together.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpcurrEntityUsingCmpIdCurIdStatic = new InvoiceHeaderRelations().CmpcurrEntityUsingCmpIdCurId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new InvoiceHeaderRelations().CompanyEntityUsingCmpId;
		/// <summary>
		/// This targets the same Company entity as the field above, but through InhDebtorCode and
		/// under the name CompanySalesInvoice, so the two stay separate relations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingInhDebtorCodeStatic = new InvoiceHeaderRelations().CompanyEntityUsingInhDebtorCode;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdStatic = new InvoiceHeaderRelations().DepartmentEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdInhOrderStatic = new InvoiceHeaderRelations().ENTPurchOrderEntityUsingCoyIdInhOrder;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderNoteEntityUsingMorIdStatic = new InvoiceHeaderRelations().OrderNoteEntityUsingMorId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingInhCreatedByStatic = new InvoiceHeaderRelations().UserDetailEntityUsingInhCreatedBy;

		/// <summary>CTor</summary>
		static StaticInvoiceHeaderRelations()
		{
		}
	}
}
