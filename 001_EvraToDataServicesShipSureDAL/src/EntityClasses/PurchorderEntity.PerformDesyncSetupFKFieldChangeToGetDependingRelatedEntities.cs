/*
 * Supplies the framework plumbing for the purchase order entity, covering serialization restore,
 * foreign-key desync, and by-name wiring of related entities. The deserialization constructor
 * restores each related collection and single related entity from the serialized data. It then
 * re-attaches AfterSave handlers and finishes with a fixup call. When a foreign-key field changes,
 * the matching referenced entity is cleared. Set and unset requests by property name are routed
 * either to per-relation sync helpers or to the related collections. GetRelationsForField maps the
 * same names to relation objects. GetDependingRelatedEntities reports which of three single
 * related entities are currently set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Purchorder'.<br/><br/></summary>
	public partial class PurchorderEntity : CommonEntityBase
	{
		/// <summary> CTor</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PurchorderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		#region Custom Deserialization Constructor Code
		
		{
			// Created before the Fast check so the dictionary exists on both paths; moving it
			// below the early return would leave it null whenever Fast optimization is active.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode none of the related data is read from info here, and the method returns
			// before FixupDeserialization at the end is reached.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{ return; }
			// Each key must match the name the value was stored under; SerializationInfo.GetValue
			// throws SerializationException for a missing name, so renaming a key on one side only
			// breaks deserialization.
			_invoiceAuditLog = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceAuditLogEntity>)info.GetValue("_invoiceAuditLog", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceAuditLogEntity>));
			_orderReceiptFeedbackRatings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderReceiptFeedbackRatingEntity>)info.GetValue("_orderReceiptFeedbackRatings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderReceiptFeedbackRatingEntity>));
			_invoiceComparator = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceComparatorEntity>)info.GetValue("_invoiceComparator", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceComparatorEntity>));
			_orderAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderAuditLogEntity>)info.GetValue("_orderAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderAuditLogEntity>));
			_orderAuthorisations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderAuthorisationEntity>)info.GetValue("_orderAuthorisations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderAuthorisationEntity>));
			_orderLines = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderLineEntity>)info.GetValue("_orderLines", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderLineEntity>));
			_orderNotes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderNoteEntity>)info.GetValue("_orderNotes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderNoteEntity>));
			_supOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierOrderEntity>)info.GetValue("_supOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SupplierOrderEntity>));
			// Single related entities come back as null when no relation was set, so each is
			// null-checked before subscribing; subscribing on null would throw a
			// NullReferenceException. Every restored non-null reference is hooked to the same
			// OnEntityAfterSave handler.
			_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
			if(_acccompany!=null)
			{
				_acccompany.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
			if(_accountMaster!=null)
			{
				_accountMaster.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_catalogHeader = (CatalogHeaderEntity)info.GetValue("_catalogHeader", typeof(CatalogHeaderEntity));
			if(_catalogHeader!=null)
			{
				_catalogHeader.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_cmpcurr = (CmpcurrEntity)info.GetValue("_cmpcurr", typeof(CmpcurrEntity));
			if(_cmpcurr!=null)
			{
				_cmpcurr.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
			if(_company!=null)
			{
				_company.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
			if(_department!=null)
			{
				_department.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_companyRejectionReason = (CompanyRejectionReasonEntity)info.GetValue("_companyRejectionReason", typeof(CompanyRejectionReasonEntity));
			if(_companyRejectionReason!=null)
			{
				_companyRejectionReason.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_orderDelivery = (OrderDeliveryEntity)info.GetValue("_orderDelivery", typeof(OrderDeliveryEntity));
			if(_orderDelivery!=null)
			{
				_orderDelivery.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_orderFreightHeader = (OrderFreightHeaderEntity)info.GetValue("_orderFreightHeader", typeof(OrderFreightHeaderEntity));
			if(_orderFreightHeader!=null)
			{
				_orderFreightHeader.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_project = (ProjectEntity)info.GetValue("_project", typeof(ProjectEntity));
			if(_project!=null)
			{
				_project.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_purchAttributeLookup = (PurchAttributeLookupEntity)info.GetValue("_purchAttributeLookup", typeof(PurchAttributeLookupEntity));
			if(_purchAttributeLookup!=null)
			{
				_purchAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_purchOrderPrioritySort = (PurchOrderPrioritySortEntity)info.GetValue("_purchOrderPrioritySort", typeof(PurchOrderPrioritySortEntity));
			if(_purchOrderPrioritySort!=null)
			{
				_purchOrderPrioritySort.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
			if(_port!=null)
			{
				_port.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			// Holds a second PortEntity reference separate from _port; GetRelationsForField ties
			// _port to OrdPortReceived and this one to OrdExpectLocation, so the two must not be
			// swapped.
			_port1 = (PortEntity)info.GetValue("_port1", typeof(PortEntity));
			if(_port1!=null)
			{
				_port1.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
			if(_vesparticular!=null)
			{
				_vesparticular.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
			if(_vessel!=null)
			{
				_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
			if(_vesselAttributeLookup!=null)
			{
				_vesselAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
			}

			// These three single entities get the same AfterSave hookup and are also the only ones
			// that GetDependingRelatedEntities returns.
			_invoiceHeader = (InvoiceHeaderEntity)info.GetValue("_invoiceHeader", typeof(InvoiceHeaderEntity));
			if(_invoiceHeader!=null)
			{
				_invoiceHeader.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_purchaseOrderSplitInfo = (PurchaseOrderSplitInfoEntity)info.GetValue("_purchaseOrderSplitInfo", typeof(PurchaseOrderSplitInfoEntity));
			if(_purchaseOrderSplitInfo!=null)
			{
				_purchaseOrderSplitInfo.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_purchOrderTracking = (PurchOrderTrackingEntity)info.GetValue("_purchOrderTracking", typeof(PurchOrderTrackingEntity));
			if(_purchOrderTracking!=null)
			{
				_purchOrderTracking.AfterSave += new EventHandler(OnEntityAfterSave);
			}

			// Runs only after every related field above has been assigned, so the fixup sees the
			// complete restored graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		#endregion
		
		/// <summary>Performs the desync setup when a FK field value has been changed. The entity referenced based on the FK field is unset, if it was set.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Maps the index of the changed field to the relation or relations it backs. The
			// arguments here are (true, false), the reverse of the (false, true) used by
			// UnsetRelatedEntity for the same helpers.
			switch((PurchorderFieldIndex)fieldIndex)
			{
				case PurchorderFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case PurchorderFieldIndex.CatId:
					DesetupSyncCatalogHeader(true, false);
					break;
				// CmpId takes part in two relations, so both are cleared. Company uses CmpId
				// alone, while Cmpcurr uses the composite CmpId+CurId key. Changing CmpId
				// therefore desyncs Cmpcurr and Company, whereas changing CurId below desyncs only
				// Cmpcurr.
				case PurchorderFieldIndex.CmpId:
					DesetupSyncCmpcurr(true, false);
					DesetupSyncCompany(true, false);
					break;
				// CoyId is the key behind Acccompany; the collections that also use CoyId are
				// keyed on the other side and are not touched here.
				case PurchorderFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case PurchorderFieldIndex.CurId:
					DesetupSyncCmpcurr(true, false);
					break;
				case PurchorderFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case PurchorderFieldIndex.OdvId:
					DesetupSyncOrderDelivery(true, false);
					break;
				case PurchorderFieldIndex.OfhId:
					DesetupSyncOrderFreightHeader(true, false);
					break;
				case PurchorderFieldIndex.OrdBudgetReason:
					DesetupSyncCompanyRejectionReason(true, false);
					break;
				// OrdExpectLocation backs Port1 and OrdPortReceived backs Port, matching the
				// pairings in GetRelationsForField.
				case PurchorderFieldIndex.OrdExpectLocation:
					DesetupSyncPort1(true, false);
					break;
				// OrdOrderStatus is the key of the PurchOrderPrioritySort relation, per
				// Relations.PurchOrderPrioritySortEntityUsingOrdOrderStatus.
				case PurchorderFieldIndex.OrdOrderStatus:
					DesetupSyncPurchOrderPrioritySort(true, false);
					break;
				case PurchorderFieldIndex.OrdPortReceived:
					DesetupSyncPort(true, false);
					break;
				case PurchorderFieldIndex.OrdProjectNo:
					DesetupSyncProject(true, false);
					break;
				case PurchorderFieldIndex.PatIdPriorityReason:
					DesetupSyncPurchAttributeLookup(true, false);
					break;
				case PurchorderFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case PurchorderFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case PurchorderFieldIndex.VlkIdCatalogSource:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				// Any field index without a case here is not a foreign key this class handles, so
				// the base implementation decides.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by convenience methods to set the related entities. If the propertyname specified is empty, it will not do anything</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Names are matched exactly and case-sensitively and must stay in step with the names
			// used in SetRelatedEntity, UnsetRelatedEntity and GetRelationsForField. Single-valued
			// names assign through the property setter. Each cast throws InvalidCastException if
			// the entity is of the wrong type.
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "CatalogHeader":
					this.CatalogHeader = (CatalogHeaderEntity)entity;
					break;
				case "Cmpcurr":
					this.Cmpcurr = (CmpcurrEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "CompanyRejectionReason":
					this.CompanyRejectionReason = (CompanyRejectionReasonEntity)entity;
					break;
				case "OrderDelivery":
					this.OrderDelivery = (OrderDeliveryEntity)entity;
					break;
				case "OrderFreightHeader":
					this.OrderFreightHeader = (OrderFreightHeaderEntity)entity;
					break;
				case "Project":
					this.Project = (ProjectEntity)entity;
					break;
				case "PurchAttributeLookup":
					this.PurchAttributeLookup = (PurchAttributeLookupEntity)entity;
					break;
				case "PurchOrderPrioritySort":
					this.PurchOrderPrioritySort = (PurchOrderPrioritySortEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Port1":
					this.Port1 = (PortEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				// Collection-valued names append rather than replace, so two calls with different
				// entities leave both in the collection.
				case "InvoiceAuditLog":
					this.InvoiceAuditLog.Add((InvoiceAuditLogEntity)entity);
					break;
				case "OrderReceiptFeedbackRatings":
					this.OrderReceiptFeedbackRatings.Add((OrderReceiptFeedbackRatingEntity)entity);
					break;
				case "InvoiceComparator":
					this.InvoiceComparator.Add((InvoiceComparatorEntity)entity);
					break;
				case "OrderAuditLogs":
					this.OrderAuditLogs.Add((OrderAuditLogEntity)entity);
					break;
				case "OrderAuthorisations":
					this.OrderAuthorisations.Add((OrderAuthorisationEntity)entity);
					break;
				case "OrderLines":
					this.OrderLines.Add((OrderLineEntity)entity);
					break;
				case "OrderNotes":
					this.OrderNotes.Add((OrderNoteEntity)entity);
					break;
				case "SupOrders":
					this.SupOrders.Add((SupplierOrderEntity)entity);
					break;
				// InvoiceHeader, PurchaseOrderSplitInfo and PurchOrderTracking are single entities
				// despite being listed after the collections, so they are assigned rather than
				// added.
				case "InvoiceHeader":
					this.InvoiceHeader = (InvoiceHeaderEntity)entity;
					break;
				case "PurchaseOrderSplitInfo":
					this.PurchaseOrderSplitInfo = (PurchaseOrderSplitInfoEntity)entity;
					break;
				case "PurchOrderTracking":
					this.PurchOrderTracking = (PurchOrderTrackingEntity)entity;
					break;
				// Names without a case, including an empty string, are forwarded to
				// OnSetRelatedEntityProperty rather than ignored.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for a property which represents a single entity. If the property is not a relatedentity property, it will return an empty collection.</summary>
		/// <param name="fieldName">Name of the single entity fieldname.</param>
		/// <returns>the relation collection</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version, so the same name-to-relation mapping serves both
			// instance and static callers.
			return GetRelationsForField(fieldName);
		}
		
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so callers can modify the result without
			// affecting later calls.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "CatalogHeader":
					toReturn.Add(Relations.CatalogHeaderEntityUsingCatId);
					break;
				// The only many-to-one relation here with a two-field key, which is why both CmpId
				// and CurId changes clear Cmpcurr.
				case "Cmpcurr":
					toReturn.Add(Relations.CmpcurrEntityUsingCmpIdCurId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "CompanyRejectionReason":
					toReturn.Add(Relations.CompanyRejectionReasonEntityUsingOrdBudgetReason);
					break;
				case "OrderDelivery":
					toReturn.Add(Relations.OrderDeliveryEntityUsingOdvId);
					break;
				case "OrderFreightHeader":
					toReturn.Add(Relations.OrderFreightHeaderEntityUsingOfhId);
					break;
				case "Project":
					toReturn.Add(Relations.ProjectEntityUsingOrdProjectNo);
					break;
				case "PurchAttributeLookup":
					toReturn.Add(Relations.PurchAttributeLookupEntityUsingPatIdPriorityReason);
					break;
				case "PurchOrderPrioritySort":
					toReturn.Add(Relations.PurchOrderPrioritySortEntityUsingOrdOrderStatus);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingOrdPortReceived);
					break;
				case "Port1":
					toReturn.Add(Relations.PortEntityUsingOrdExpectLocation);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdCatalogSource);
					break;
				// Each collection relation joins on the company id plus an order-number field. The
				// column names differ per target, for example OrderNo here, OrdOrderNo for most
				// collections, and OrdOrderno for PurchOrderTracking.
				case "InvoiceAuditLog":
					toReturn.Add(Relations.InvoiceAuditLogEntityUsingCoyIdOrderNo);
					break;
				case "OrderReceiptFeedbackRatings":
					toReturn.Add(Relations.OrderReceiptFeedbackRatingEntityUsingCoyIdOrdOrderNo);
					break;
				case "InvoiceComparator":
					toReturn.Add(Relations.InvoiceComparatorEntityUsingCoyIdOrdOrderNo);
					break;
				case "OrderAuditLogs":
					toReturn.Add(Relations.OrderAuditLogEntityUsingCoyIdOrdOrderNo);
					break;
				case "OrderAuthorisations":
					toReturn.Add(Relations.OrderAuthorisationEntityUsingCoyIdOrdOrderNo);
					break;
				case "OrderLines":
					toReturn.Add(Relations.OrderLineEntityUsingCoyIdOrdOrderNo);
					break;
				case "OrderNotes":
					toReturn.Add(Relations.OrderNoteEntityUsingCoyIdOrdOrderNo);
					break;
				case "SupOrders":
					toReturn.Add(Relations.SupplierOrderEntityUsingCoyIdOrdOrderNo);
					break;
				// InvoiceHeader joins on CoyId and InhOrder, a different order-number column than
				// the other one-to-one relations use.
				case "InvoiceHeader":
					toReturn.Add(Relations.InvoiceHeaderEntityUsingCoyIdInhOrder);
					break;
				case "PurchaseOrderSplitInfo":
					toReturn.Add(Relations.PurchaseOrderSplitInfoEntityUsingCoyIdOrdOrderNo);
					break;
				case "PurchOrderTracking":
					toReturn.Add(Relations.PurchOrderTrackingEntityUsingCoyIdOrdOrderno);
					break;
				// An unrecognised name yields an empty collection, not null.
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will return true if the entity has any one-way relation set, otherwise false </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		/// <remarks>Only useful for preventing recursive fetches</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared in this class, so the counter stays 0. The null
			// case therefore returns whatever the base class reports for null.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, single-valued names here go through the SetupSync
			// helpers rather than the public property setters. Collection names still add the
			// entity to the collection.
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "CatalogHeader":
					SetupSyncCatalogHeader(relatedEntity);
					break;
				case "Cmpcurr":
					SetupSyncCmpcurr(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "CompanyRejectionReason":
					SetupSyncCompanyRejectionReason(relatedEntity);
					break;
				case "OrderDelivery":
					SetupSyncOrderDelivery(relatedEntity);
					break;
				case "OrderFreightHeader":
					SetupSyncOrderFreightHeader(relatedEntity);
					break;
				case "Project":
					SetupSyncProject(relatedEntity);
					break;
				case "PurchAttributeLookup":
					SetupSyncPurchAttributeLookup(relatedEntity);
					break;
				case "PurchOrderPrioritySort":
					SetupSyncPurchOrderPrioritySort(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Port1":
					SetupSyncPort1(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "InvoiceAuditLog":
					this.InvoiceAuditLog.Add((InvoiceAuditLogEntity)relatedEntity);
					break;
				case "OrderReceiptFeedbackRatings":
					this.OrderReceiptFeedbackRatings.Add((OrderReceiptFeedbackRatingEntity)relatedEntity);
					break;
				case "InvoiceComparator":
					this.InvoiceComparator.Add((InvoiceComparatorEntity)relatedEntity);
					break;
				case "OrderAuditLogs":
					this.OrderAuditLogs.Add((OrderAuditLogEntity)relatedEntity);
					break;
				case "OrderAuthorisations":
					this.OrderAuthorisations.Add((OrderAuthorisationEntity)relatedEntity);
					break;
				case "OrderLines":
					this.OrderLines.Add((OrderLineEntity)relatedEntity);
					break;
				case "OrderNotes":
					this.OrderNotes.Add((OrderNoteEntity)relatedEntity);
					break;
				case "SupOrders":
					this.SupOrders.Add((SupplierOrderEntity)relatedEntity);
					break;
				case "InvoiceHeader":
					SetupSyncInvoiceHeader(relatedEntity);
					break;
				case "PurchaseOrderSplitInfo":
					SetupSyncPurchaseOrderSplitInfo(relatedEntity);
					break;
				case "PurchOrderTracking":
					SetupSyncPurchOrderTracking(relatedEntity);
					break;
				// Unknown names are ignored silently here, whereas SetRelatedEntityProperty
				// forwards them to OnSetRelatedEntityProperty.
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified, to null, or if it's a collection, removed the related entity from that collection.</summary>
		/// <param name="relatedEntity">Related entity which has to be removed from the collection or reset.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// For single-valued relations, neither relatedEntity nor signalRelatedEntityManyToOne
			// is passed on; the helper is always called with (false, true). Only the collection
			// cases use both arguments.
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "CatalogHeader":
					DesetupSyncCatalogHeader(false, true);
					break;
				case "Cmpcurr":
					DesetupSyncCmpcurr(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "CompanyRejectionReason":
					DesetupSyncCompanyRejectionReason(false, true);
					break;
				case "OrderDelivery":
					DesetupSyncOrderDelivery(false, true);
					break;
				case "OrderFreightHeader":
					DesetupSyncOrderFreightHeader(false, true);
					break;
				case "Project":
					DesetupSyncProject(false, true);
					break;
				case "PurchAttributeLookup":
					DesetupSyncPurchAttributeLookup(false, true);
					break;
				case "PurchOrderPrioritySort":
					DesetupSyncPurchOrderPrioritySort(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Port1":
					DesetupSyncPort1(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "InvoiceAuditLog":
					// Collection removals pass the caller's signal flag through, so
					// PerformRelatedEntityRemoval decides whether the many-to-one side is
					// notified.
					this.PerformRelatedEntityRemoval(this.InvoiceAuditLog, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderReceiptFeedbackRatings":
					this.PerformRelatedEntityRemoval(this.OrderReceiptFeedbackRatings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceComparator":
					this.PerformRelatedEntityRemoval(this.InvoiceComparator, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderAuditLogs":
					this.PerformRelatedEntityRemoval(this.OrderAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderAuthorisations":
					this.PerformRelatedEntityRemoval(this.OrderAuthorisations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderLines":
					this.PerformRelatedEntityRemoval(this.OrderLines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderNotes":
					this.PerformRelatedEntityRemoval(this.OrderNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SupOrders":
					this.PerformRelatedEntityRemoval(this.SupOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeader":
					DesetupSyncInvoiceHeader(false, true);
					break;
				case "PurchaseOrderSplitInfo":
					DesetupSyncPurchaseOrderSplitInfo(false, true);
					break;
				case "PurchOrderTracking":
					DesetupSyncPurchOrderTracking(false, true);
					break;
				// Unknown names leave the entity unchanged.
				default:
					break;
			}
		}

		/// <summary>Gets a list of the related entities this entity depends on</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Only the three one-to-one entities are checked. Other single related entities such
			// as Vessel or Company are never included, and the list is empty when none of the
			// three is set.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._invoiceHeader != null)
			{
				// The backing fields are read directly instead of the properties.
				toReturn.Add(this._invoiceHeader);
			}
			if(this._purchaseOrderSplitInfo != null)
			{
				toReturn.Add(this._purchaseOrderSplitInfo);
			}
			if(this._purchOrderTracking != null)
			{
				toReturn.Add(this._purchOrderTracking);
			}
			return toReturn;
		}
		
	}
}
