using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[Serializable]
	public partial class PurchorderEntity : CommonEntityBase
	
	{
		#region Custom Code
		/// <summary>
		/// Gets the dependent related entities, which are the entities related using a foreign key directly by this entity (thus dependent on this entity) 
		/// and dependent should be persisted before this entity so we don't end up with FK violations.
		/// For 'hierarchical' behavior which saves complete related entity graphs by traversing relations directed into a tree, not graphs, is supported.
		/// </summary>
		/// <returns>
		/// A list containing dependent related entities, which are all the entities related using a foreign key directly by this entity (thus dependent on this entity).
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the many-to-one parents that are actually set are returned. A null reference is
			// skipped rather than added, so the list may be empty. The adapter saves these before
			// the order so that the order's foreign key values point at existing rows.
			List<IEntity2> toReturn = new List<IEntity2>();

            if(this._acccompany != null)
            {
                toReturn.Add(_acccompany);
            }
            if(this._accountMaster != null)
            {
                toReturn.Add(_accountMaster);
            }
            if(this._catalogHeader != null)
            {
                toReturn.Add(_catalogHeader);
            }
            if(this._cmpcurr != null)
            {
                toReturn.Add(_cmpcurr);
            }
            if(this._company != null)
            {
                toReturn.Add(_company);
            }
            if(this._department != null)
            {
                toReturn.Add(_department);
            }
            if(this._companyRejectionReason != null)
            {
                toReturn.Add(_companyRejectionReason);
            }
            if(this._orderDelivery != null)
            {
                toReturn.Add(_orderDelivery);
            }
            if(this._orderFreightHeader != null)
            {
                toReturn.Add(_orderFreightHeader);
            }
            if(this._project != null)
            {
                toReturn.Add(_project);
            }
            if(this._purchAttributeLookup != null)
            {
                toReturn.Add(_purchAttributeLookup);
            }
            if(this._purchOrderPrioritySort != null)
            {
                toReturn.Add(_purchOrderPrioritySort);
            }
            if(this._port != null)
            {
                toReturn.Add(_port);
            }
            // _port and _port1 are two separate references, each added on its own. Both are saved
            // even when they hold the same port.
            if(this._port1 != null)
            {
                toReturn.Add(_port1);
            }
            if(this._vesparticular != null)
            {
                toReturn.Add(_vesparticular);
            }
            if(this._vessel != null)
            {
                toReturn.Add(_vessel);
            }
            if(this._vesselAttributeLookup != null)
            {
                toReturn.Add(_vesselAttributeLookup);
            }

			return toReturn;
		}

		/// <summary>
		/// Gets the collections with entities which depend on this entity (thus should be persisted after this entity).
		/// For 'hierarchical' behavior which saves complete related entity graphs by traversing relations directed into a tree, not graphs, is supported.
		/// </summary>
		/// <returns>
		/// A list with the collections containing entities which depend on this entity (thus should be persisted after this entity).
		/// </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Every child collection is added without a null check. These are the one-to-many
			// sides whose rows carry the order's key, so they are saved after the order.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

            toReturn.Add(this.InvoiceAuditLog);
            toReturn.Add(this.OrderReceiptFeedbackRatings);
            toReturn.Add(this.InvoiceComparator);
            toReturn.Add(this.OrderAuditLogs);
            toReturn.Add(this.OrderAuthorisations);
            toReturn.Add(this.OrderLines);
            toReturn.Add(this.OrderNotes);
            toReturn.Add(this.SupOrders);

			return toReturn;
		}

		#endregion



		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization none of these related members are written here, and only the
			// base class data is serialized. Both paths must still reach the base call below.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null collection is written as null, so a round trip does not rebuild
				// an empty set. Once the order is marked for deletion, every related member is
				// written as null, so the deleted order does not carry its graph across
				// serialization.
				info.AddValue("_invoiceAuditLog", ((_invoiceAuditLog!=null) && (_invoiceAuditLog.Count>0) && !this.MarkedForDeletion)?_invoiceAuditLog:null);
				info.AddValue("_orderReceiptFeedbackRatings", ((_orderReceiptFeedbackRatings!=null) && (_orderReceiptFeedbackRatings.Count>0) && !this.MarkedForDeletion)?_orderReceiptFeedbackRatings:null);
				info.AddValue("_invoiceComparator", ((_invoiceComparator!=null) && (_invoiceComparator.Count>0) && !this.MarkedForDeletion)?_invoiceComparator:null);
				info.AddValue("_orderAuditLogs", ((_orderAuditLogs!=null) && (_orderAuditLogs.Count>0) && !this.MarkedForDeletion)?_orderAuditLogs:null);
				info.AddValue("_orderAuthorisations", ((_orderAuthorisations!=null) && (_orderAuthorisations.Count>0) && !this.MarkedForDeletion)?_orderAuthorisations:null);
				info.AddValue("_orderLines", ((_orderLines!=null) && (_orderLines.Count>0) && !this.MarkedForDeletion)?_orderLines:null);
				info.AddValue("_orderNotes", ((_orderNotes!=null) && (_orderNotes.Count>0) && !this.MarkedForDeletion)?_orderNotes:null);
				info.AddValue("_supOrders", ((_supOrders!=null) && (_supOrders.Count>0) && !this.MarkedForDeletion)?_supOrders:null);
				// Single related entities are written even when null. Only the deletion mark
				// forces null here; no count test applies to them.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_catalogHeader", (!this.MarkedForDeletion?_catalogHeader:null));
				info.AddValue("_cmpcurr", (!this.MarkedForDeletion?_cmpcurr:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_companyRejectionReason", (!this.MarkedForDeletion?_companyRejectionReason:null));
				info.AddValue("_orderDelivery", (!this.MarkedForDeletion?_orderDelivery:null));
				info.AddValue("_orderFreightHeader", (!this.MarkedForDeletion?_orderFreightHeader:null));
				info.AddValue("_project", (!this.MarkedForDeletion?_project:null));
				info.AddValue("_purchAttributeLookup", (!this.MarkedForDeletion?_purchAttributeLookup:null));
				info.AddValue("_purchOrderPrioritySort", (!this.MarkedForDeletion?_purchOrderPrioritySort:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_port1", (!this.MarkedForDeletion?_port1:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				// These three members are serialized but are not in GetDependentRelatedEntities,
				// so a save does not persist them before the order.
				info.AddValue("_invoiceHeader", (!this.MarkedForDeletion?_invoiceHeader:null));
				info.AddValue("_purchaseOrderSplitInfo", (!this.MarkedForDeletion?_purchaseOrderSplitInfo:null));
				info.AddValue("_purchOrderTracking", (!this.MarkedForDeletion?_purchOrderTracking:null));
			}
		
			// The base call comes after the related members are added and runs in both modes, so
			// the entity's own field data is always serialized.
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all the relations of this type</summary>
		/// <returns>List with RelationInfo objects to be used by DataAccessAdapters</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A fresh relations object is created on each call, so the returned list is not shared
			// between callers.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PurchorderRelations().GetAllRelations();
		}


		/// <summary>Returns the RelationPredicateBucket to the InvoiceAuditLogEntity related to this entity using relation (one to many)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceAuditLog()
		{
			// Each call builds a new bucket from the current key values. A bucket taken before the
			// order's key changes keeps the old values.
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// The two predicates are ANDed, so a row must match both the company and the order
			// number. The null persistence info is left for the adapter to supply. The child field
			// here is OrderNo, while the other child relations use OrdOrderNo; both are compared
			// with this order's OrdOrderNo.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAuditLogFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAuditLogFields.OrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the OrderReceiptFeedbackRatingEntity related to this entity using relation (one to many)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoOrderReceiptFeedbackRatings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Like every one-to-many filter in this class, this matches on the pair CoyId and
			// OrdOrderNo. An order number alone is therefore only unique within one company.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderReceiptFeedbackRatingFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderReceiptFeedbackRatingFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the InvoiceComparatorEntity related to this entity using relation (one to many)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceComparator()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceComparatorFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceComparatorFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the OrderAuditLogEntity related to this entity using relation (one to many)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoOrderAuditLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderAuditLogFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderAuditLogFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the OrderAuthorisationEntity related to this entity using relation (one to many)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoOrderAuthorisations()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderAuthorisationFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderAuthorisationFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the OrderLineEntity related to this entity using relation (one to many)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoOrderLines()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderLineFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the OrderNoteEntity related to this entity using relation (one to many)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoOrderNotes()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderNoteFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the SupplierOrderEntity related to this entity using relation (one to many)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSupOrders()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierOrderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierOrderFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return toReturn;
		}
		/// <summary>Returns the RelationPredicateBucket to the AcccompanyEntity related to this entity using relation (many to one)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Only CoyId is compared here, so this filter selects the company row by the order's
			// CoyId alone.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the AccountMasterEntity related to this entity using relation (many to one)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// If AccId is unset on the order, the filter compares against whatever value the
			// property returns. It does not drop the predicate.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the CatalogHeaderEntity related to this entity using relation (many to one)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCatalogHeader()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogHeaderFields.CatId, null, ComparisonOperator.Equal, this.CatId));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the CmpcurrEntity related to this entity using relation (many to one)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCmpcurr()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// The currency link is a composite key, so both parts must match. For example, CmpId
			// 12 with CurId 3 selects only the row holding that company and currency pair. A row
			// with CmpId 12 and CurId 4 is not loaded.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpcurrFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CmpcurrFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the CompanyEntity related to this entity using relation (many to one)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// The same CmpId drives both the Company and the Cmpcurr filters, so the two stay
			// consistent for one order.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the DepartmentEntity related to this entity using relation (many to one)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the CompanyRejectionReasonEntity related to this entity using relation (many to one)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyRejectionReason()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// The rejection reason's key SNo is compared with the order's OrdBudgetReason field,
			// so the join rests on that field rather than a field named after the reason.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyRejectionReasonFields.SNo, null, ComparisonOperator.Equal, this.OrdBudgetReason));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the OrderDeliveryEntity related to this entity using relation (many to one)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDelivery()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderDeliveryFields.OdvId, null, ComparisonOperator.Equal, this.OdvId));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the OrderFreightHeaderEntity related to this entity using relation (many to one)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoOrderFreightHeader()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderFreightHeaderFields.OfhId, null, ComparisonOperator.Equal, this.OfhId));

			return toReturn;
		}

		/// <summary>Returns the RelationPredicateBucket to the ProjectEntity related to this entity using relation (many to one)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoProject()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// The project's PrjId is matched against OrdProjectNo. The names differ, but this is
			// the column pair the relation uses.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ProjectFields.PrjId, null, ComparisonOperator.Equal, this.OrdProjectNo));

			return toReturn;
		}

	
	}
}
