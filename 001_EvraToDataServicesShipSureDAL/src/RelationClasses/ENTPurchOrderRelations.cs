namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL;

		/// <summary>Implements the relations factory for the entity: ENTPurchOrder. </summary>
		public class ENTPurchOrderRelations 
		{
			/// <summary>CTor</summary>
			public ENTPurchOrderRelations()
			{
			}

			/// <summary>Gets all relations of the ENTPurchOrderEntity as a list of IEntityRelation objects.</summary>
			/// <returns>a list of IEntityRelation objects</returns>
			public virtual List<IEntityRelation> GetAllRelations() 
			{
				// The list is rebuilt on every call from the getters below, so each element is a
				// new relation object. Adding a relation getter without listing it here leaves it
				// out of anything that walks all relations. The order follows the property
				// declarations: the one-to-many links come first, then the many-to-one links.
				List<IEntityRelation> toReturn = new List<IEntityRelation>();
				// This is the only one-to-many link whose child column is not named EpoOrderNo.
				// See the getter for the pairing.
				toReturn.Add(this.InvoiceHeaderEntityUsingCoyIdInhOrder);
				toReturn.Add(this.EntPurchOrderReceiptFeedbackRatingEntityUsingCoyIdEpoOrderNo);
				toReturn.Add(this.EntInvoiceComparatorEntityUsingCoyIdEpoOrderNo);
				toReturn.Add(this.ENTOrderAuditLogEntityUsingCoyIdEpoOrderNo);
				// EntOrderDelivery is listed twice with different keys. Here it is the set of
				// deliveries keyed by company and order number. At the EodId entry it is the
				// single delivery the order points to.
				toReturn.Add(this.EntOrderDeliveryEntityUsingCoyIdEpoOrderNo);
				toReturn.Add(this.ENTOrderLineEntityUsingCoyIdEpoOrderNo);
				toReturn.Add(this.ENTOrderNoteEntityUsingCoyIdEpoOrderNo);
				// EntPurchManualDeliveryDetail also appears twice. This entry is the child
				// collection; the PmdId entry is the single referenced record.
				toReturn.Add(this.EntPurchManualDeliveryDetailEntityUsingCoyIdEpoOrderNo);
				toReturn.Add(this.ENTPurchOrderTrackingEntityUsingCoyIdEpoOrderNo);
				toReturn.Add(this.ENTSupOrderEntityUsingCoyIdEpoOrderNo);
				toReturn.Add(this.ENTTechDocumentEntityUsingCoyIdEpoOrderNo);
				toReturn.Add(this.AcccompanyEntityUsingCoyId);
				toReturn.Add(this.AccountMasterEntityUsingAccId);
				toReturn.Add(this.CompanyEntityUsingCmpId);
				toReturn.Add(this.DepartmentEntityUsingDepId);
				// This lookup is joined on CompanyRejectionReason.SNo against the order's
				// EpoBudgetReason, not on a field named after the entity.
				toReturn.Add(this.CompanyRejectionReasonEntityUsingEpoBudgetReason);
				toReturn.Add(this.EntOrderDeliveryEntityUsingEodId);
				toReturn.Add(this.ENTOrderStageEntityUsingEosId);
				toReturn.Add(this.EntPurchManualDeliveryDetailEntityUsingPmdId);
				toReturn.Add(this.ENTPURCHPARTICULAREntityUsingEppId);
				toReturn.Add(this.ProjectEntityUsingEpoProjectNo);
				// Two relations go to the same PurchAttributeLookup entity through different
				// foreign keys. They must stay as separate entries so that priority and type can
				// be fetched or joined together.
				toReturn.Add(this.PurchAttributeLookupEntityUsingPatIdOrderPriority);
				toReturn.Add(this.PurchAttributeLookupEntityUsingPatIdOrderType);
				return toReturn;
			}

	#region Class Property Declarations

						/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields:
			/// ENTPurchOrder.CoyId - InvoiceHeader.CoyId
			/// ENTPurchOrder.EpoOrderNo - InvoiceHeader.InhOrder
			/// </summary>
			public virtual IEntityRelation InvoiceHeaderEntityUsingCoyIdInhOrder
			{
				get
				{
					// Each getter builds a new EntityRelation on every read and never caches it,
					// so a caller may change one it receives, for example by setting an alias,
					// without affecting any other caller. The third argument is true here because
					// the purchase order is the primary-key side of this one-to-many link. The
					// string "InvoiceHeader" is the name of the mapped field the relation fills on
					// the entity, so it has to match that member's name.
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeader", true);
					// The key is composite. CoyId is paired first and the order number second, and
					// both pairs are required. With only the order number, two companies that
					// reuse the same number would join each other's invoice headers.
					relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, InvoiceHeaderFields.CoyId);
					// On the invoice side the order number column is InhOrder, not EpoOrderNo. The
					// column names on the two sides do not have to match; only the field pairing
					// decides the join.
					relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, InvoiceHeaderFields.InhOrder);
					// In every relation in this class, ENTPurchOrderEntity is passed with true and
					// the other entity with false. That holds whichever side owns the primary key.
					// If the flags are swapped, the inheritance filters end up on the wrong side
					// of the join.
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and EntPurchOrderReceiptFeedbackRatingEntity over the 1:n relation they have, using the relation between the fields:
			/// ENTPurchOrder.CoyId - EntPurchOrderReceiptFeedbackRating.CoyId
			/// ENTPurchOrder.EpoOrderNo - EntPurchOrderReceiptFeedbackRating.EpoOrderNo
			/// </summary>
			public virtual IEntityRelation EntPurchOrderReceiptFeedbackRatingEntityUsingCoyIdEpoOrderNo
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntPurchOrderReceiptFeedbackRatings", true);
					relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, EntPurchOrderReceiptFeedbackRatingFields.CoyId);
					relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, EntPurchOrderReceiptFeedbackRatingFields.EpoOrderNo);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchOrderReceiptFeedbackRatingEntity", false);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and EntInvoiceComparatorEntity over the 1:n relation they have, using the relation between the fields:
			/// ENTPurchOrder.CoyId - EntInvoiceComparator.CoyId
			/// ENTPurchOrder.EpoOrderNo - EntInvoiceComparator.EpoOrderNo
			/// </summary>
			public virtual IEntityRelation EntInvoiceComparatorEntityUsingCoyIdEpoOrderNo
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntInvoiceComparator", true);
					relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, EntInvoiceComparatorFields.CoyId);
					relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, EntInvoiceComparatorFields.EpoOrderNo);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntInvoiceComparatorEntity", false);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and ENTOrderAuditLogEntity over the 1:n relation they have, using the relation between the fields:
			/// ENTPurchOrder.CoyId - EntorderAuditLog.CoyId
			/// ENTPurchOrder.EpoOrderNo - EntorderAuditLog.EpoOrderNo
			/// </summary>
			public virtual IEntityRelation ENTOrderAuditLogEntityUsingCoyIdEpoOrderNo
			{
				get
				{
					// The mapped name uses the spelling EntorderAuditLogs, which differs from the
					// entity class name. It has to stay exactly as it is to match the member it
					// fills.
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntorderAuditLogs", true);
					relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, ENTOrderAuditLogFields.CoyId);
					relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, ENTOrderAuditLogFields.EpoOrderNo);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderAuditLogEntity", false);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and EntOrderDeliveryEntity over the 1:n relation they have, using the relation between the fields:
			/// ENTPurchOrder.CoyId - EntOrderDelivery.CoyId
			/// ENTPurchOrder.EpoOrderNo - EntOrderDelivery.EpoOrderNo
			/// </summary>
			public virtual IEntityRelation EntOrderDeliveryEntityUsingCoyIdEpoOrderNo
			{
				get
				{
					// This one-to-many relation to deliveries is keyed on company and order
					// number. Do not confuse it with EntOrderDeliveryEntityUsingEodId, which joins
					// the other way on EodId. Using the wrong one turns a list of deliveries into
					// a single reference, or the reverse.
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntOrderDeliveries", true);
					relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, EntOrderDeliveryFields.CoyId);
					relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, EntOrderDeliveryFields.EpoOrderNo);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderDeliveryEntity", false);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and ENTOrderLineEntity over the 1:n relation they have, using the relation between the fields:
			/// ENTPurchOrder.CoyId - ENTOrderLine.CoyId
			/// ENTPurchOrder.EpoOrderNo - ENTOrderLine.EpoOrderNo
			/// </summary>
			public virtual IEntityRelation ENTOrderLineEntityUsingCoyIdEpoOrderNo
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTOrderLines", true);
					relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, ENTOrderLineFields.CoyId);
					relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, ENTOrderLineFields.EpoOrderNo);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderLineEntity", false);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and ENTOrderNoteEntity over the 1:n relation they have, using the relation between the fields:
			/// ENTPurchOrder.CoyId - ENTOrderNote.CoyId
			/// ENTPurchOrder.EpoOrderNo - ENTOrderNote.EpoOrderNo
			/// </summary>
			public virtual IEntityRelation ENTOrderNoteEntityUsingCoyIdEpoOrderNo
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTOrderNotes", true);
					relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, ENTOrderNoteFields.CoyId);
					relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, ENTOrderNoteFields.EpoOrderNo);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderNoteEntity", false);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and EntPurchManualDeliveryDetailEntity over the 1:n relation they have, using the relation between the fields:
			/// ENTPurchOrder.CoyId - EntPurchManualDeliveryDetail.CoyId
			/// ENTPurchOrder.EpoOrderNo - EntPurchManualDeliveryDetail.EpoOrderNo
			/// </summary>
			public virtual IEntityRelation EntPurchManualDeliveryDetailEntityUsingCoyIdEpoOrderNo
			{
				get
				{
					// This child collection shares its target entity with
					// EntPurchManualDeliveryDetailEntityUsingPmdId. The mapped names differ,
					// plural here and singular there, so the two do not overwrite each other.
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntPurchManualDeliveryDetails", true);
					relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, EntPurchManualDeliveryDetailFields.CoyId);
					relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, EntPurchManualDeliveryDetailFields.EpoOrderNo);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchManualDeliveryDetailEntity", false);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and ENTPurchOrderTrackingEntity over the 1:n relation they have, using the relation between the fields:
			/// ENTPurchOrder.CoyId - ENTPurchOrderTracking.CoyId
			/// ENTPurchOrder.EpoOrderNo - ENTPurchOrderTracking.EpoOrderNo
			/// </summary>
			public virtual IEntityRelation ENTPurchOrderTrackingEntityUsingCoyIdEpoOrderNo
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchOrderTrackings", true);
					relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, ENTPurchOrderTrackingFields.CoyId);
					relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, ENTPurchOrderTrackingFields.EpoOrderNo);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderTrackingEntity", false);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and ENTSupOrderEntity over the 1:n relation they have, using the relation between the fields:
			/// ENTPurchOrder.CoyId - ENTSupOrder.CoyId
			/// ENTPurchOrder.EpoOrderNo - ENTSupOrder.EpoOrderNo
			/// </summary>
			public virtual IEntityRelation ENTSupOrderEntityUsingCoyIdEpoOrderNo
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTSupOrders", true);
					relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, ENTSupOrderFields.CoyId);
					relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, ENTSupOrderFields.EpoOrderNo);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTSupOrderEntity", false);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and ENTTechDocumentEntity over the 1:n relation they have, using the relation between the fields:
			/// ENTPurchOrder.CoyId - ENTTechDocument.CoyId
			/// ENTPurchOrder.EpoOrderNo - ENTTechDocument.EpoOrderNo
			/// </summary>
			public virtual IEntityRelation ENTTechDocumentEntityUsingCoyIdEpoOrderNo
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTTechDocuments", true);
					relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, ENTTechDocumentFields.CoyId);
					relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, ENTTechDocumentFields.EpoOrderNo);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTTechDocumentEntity", false);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
			/// Acccompany.CoyId - ENTPurchOrder.CoyId
			/// </summary>
			public virtual IEntityRelation AcccompanyEntityUsingCoyId
			{
				get
				{
					// From here on, each relation is many-to-one with the purchase order on the
					// foreign-key side. For that reason the third argument is false and the field
					// pair lists the related entity's key first.
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
					// The join uses only CoyId, so the company record is shared by every order of
					// that company. The same CoyId is also half of the order's key in the
					// one-to-many links above.
					relation.AddEntityFieldPair(AcccompanyFields.CoyId, ENTPurchOrderFields.CoyId);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
			/// AccountMaster.AccId - ENTPurchOrder.AccId
			/// </summary>
			public virtual IEntityRelation AccountMasterEntityUsingAccId
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
					// When AccId on an order has no matching AccountMaster row, an inner join
					// drops that order. Use a left join when orders without an account must still
					// be returned.
					relation.AddEntityFieldPair(AccountMasterFields.AccId, ENTPurchOrderFields.AccId);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
			/// Company.CmpId - ENTPurchOrder.CmpId
			/// </summary>
			public virtual IEntityRelation CompanyEntityUsingCmpId
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
					// CmpId is a different column from CoyId, and this relation goes to Company,
					// not Acccompany. The two links are independent.
					relation.AddEntityFieldPair(CompanyFields.CmpId, ENTPurchOrderFields.CmpId);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
			/// Department.DepId - ENTPurchOrder.DepId
			/// </summary>
			public virtual IEntityRelation DepartmentEntityUsingDepId
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
					relation.AddEntityFieldPair(DepartmentFields.DepId, ENTPurchOrderFields.DepId);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and CompanyRejectionReasonEntity over the m:1 relation they have, using the relation between the fields:
			/// CompanyRejectionReason.SNo - ENTPurchOrder.EpoBudgetReason
			/// </summary>
			public virtual IEntityRelation CompanyRejectionReasonEntityUsingEpoBudgetReason
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CompanyRejectionReason", false);
					// The primary-key side here is SNo, not a field named after the entity, so the
					// order's EpoBudgetReason has to hold a CompanyRejectionReason.SNo value.
					relation.AddEntityFieldPair(CompanyRejectionReasonFields.SNo, ENTPurchOrderFields.EpoBudgetReason);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyRejectionReasonEntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and EntOrderDeliveryEntity over the m:1 relation they have, using the relation between the fields:
			/// EntOrderDelivery.EodId - ENTPurchOrder.EodId
			/// </summary>
			public virtual IEntityRelation EntOrderDeliveryEntityUsingEodId
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EntOrderDelivery", false);
					// This relation points from the order to one delivery through the order's own
					// EodId. It is the reverse direction of the one-to-many deliveries relation
					// keyed on company and order number.
					relation.AddEntityFieldPair(EntOrderDeliveryFields.EodId, ENTPurchOrderFields.EodId);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderDeliveryEntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and ENTOrderStageEntity over the m:1 relation they have, using the relation between the fields:
			/// ENTOrderStage.EosId - ENTPurchOrder.EosId
			/// </summary>
			public virtual IEntityRelation ENTOrderStageEntityUsingEosId
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTOrderStage", false);
					// Each order refers to one stage through EosId, and many orders can share that
					// stage.
					relation.AddEntityFieldPair(ENTOrderStageFields.EosId, ENTPurchOrderFields.EosId);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTOrderStageEntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and EntPurchManualDeliveryDetailEntity over the m:1 relation they have, using the relation between the fields:
			/// EntPurchManualDeliveryDetail.PmdId - ENTPurchOrder.PmdId
			/// </summary>
			public virtual IEntityRelation EntPurchManualDeliveryDetailEntityUsingPmdId
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EntPurchManualDeliveryDetail", false);
					// This single-record reference through PmdId sits alongside the one-to-many
					// collection of manual delivery details for the same order.
					relation.AddEntityFieldPair(EntPurchManualDeliveryDetailFields.PmdId, ENTPurchOrderFields.PmdId);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchManualDeliveryDetailEntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and ENTPURCHPARTICULAREntity over the m:1 relation they have, using the relation between the fields:
			/// ENTPURCHPARTICULAR.EppId - ENTPurchOrder.EppId
			/// </summary>
			public virtual IEntityRelation ENTPURCHPARTICULAREntityUsingEppId
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPURCHPARTICULAR", false);
					relation.AddEntityFieldPair(ENTPURCHPARTICULARFields.EppId, ENTPurchOrderFields.EppId);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and ProjectEntity over the m:1 relation they have, using the relation between the fields:
			/// Project.PrjId - ENTPurchOrder.EpoProjectNo
			/// </summary>
			public virtual IEntityRelation ProjectEntityUsingEpoProjectNo
			{
				get
				{
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Project", false);
					// The order column EpoProjectNo is matched against Project.PrjId. The names
					// differ, but this pair is the entire join condition.
					relation.AddEntityFieldPair(ProjectFields.PrjId, ENTPurchOrderFields.EpoProjectNo);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProjectEntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and PurchAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
			/// PurchAttributeLookup.PatId - ENTPurchOrder.PatIdOrderPriority
			/// </summary>
			public virtual IEntityRelation PurchAttributeLookupEntityUsingPatIdOrderPriority
			{
				get
				{
					// The mapped name "PurchAttributeLookup" belongs to the order-priority key.
					// The order-type relation below uses "PurchAttributeLookup1" so that both can
					// be loaded onto the same entity.
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchAttributeLookup", false);
					relation.AddEntityFieldPair(PurchAttributeLookupFields.PatId, ENTPurchOrderFields.PatIdOrderPriority);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}

			/// <summary>Returns a new IEntityRelation object, between ENTPurchOrderEntity and PurchAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
			/// PurchAttributeLookup.PatId - ENTPurchOrder.PatIdOrderType
			/// </summary>
			public virtual IEntityRelation PurchAttributeLookupEntityUsingPatIdOrderType
			{
				get
				{
					// The suffix 1 is what keeps this mapped name distinct from the priority
					// relation. Renaming either of the two so they collide would make one lookup
					// overwrite the other.
					IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchAttributeLookup1", false);
					relation.AddEntityFieldPair(PurchAttributeLookupFields.PatId, ENTPurchOrderFields.PatIdOrderType);
					relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", false);
					relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", true);
					return relation;
				}
			}
			#endregion

		#region Custom Relation Member Code

		/// <summary>Gets the relation between ENTPurchOrderEntity and an other entity, which will be a subtype of ENTPurchOrderEntity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for the relation.</param>
		/// <returns>The specified IEntityRelation or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ENTPurchOrderEntity has no subtypes in this class, so every name returns null.
			// Callers must treat null as "no such relation".
			return null;
		}

		/// <summary>Gets the the relation with which we can navigate to the supertype of this subtype.</summary>
		/// <returns>null if not found, or an IEntityRelation the relation with which we can navigate to the supertype of this subtype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype here, so the result is always null.
			return null;
		}
		#endregion
	}
}
