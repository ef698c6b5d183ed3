/*
 * Holds one long-lived relation object for each relation the Purchorder entity has. Each field is
 * filled by making a new PurchorderRelations and reading one property from it, and the static
 * readonly field then keeps that result. Because the class declares a static constructor, these
 * initializers run in textual order once, just before the class is first used. After that, every
 * caller that reads a field gets the same object back.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static access to the relations collection</summary>
	internal static class StaticPurchorderRelations
	{
		/// <summary>
		/// The PurchorderRelations instance made here is dropped once the property has been read;
		/// only the returned relation is kept. Any change a caller makes to a stored relation
		/// therefore reaches every other user of this field.
		/// </summary>
		internal static readonly IEntityRelation InvoiceAuditLogEntityUsingCoyIdOrderNoStatic = new PurchorderRelations().InvoiceAuditLogEntityUsingCoyIdOrderNo;
		internal static readonly IEntityRelation OrderReceiptFeedbackRatingEntityUsingCoyIdOrdOrderNoStatic = new PurchorderRelations().OrderReceiptFeedbackRatingEntityUsingCoyIdOrdOrderNo;
		internal static readonly IEntityRelation InvoiceComparatorEntityUsingCoyIdOrdOrderNoStatic = new PurchorderRelations().InvoiceComparatorEntityUsingCoyIdOrdOrderNo;
		internal static readonly IEntityRelation OrderAuditLogEntityUsingCoyIdOrdOrderNoStatic = new PurchorderRelations().OrderAuditLogEntityUsingCoyIdOrdOrderNo;
		internal static readonly IEntityRelation OrderAuthorisationEntityUsingCoyIdOrdOrderNoStatic = new PurchorderRelations().OrderAuthorisationEntityUsingCoyIdOrdOrderNo;
		internal static readonly IEntityRelation OrderLineEntityUsingCoyIdOrdOrderNoStatic = new PurchorderRelations().OrderLineEntityUsingCoyIdOrdOrderNo;
		internal static readonly IEntityRelation OrderNoteEntityUsingCoyIdOrdOrderNoStatic = new PurchorderRelations().OrderNoteEntityUsingCoyIdOrdOrderNo;
		internal static readonly IEntityRelation SupplierOrderEntityUsingCoyIdOrdOrderNoStatic = new PurchorderRelations().SupplierOrderEntityUsingCoyIdOrdOrderNo;
		/// <summary>
		/// Each field name is the name of the property it reads plus Static. A new field must
		/// follow the same pattern so that its name matches its source.
		/// </summary>
		internal static readonly IEntityRelation InvoiceHeaderEntityUsingCoyIdInhOrderStatic = new PurchorderRelations().InvoiceHeaderEntityUsingCoyIdInhOrder;
		internal static readonly IEntityRelation PurchaseOrderSplitInfoEntityUsingCoyIdOrdOrderNoStatic = new PurchorderRelations().PurchaseOrderSplitInfoEntityUsingCoyIdOrdOrderNo;
		/// <summary>
		/// By its name, this is the Purchorder side of PurchorderEntityUsingCoyIdOrdOrderno in
		/// PurchOrderTrackingRelations. That relation pairs CoyId with CoyId and OrdOrderNo with
		/// OrdOrderno.
		/// </summary>
		internal static readonly IEntityRelation PurchOrderTrackingEntityUsingCoyIdOrdOrdernoStatic = new PurchorderRelations().PurchOrderTrackingEntityUsingCoyIdOrdOrderno;
		/// <summary>
		/// Fields from here on read relations named after a single column or a column pair on the
		/// order, rather than after the CoyId and order-number pair used above.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new PurchorderRelations().AcccompanyEntityUsingCoyId;
		internal static readonly IEntityRelation AccountMasterEntityUsingAccIdStatic = new PurchorderRelations().AccountMasterEntityUsingAccId;
		internal static readonly IEntityRelation CatalogHeaderEntityUsingCatIdStatic = new PurchorderRelations().CatalogHeaderEntityUsingCatId;
		internal static readonly IEntityRelation CmpcurrEntityUsingCmpIdCurIdStatic = new PurchorderRelations().CmpcurrEntityUsingCmpIdCurId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new PurchorderRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new PurchorderRelations().DepartmentEntityUsingDepId;
		internal static readonly IEntityRelation CompanyRejectionReasonEntityUsingOrdBudgetReasonStatic = new PurchorderRelations().CompanyRejectionReasonEntityUsingOrdBudgetReason;
		internal static readonly IEntityRelation OrderDeliveryEntityUsingOdvIdStatic = new PurchorderRelations().OrderDeliveryEntityUsingOdvId;
		internal static readonly IEntityRelation OrderFreightHeaderEntityUsingOfhIdStatic = new PurchorderRelations().OrderFreightHeaderEntityUsingOfhId;
		internal static readonly IEntityRelation ProjectEntityUsingOrdProjectNoStatic = new PurchorderRelations().ProjectEntityUsingOrdProjectNo;
		internal static readonly IEntityRelation PurchAttributeLookupEntityUsingPatIdPriorityReasonStatic = new PurchorderRelations().PurchAttributeLookupEntityUsingPatIdPriorityReason;
		internal static readonly IEntityRelation PurchOrderPrioritySortEntityUsingOrdOrderStatusStatic = new PurchorderRelations().PurchOrderPrioritySortEntityUsingOrdOrderStatus;
		/// <summary>
		/// This field and the next both lead to Port but through different order columns. They are
		/// separate objects, so callers must pick the field for the column they mean.
		/// </summary>
		internal static readonly IEntityRelation PortEntityUsingOrdPortReceivedStatic = new PurchorderRelations().PortEntityUsingOrdPortReceived;
		internal static readonly IEntityRelation PortEntityUsingOrdExpectLocationStatic = new PurchorderRelations().PortEntityUsingOrdExpectLocation;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new PurchorderRelations().VesparticularEntityUsingPtrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PurchorderRelations().VesselEntityUsingVesId;
		/// <summary>
		/// This is the last initializer to run, because static fields initialize in the order they
		/// are written.
		/// </summary>
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdCatalogSourceStatic = new PurchorderRelations().VesselAttributeLookupEntityUsingVlkIdCatalogSource;

		/// <summary>CTor</summary>
		static StaticPurchorderRelations()
		{
		}
	}
}
