/*
 * Describes, for the LLBLGen Pro ORM, how purchase-order tracking rows link to their purchase
 * order, and caches ready-built relation objects for internal syncing.
 * ENTPurchOrderTrackingRelations builds a fresh many-to-one relation every time its property is
 * read. That relation joins the two entities on the composite key CoyId plus EpoOrderNo. The class
 * also lists that relation and reports no subtype or supertype relation. The two static classes
 * each create a relations object once per field during type initialization and keep the relation
 * it returns, so internal code reuses one instance instead of rebuilding it on each access.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTPurchOrderRelations
	{
		/// <summary>
		/// Each field creates an ENTPurchOrderRelations object just to read one property from it;
		/// being static readonly, the field is assigned once at type initialization and every
		/// internal caller then shares that single relation object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingCoyIdInhOrderStatic = new ENTPurchOrderRelations().InvoiceHeaderEntityUsingCoyIdInhOrder;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchOrderReceiptFeedbackRatingEntityUsingCoyIdEpoOrderNoStatic = new ENTPurchOrderRelations().EntPurchOrderReceiptFeedbackRatingEntityUsingCoyIdEpoOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntInvoiceComparatorEntityUsingCoyIdEpoOrderNoStatic = new ENTPurchOrderRelations().EntInvoiceComparatorEntityUsingCoyIdEpoOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderAuditLogEntityUsingCoyIdEpoOrderNoStatic = new ENTPurchOrderRelations().ENTOrderAuditLogEntityUsingCoyIdEpoOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntOrderDeliveryEntityUsingCoyIdEpoOrderNoStatic = new ENTPurchOrderRelations().EntOrderDeliveryEntityUsingCoyIdEpoOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderLineEntityUsingCoyIdEpoOrderNoStatic = new ENTPurchOrderRelations().ENTOrderLineEntityUsingCoyIdEpoOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderNoteEntityUsingCoyIdEpoOrderNoStatic = new ENTPurchOrderRelations().ENTOrderNoteEntityUsingCoyIdEpoOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchManualDeliveryDetailEntityUsingCoyIdEpoOrderNoStatic = new ENTPurchOrderRelations().EntPurchManualDeliveryDetailEntityUsingCoyIdEpoOrderNo;
		/// <summary>
		/// The tracking side of this link is built by ENTPurchOrderTrackingRelations below, which
		/// joins on the same CoyId and EpoOrderNo pair.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderTrackingEntityUsingCoyIdEpoOrderNoStatic = new ENTPurchOrderRelations().ENTPurchOrderTrackingEntityUsingCoyIdEpoOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTSupOrderEntityUsingCoyIdEpoOrderNoStatic = new ENTPurchOrderRelations().ENTSupOrderEntityUsingCoyIdEpoOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTTechDocumentEntityUsingCoyIdEpoOrderNoStatic = new ENTPurchOrderRelations().ENTTechDocumentEntityUsingCoyIdEpoOrderNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyIdStatic = new ENTPurchOrderRelations().AcccompanyEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountMasterEntityUsingAccIdStatic = new ENTPurchOrderRelations().AccountMasterEntityUsingAccId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new ENTPurchOrderRelations().CompanyEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdStatic = new ENTPurchOrderRelations().DepartmentEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyRejectionReasonEntityUsingEpoBudgetReasonStatic = new ENTPurchOrderRelations().CompanyRejectionReasonEntityUsingEpoBudgetReason;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntOrderDeliveryEntityUsingEodIdStatic = new ENTPurchOrderRelations().EntOrderDeliveryEntityUsingEodId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTOrderStageEntityUsingEosIdStatic = new ENTPurchOrderRelations().ENTOrderStageEntityUsingEosId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntPurchManualDeliveryDetailEntityUsingPmdIdStatic = new ENTPurchOrderRelations().EntPurchManualDeliveryDetailEntityUsingPmdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingEppIdStatic = new ENTPurchOrderRelations().ENTPURCHPARTICULAREntityUsingEppId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProjectEntityUsingEpoProjectNoStatic = new ENTPurchOrderRelations().ProjectEntityUsingEpoProjectNo;
		/// <summary>
		/// This field and the next are read from two different properties, so each keeps its own
		/// relation object even though both names point at PurchAttributeLookupEntity.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchAttributeLookupEntityUsingPatIdOrderPriorityStatic = new ENTPurchOrderRelations().PurchAttributeLookupEntityUsingPatIdOrderPriority;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchAttributeLookupEntityUsingPatIdOrderTypeStatic = new ENTPurchOrderRelations().PurchAttributeLookupEntityUsingPatIdOrderType;
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENTPurchOrderTrackingRelations
	{
		/// <summary>
		/// The only cached relation for the tracking entity; reading the property once here lets
		/// syncing code reuse this instance instead of getting the new object the getter makes on
		/// every read.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic = new ENTPurchOrderTrackingRelations().ENTPurchOrderEntityUsingCoyIdEpoOrderNo;
	}

	/// <summary>Implements the relations factory for the entity: ENTPurchOrderTracking. </summary>
	public class ENTPurchOrderTrackingRelations
	{

		/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderTrackingEntity and ENTPurchOrderEntity over the m:1 relation they have, using the relation between the fields:
		/// ENTPurchOrderTracking.CoyId - ENTPurchOrder.CoyId
		/// ENTPurchOrderTracking.EpoOrderNo - ENTPurchOrder.EpoOrderNo
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNo
		{
			// Every read builds and returns a new relation object and nothing is cached, which is
			// why the static class above holds one shared copy.
			get
			{
				// ManyToOne because many tracking rows can point at one purchase order;
				// "ENTPurchOrder" is the name the related order is mapped under, and false marks
				// that the tracking entity, the start of the relation, is not the primary-key
				// side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPurchOrder", false);
				// Each pair is given as the purchase order's primary-key field first, then the
				// matching tracking field; swapping the arguments would reverse which side is
				// treated as the key.
				toReturn.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderTrackingFields.CoyId);
				// The second pair makes the join composite: a tracking row with CoyId X and order
				// number N matches only the order with both X and N, not another company's order
				// that also has number N.
				toReturn.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EpoOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderTrackingFields.EpoOrderNo);
				// Inheritance info is fetched from the shared singleton provider by entity name,
				// so these strings must match the entity names the provider knows.
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				// Same lookup for the foreign-key side, the tracking entity; note the second
				// argument differs from the line above.
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderTrackingEntity", true);
				return toReturn;
			}
		}


		/// <summary>CTor</summary>
		public ENTPurchOrderTrackingRelations()
		{
		}

		/// <summary>Gets all relations of the ENTPurchOrderTrackingEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// The list holds a single, freshly built relation because the tracking entity has only
			// this one relation; each call returns a new list and a new relation object.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ENTPurchOrderEntityUsingCoyIdEpoOrderNo};
		}
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the subtype relation with subtype entity with the name specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to which the subtype relation has to be obtained</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The argument is ignored and null comes back for any name, including null or empty,
			// so callers must treat a null result as no subtype relation.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation of the subtype with the super type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null here, so callers must handle the absence of a supertype relation.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}
	}
}
