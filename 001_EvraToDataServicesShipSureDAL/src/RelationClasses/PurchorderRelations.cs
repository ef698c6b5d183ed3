using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Purchorder. </summary>
	public class PurchorderRelations
	{
		/// <summary>CTor</summary>
		public PurchorderRelations()
		{
		}

		/// <summary>Gets all relations of the PurchorderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may add to or reorder it without
			// touching the relations returned to anyone else. It lists the 1:n and 1:1 relations
			// where Purchorder is the primary-key side, then the m:1 relations where it holds the
			// foreign key. Both Port relations are included, so the Port entity appears twice
			// here.
			System.Collections.Generic.List<IEntityRelation> relations = new System.Collections.Generic.List<IEntityRelation>();
			// Each property below also builds a fresh EntityRelation on every read, so an item in
			// this list is never the same object as a later read of the same property.
			relations.Add(this.InvoiceAuditLogEntityUsingCoyIdOrderNo);
			relations.Add(this.OrderReceiptFeedbackRatingEntityUsingCoyIdOrdOrderNo);
			relations.Add(this.InvoiceComparatorEntityUsingCoyIdOrdOrderNo);
			relations.Add(this.OrderAuditLogEntityUsingCoyIdOrdOrderNo);
			relations.Add(this.OrderAuthorisationEntityUsingCoyIdOrdOrderNo);
			relations.Add(this.OrderLineEntityUsingCoyIdOrdOrderNo);
			relations.Add(this.OrderNoteEntityUsingCoyIdOrdOrderNo);
			relations.Add(this.SupplierOrderEntityUsingCoyIdOrdOrderNo);
			// InvoiceHeader joins on InhOrder, not on an OrdOrderNo column, so a search by field
			// name would not find this link.
			relations.Add(this.InvoiceHeaderEntityUsingCoyIdInhOrder);
			relations.Add(this.PurchaseOrderSplitInfoEntityUsingCoyIdOrdOrderNo);
			// The property name and the tracking field use a lower-case "n" in OrdOrderno, unlike
			// the other relations. Use that spelling as it stands.
			relations.Add(this.PurchOrderTrackingEntityUsingCoyIdOrdOrderno);
			relations.Add(this.AcccompanyEntityUsingCoyId);
			relations.Add(this.AccountMasterEntityUsingAccId);
			relations.Add(this.CatalogHeaderEntityUsingCatId);
			relations.Add(this.CmpcurrEntityUsingCmpIdCurId);
			relations.Add(this.CompanyEntityUsingCmpId);
			relations.Add(this.DepartmentEntityUsingDepId);
			relations.Add(this.CompanyRejectionReasonEntityUsingOrdBudgetReason);
			relations.Add(this.OrderDeliveryEntityUsingOdvId);
			relations.Add(this.OrderFreightHeaderEntityUsingOfhId);
			relations.Add(this.ProjectEntityUsingOrdProjectNo);
			relations.Add(this.PurchAttributeLookupEntityUsingPatIdPriorityReason);
			relations.Add(this.PurchOrderPrioritySortEntityUsingOrdOrderStatus);
			// Port is listed twice on purpose. One relation uses OrdPortReceived and the other
			// uses OrdExpectLocation. Removing either would drop one of the two port lookups.
			relations.Add(this.PortEntityUsingOrdPortReceived);
			// This relation is mapped as "Port1" so its related Port is kept apart from the one
			// reached through OrdPortReceived.
			relations.Add(this.PortEntityUsingOrdExpectLocation);
			relations.Add(this.VesparticularEntityUsingPtrId);
			relations.Add(this.VesselEntityUsingVesId);
			relations.Add(this.VesselAttributeLookupEntityUsingVlkIdCatalogSource);
			return relations;
		}
		
#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between Purchorder and InvoiceAuditLog over the 1:n relation they have, using the relation between the fields:
		/// Purchorder.CoyId - InvoiceAuditLog.CoyId
		/// Purchorder.OrdOrderNo - InvoiceAuditLog.OrderNo
		/// </summary>
		public virtual IEntityRelation InvoiceAuditLogEntityUsingCoyIdOrderNo
		{
			// A 1:n relation keyed on the composite (CoyId, OrdOrderNo). Both field pairs are
			// needed: with only CoyId the join would match every order of the same company.
			get
			{
				// The final true marks Purchorder as the primary-key side, so the pairs below take
				// the Purchorder field first. The mapped name "InvoiceAuditLog" is singular even
				// though the relation is 1:n.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceAuditLog", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAuditLogFields.CoyId);
				// The child column is OrderNo, not OrdOrderNo as in most sibling relations, so the
				// field on the foreign-key side differs from the Purchorder field name.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAuditLogFields.OrderNo);
				// Purchorder is the start entity here, so it gets true, and the related entity
				// gets false. This pattern is the reverse of the m:1 relations further down.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between Purchorder and OrderReceiptFeedbackRating over the 1:n relation they have, using the relation between the fields:
		/// Purchorder.CoyId - OrderReceiptFeedbackRating.CoyId
		/// Purchorder.OrdOrderNo - OrderReceiptFeedbackRating.OrdOrderNo
		/// </summary>
		public virtual IEntityRelation OrderReceiptFeedbackRatingEntityUsingCoyIdOrdOrderNo
		{
			// Same composite key as the other child relations. Only the target entity and the
			// mapped name "OrderReceiptFeedbackRatings" differ.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderReceiptFeedbackRatings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderReceiptFeedbackRatingFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderReceiptFeedbackRatingFields.OrdOrderNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderReceiptFeedbackRatingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between Purchorder and InvoiceComparator over the 1:n relation they have, using the relation between the fields:
		/// Purchorder.CoyId - InvoiceComparator.CoyId
		/// Purchorder.OrdOrderNo - InvoiceComparator.OrdOrderNo
		/// </summary>
		public virtual IEntityRelation InvoiceComparatorEntityUsingCoyIdOrdOrderNo
		{
			get
			{
				// Like the InvoiceAuditLog relation, this uses a singular mapped name
				// ("InvoiceComparator") even though the relation is 1:n.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceComparator", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceComparatorFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceComparatorFields.OrdOrderNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceComparatorEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between Purchorder and OrderAuditLog over the 1:n relation they have, using the relation between the fields:
		/// Purchorder.CoyId - OrderAuditLog.CoyId
		/// Purchorder.OrdOrderNo - OrderAuditLog.OrdOrderNo
		/// </summary>
		public virtual IEntityRelation OrderAuditLogEntityUsingCoyIdOrdOrderNo
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderAuditLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderAuditLogFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderAuditLogFields.OrdOrderNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between Purchorder and OrderAuthorisation over the 1:n relation they have, using the relation between the fields:
		/// Purchorder.CoyId - OrderAuthorisation.CoyId
		/// Purchorder.OrdOrderNo - OrderAuthorisation.OrdOrderNo
		/// </summary>
		public virtual IEntityRelation OrderAuthorisationEntityUsingCoyIdOrdOrderNo
		{
			// Authorisation rows hang off the order through the same (CoyId, OrdOrderNo) key, so a
			// change to either key column on Purchorder must also hold on this table.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderAuthorisations", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderAuthorisationFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderAuthorisationFields.OrdOrderNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderAuthorisationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between Purchorder and OrderLine over the 1:n relation they have, using the relation between the fields:
		/// Purchorder.CoyId - OrderLine.CoyId
		/// Purchorder.OrdOrderNo - OrderLine.OrdOrderNo
		/// </summary>
		public virtual IEntityRelation OrderLineEntityUsingCoyIdOrdOrderNo
		{
			// The order-lines relation uses the same composite key. Lines from a different company
			// that share an order number are kept out only because CoyId is part of the join.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderLines", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.OrdOrderNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderLineEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between Purchorder and OrderNote over the 1:n relation they have, using the relation between the fields:
		/// Purchorder.CoyId - OrderNote.CoyId
		/// Purchorder.OrdOrderNo - OrderNote.OrdOrderNo
		/// </summary>
		public virtual IEntityRelation OrderNoteEntityUsingCoyIdOrdOrderNo
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderNotes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.OrdOrderNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNoteEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between Purchorder and SupplierOrder over the 1:n relation they have, using the relation between the fields:
		/// Purchorder.CoyId - SupplierOrder.CoyId
		/// Purchorder.OrdOrderNo - SupplierOrder.OrdOrderNo
		/// </summary>
		public virtual IEntityRelation SupplierOrderEntityUsingCoyIdOrdOrderNo
		{
			get
			{
				// The mapped name "SupOrders" does not follow the entity name SupplierOrder. Code
				// that looks up this relation by its mapped name must use "SupOrders".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SupOrders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierOrderFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierOrderFields.OrdOrderNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between Purchorder and InvoiceHeader over the 0:1 relation they have, using the relation between the fields:
		/// Purchorder.CoyId - InvoiceHeader.CoyId
		/// Purchorder.OrdOrderNo - InvoiceHeader.InhOrder
		/// </summary>
		public virtual IEntityRelation InvoiceHeaderEntityUsingCoyIdInhOrder
		{
			// OneToOne with Purchorder as the primary-key side, so there is at most one
			// InvoiceHeader per (CoyId, OrdOrderNo). A second header with the same key would break
			// that rule.
			get
			{
				// The related field is InvoiceHeader.InhOrder. The pair order below is still
				// Purchorder first, because the start entity is the primary-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceHeader", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhOrder);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between Purchorder and PurchaseOrderSplitInfo over the 0:1 relation they have, using the relation between the fields:
		/// Purchorder.CoyId - PurchaseOrderSplitInfo.CoyId
		/// Purchorder.OrdOrderNo - PurchaseOrderSplitInfo.OrdOrderNo
		/// </summary>
		public virtual IEntityRelation PurchaseOrderSplitInfoEntityUsingCoyIdOrdOrderNo
		{
			// A 1:1 relation on the same composite key as the child tables. An order without a
			// split row simply has no related entity.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PurchaseOrderSplitInfo", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchaseOrderSplitInfoFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchaseOrderSplitInfoFields.OrdOrderNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchaseOrderSplitInfoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between Purchorder and PurchOrderTracking over the 0:1 relation they have, using the relation between the fields:
		/// Purchorder.CoyId - PurchOrderTracking.CoyId
		/// Purchorder.OrdOrderNo - PurchOrderTracking.OrdOrderno
		/// </summary>
		public virtual IEntityRelation PurchOrderTrackingEntityUsingCoyIdOrdOrderno
		{
			// A 1:1 tracking row per order. It joins to OrdOrderno, which differs in casing from
			// the Purchorder field OrdOrderNo.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PurchOrderTracking", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchOrderTrackingFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchOrderTrackingFields.OrdOrderno);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchOrderTrackingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			// From here on, each relation is m:1. Purchorder holds the foreign key, so the third
			// constructor argument is false and each pair lists the looked-up entity's key first.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// The pair order is reversed compared with the 1:n relations above: primary-key
				// field first, Purchorder field second. Swapping them would invert the join
				// direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				// Purchorder is now the foreign-key side, so its inheritance info sits in the FK
				// slot with true, and the lookup entity gets false in the PK slot.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.AccId - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.AccId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and CatalogHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.CatId - CatalogHeader.CatId
		/// </summary>
		public virtual IEntityRelation CatalogHeaderEntityUsingCatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CatalogHeader", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogHeaderFields.CatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and CmpcurrEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.CmpId - Cmpcurr.CmpId
		/// Purchorder.CurId - Cmpcurr.CurId
		/// </summary>
		public virtual IEntityRelation CmpcurrEntityUsingCmpIdCurId
		{
			// Cmpcurr is keyed on the pair (CmpId, CurId), so both fields must match. CmpId alone
			// would join every currency of that company.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Cmpcurr", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpcurrFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CmpId);
				// CmpId is also the key of the Company relation below, so one Purchorder.CmpId
				// value feeds both joins.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpcurrFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CurId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmpcurrEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.CmpId - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.DepId - Department.DepId
		/// </summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and CompanyRejectionReasonEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.OrdBudgetReason - CompanyRejectionReason.SNo
		/// </summary>
		public virtual IEntityRelation CompanyRejectionReasonEntityUsingOrdBudgetReason
		{
			// The rejection reason is found through OrdBudgetReason matching
			// CompanyRejectionReason.SNo. The field names differ, so the link cannot be inferred
			// from names.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyRejectionReason", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyRejectionReasonFields.SNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdBudgetReason);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyRejectionReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and OrderDeliveryEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.OdvId - OrderDelivery.OdvId
		/// </summary>
		public virtual IEntityRelation OrderDeliveryEntityUsingOdvId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderDelivery", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderDeliveryFields.OdvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OdvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and OrderFreightHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.OfhId - OrderFreightHeader.OfhId
		/// </summary>
		public virtual IEntityRelation OrderFreightHeaderEntityUsingOfhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OrderFreightHeader", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightHeaderFields.OfhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OfhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderFreightHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and ProjectEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.OrdProjectNo - Project.PrjId
		/// </summary>
		public virtual IEntityRelation ProjectEntityUsingOrdProjectNo
		{
			// The project link goes from OrdProjectNo to Project.PrjId, again across differently
			// named fields.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Project", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ProjectFields.PrjId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdProjectNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProjectEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and PurchAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.PatIdPriorityReason - PurchAttributeLookup.PatId
		/// </summary>
		public virtual IEntityRelation PurchAttributeLookupEntityUsingPatIdPriorityReason
		{
			// The lookup field on Purchorder is PatIdPriorityReason, which matches
			// PurchAttributeLookup.PatId.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchAttributeLookupFields.PatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.PatIdPriorityReason);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and PurchOrderPrioritySortEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.OrdOrderStatus - PurchOrderPrioritySort.OrdOrderStatus
		/// </summary>
		public virtual IEntityRelation PurchOrderPrioritySortEntityUsingOrdOrderStatus
		{
			// The join is on the order status value itself. Every order with the same
			// OrdOrderStatus resolves to the same PurchOrderPrioritySort row.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchOrderPrioritySort", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchOrderPrioritySortFields.OrdOrderStatus, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchOrderPrioritySortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.OrdPortReceived - Port.PrtId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingOrdPortReceived
		{
			// The first of two relations to Port. The received port is reached through
			// OrdPortReceived under the mapped name "Port".
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdPortReceived);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.OrdExpectLocation - Port.PrtId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingOrdExpectLocation
		{
			// The second relation to Port, through OrdExpectLocation. It must keep a mapped name
			// different from "Port" so the two related ports stay distinct.
			get
			{
				// "Port1" is the name under which the expected-location port is mapped. Renaming
				// it requires matching changes wherever that name is used.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdExpectLocation);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.PtrId - Vesparticular.PtrId
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			// Vessel particulars are linked by PtrId, separately from the VesId link to Vessel
			// below. The two relations are independent joins.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.PtrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PurchorderEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// Purchorder.VlkIdCatalogSource - VesselAttributeLookup.VlkId
		/// </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdCatalogSource
		{
			// The catalog source lookup goes from VlkIdCatalogSource to
			// VesselAttributeLookup.VlkId.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.VlkIdCatalogSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for a subtype relationship to the SubTypeEntity specified in the parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity</param>
		/// <returns>The relation object for the sub type</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Purchorder has no subtypes here, so every name, including null or an empty string,
			// yields null. Callers must handle a null result.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for the supertype</summary>
		/// <returns>The relation object for the super type</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Purchorder has no supertype here, so this always returns null.
			return null;
		}
		#endregion
	}
}
