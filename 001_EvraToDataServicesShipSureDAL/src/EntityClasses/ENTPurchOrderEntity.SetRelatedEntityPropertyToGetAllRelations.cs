/*
 * Wires the purchase order entity into the ORM's relation handling by mapping each relation name
 * either to a single related entity (such as Acccompany, Project or the two PurchAttributeLookup
 * roles) or to a child collection (such as InvoiceHeader or ENTOrderLines). The same names appear
 * in SetRelatedEntityProperty, GetRelationsForField, SetRelatedEntity and UnsetRelatedEntity, so a
 * relation added to or renamed in one switch has to change in all of them. It also has to change
 * in GetDependentRelatedEntities, GetMemberEntityCollections and GetObjectData, which read the
 * same backing fields such as _acccompany and _eNTOrderLines. Child collections are keyed on the
 * order's CoyId plus EpoOrderNo, while each single reference uses its own foreign key column.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ENTPurchOrder'.<br/><br/>
	/// Purchase order.
	/// </summary>
	public partial class ENTPurchOrderEntity : CommonEntityBase
	{
		/// <summary>
		/// Assigns a related entity by property name. Single references replace the current value
		/// through their property setter, while collection names append to the collection instead
		/// of replacing it. The cast is unchecked, so passing an entity of the wrong type for the
		/// name throws InvalidCastException. Matching is case-sensitive, so "ENTPURCHPARTICULAR"
		/// only matches in upper case.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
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
				// EntOrderDelivery here is a single reference to one delivery; EntOrderDeliveries
				// further down is the collection of deliveries pointing back at this order. The
				// two names target the same entity type in different roles.
				case "EntOrderDelivery":
					this.EntOrderDelivery = (EntOrderDeliveryEntity)entity;
					break;
				case "ENTOrderStage":
					this.ENTOrderStage = (ENTOrderStageEntity)entity;
					break;
				case "EntPurchManualDeliveryDetail":
					this.EntPurchManualDeliveryDetail = (EntPurchManualDeliveryDetailEntity)entity;
					break;
				case "ENTPURCHPARTICULAR":
					this.ENTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)entity;
					break;
				case "Project":
					this.Project = (ProjectEntity)entity;
					break;
				case "PurchAttributeLookup":
					this.PurchAttributeLookup = (PurchAttributeLookupEntity)entity;
					break;
				// Both lookup names hold a PurchAttributeLookupEntity; GetRelationsForField shows
				// that the first is joined through the order priority key and this one through the
				// order type key.
				case "PurchAttributeLookup1":
					this.PurchAttributeLookup1 = (PurchAttributeLookupEntity)entity;
					break;
				case "InvoiceHeader":
					// Each name from here down is a one-to-many collection, so the entity is added
					// with Add. Any handling of duplicates is left to the collection.
					this.InvoiceHeader.Add((InvoiceHeaderEntity)entity);
					break;
				case "EntPurchOrderReceiptFeedbackRatings":
					this.EntPurchOrderReceiptFeedbackRatings.Add((EntPurchOrderReceiptFeedbackRatingEntity)entity);
					break;
				case "EntInvoiceComparator":
					this.EntInvoiceComparator.Add((EntInvoiceComparatorEntity)entity);
					break;
				case "EntorderAuditLogs":
					this.EntorderAuditLogs.Add((ENTOrderAuditLogEntity)entity);
					break;
				case "EntOrderDeliveries":
					this.EntOrderDeliveries.Add((EntOrderDeliveryEntity)entity);
					break;
				case "ENTOrderLines":
					this.ENTOrderLines.Add((ENTOrderLineEntity)entity);
					break;
				case "ENTOrderNotes":
					this.ENTOrderNotes.Add((ENTOrderNoteEntity)entity);
					break;
				case "EntPurchManualDeliveryDetails":
					this.EntPurchManualDeliveryDetails.Add((EntPurchManualDeliveryDetailEntity)entity);
					break;
				case "ENTPurchOrderTrackings":
					this.ENTPurchOrderTrackings.Add((ENTPurchOrderTrackingEntity)entity);
					break;
				case "ENTSupOrders":
					this.ENTSupOrders.Add((ENTSupOrderEntity)entity);
					break;
				case "ENTTechDocuments":
					this.ENTTechDocuments.Add((ENTTechDocumentEntity)entity);
					break;
				// Names not listed above are forwarded to the OnSetRelatedEntityProperty hook
				// rather than ignored.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// The instance override delegates to the static lookup below, so both paths return the
		/// same relations for a given name.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ENTPurchOrderEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Builds a fresh RelationCollection on every call and adds at most one relation to it. An
		/// unknown field name returns an empty collection rather than throwing. For example,
		/// "ENTOrderLines" yields one relation joined on CoyId and EpoOrderNo, while "Company"
		/// yields one joined on CmpId.
		/// </summary>
		internal static new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "CompanyRejectionReason":
					toReturn.Add(Relations.CompanyRejectionReasonEntityUsingEpoBudgetReason);
					break;
				case "EntOrderDelivery":
					toReturn.Add(Relations.EntOrderDeliveryEntityUsingEodId);
					break;
				case "ENTOrderStage":
					toReturn.Add(Relations.ENTOrderStageEntityUsingEosId);
					break;
				case "EntPurchManualDeliveryDetail":
					toReturn.Add(Relations.EntPurchManualDeliveryDetailEntityUsingPmdId);
					break;
				case "ENTPURCHPARTICULAR":
					toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingEppId);
					break;
				case "Project":
					toReturn.Add(Relations.ProjectEntityUsingEpoProjectNo);
					break;
				// The two lookup roles are told apart only by their relation: PatIdOrderPriority
				// here and PatIdOrderType for PurchAttributeLookup1.
				case "PurchAttributeLookup":
					toReturn.Add(Relations.PurchAttributeLookupEntityUsingPatIdOrderPriority);
					break;
				case "PurchAttributeLookup1":
					toReturn.Add(Relations.PurchAttributeLookupEntityUsingPatIdOrderType);
					break;
				// Invoice headers are joined on CoyId and InhOrder, unlike the other collections
				// that join on CoyId and EpoOrderNo. GetRelationInfoInvoiceHeader uses the same
				// pair of columns.
				case "InvoiceHeader":
					toReturn.Add(Relations.InvoiceHeaderEntityUsingCoyIdInhOrder);
					break;
				case "EntPurchOrderReceiptFeedbackRatings":
					toReturn.Add(Relations.EntPurchOrderReceiptFeedbackRatingEntityUsingCoyIdEpoOrderNo);
					break;
				case "EntInvoiceComparator":
					toReturn.Add(Relations.EntInvoiceComparatorEntityUsingCoyIdEpoOrderNo);
					break;
				case "EntorderAuditLogs":
					toReturn.Add(Relations.ENTOrderAuditLogEntityUsingCoyIdEpoOrderNo);
					break;
				case "EntOrderDeliveries":
					toReturn.Add(Relations.EntOrderDeliveryEntityUsingCoyIdEpoOrderNo);
					break;
				case "ENTOrderLines":
					toReturn.Add(Relations.ENTOrderLineEntityUsingCoyIdEpoOrderNo);
					break;
				case "ENTOrderNotes":
					toReturn.Add(Relations.ENTOrderNoteEntityUsingCoyIdEpoOrderNo);
					break;
				case "EntPurchManualDeliveryDetails":
					toReturn.Add(Relations.EntPurchManualDeliveryDetailEntityUsingCoyIdEpoOrderNo);
					break;
				case "ENTPurchOrderTrackings":
					toReturn.Add(Relations.ENTPurchOrderTrackingEntityUsingCoyIdEpoOrderNo);
					break;
				case "ENTSupOrders":
					toReturn.Add(Relations.ENTSupOrderEntityUsingCoyIdEpoOrderNo);
					break;
				case "ENTTechDocuments":
					toReturn.Add(Relations.ENTTechDocumentEntityUsingCoyIdEpoOrderNo);
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// The switch has no cases, so the count stays 0 and the answer comes from the base class
		/// alone. A case added here that increments the count would mark that property as a one-way
		/// relation.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{	
				default:
					break;
			}
			return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>SetRelatedEntity core logic, performs the actual set of the relationship, both sides.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to set the relation for</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Single references go through their SetupSync methods, which set both sides of the
			// relationship, while collection names are appended with Add. Unknown names are
			// silently ignored, unlike SetRelatedEntityProperty, which passes them to a hook.
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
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
				case "EntOrderDelivery":
					SetupSyncEntOrderDelivery(relatedEntity);
					break;
				case "ENTOrderStage":
					SetupSyncENTOrderStage(relatedEntity);
					break;
				case "EntPurchManualDeliveryDetail":
					SetupSyncEntPurchManualDeliveryDetail(relatedEntity);
					break;
				case "ENTPURCHPARTICULAR":
					SetupSyncENTPURCHPARTICULAR(relatedEntity);
					break;
				case "Project":
					SetupSyncProject(relatedEntity);
					break;
				case "PurchAttributeLookup":
					SetupSyncPurchAttributeLookup(relatedEntity);
					break;
				case "PurchAttributeLookup1":
					SetupSyncPurchAttributeLookup1(relatedEntity);
					break;
				case "InvoiceHeader":
					this.InvoiceHeader.Add((InvoiceHeaderEntity)relatedEntity);
					break;
				case "EntPurchOrderReceiptFeedbackRatings":
					this.EntPurchOrderReceiptFeedbackRatings.Add((EntPurchOrderReceiptFeedbackRatingEntity)relatedEntity);
					break;
				case "EntInvoiceComparator":
					this.EntInvoiceComparator.Add((EntInvoiceComparatorEntity)relatedEntity);
					break;
				case "EntorderAuditLogs":
					this.EntorderAuditLogs.Add((ENTOrderAuditLogEntity)relatedEntity);
					break;
				case "EntOrderDeliveries":
					this.EntOrderDeliveries.Add((EntOrderDeliveryEntity)relatedEntity);
					break;
				case "ENTOrderLines":
					this.ENTOrderLines.Add((ENTOrderLineEntity)relatedEntity);
					break;
				case "ENTOrderNotes":
					this.ENTOrderNotes.Add((ENTOrderNoteEntity)relatedEntity);
					break;
				case "EntPurchManualDeliveryDetails":
					this.EntPurchManualDeliveryDetails.Add((EntPurchManualDeliveryDetailEntity)relatedEntity);
					break;
				case "ENTPurchOrderTrackings":
					this.ENTPurchOrderTrackings.Add((ENTPurchOrderTrackingEntity)relatedEntity);
					break;
				case "ENTSupOrders":
					this.ENTSupOrders.Add((ENTSupOrderEntity)relatedEntity);
					break;
				case "ENTTechDocuments":
					this.ENTTechDocuments.Add((ENTTechDocumentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity, which was mapped onto the field with the name fieldName, and performs optional cleanup logic</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to unset the relation for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// For the single references, relatedEntity and signalRelatedEntityManyToOne are not
			// consulted. Whatever reference is currently held is cleared with the same fixed
			// arguments on every call.
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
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
				case "EntOrderDelivery":
					DesetupSyncEntOrderDelivery(false, true);
					break;
				case "ENTOrderStage":
					DesetupSyncENTOrderStage(false, true);
					break;
				case "EntPurchManualDeliveryDetail":
					DesetupSyncEntPurchManualDeliveryDetail(false, true);
					break;
				case "ENTPURCHPARTICULAR":
					DesetupSyncENTPURCHPARTICULAR(false, true);
					break;
				case "Project":
					DesetupSyncProject(false, true);
					break;
				case "PurchAttributeLookup":
					DesetupSyncPurchAttributeLookup(false, true);
					break;
				case "PurchAttributeLookup1":
					DesetupSyncPurchAttributeLookup1(false, true);
					break;
				case "InvoiceHeader":
					// For collections, only the given entity is removed, and the caller's
					// signalRelatedEntityManyToOne flag is passed on unchanged to the base
					// removal.
					base.PerformRelatedEntityRemoval(this.InvoiceHeader, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntPurchOrderReceiptFeedbackRatings":
					base.PerformRelatedEntityRemoval(this.EntPurchOrderReceiptFeedbackRatings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntInvoiceComparator":
					base.PerformRelatedEntityRemoval(this.EntInvoiceComparator, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntorderAuditLogs":
					base.PerformRelatedEntityRemoval(this.EntorderAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntOrderDeliveries":
					base.PerformRelatedEntityRemoval(this.EntOrderDeliveries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTOrderLines":
					base.PerformRelatedEntityRemoval(this.ENTOrderLines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTOrderNotes":
					base.PerformRelatedEntityRemoval(this.ENTOrderNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntPurchManualDeliveryDetails":
					base.PerformRelatedEntityRemoval(this.EntPurchManualDeliveryDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPurchOrderTrackings":
					base.PerformRelatedEntityRemoval(this.ENTPurchOrderTrackings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTSupOrders":
					base.PerformRelatedEntityRemoval(this.ENTSupOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTTechDocuments":
					base.PerformRelatedEntityRemoval(this.ENTTechDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entities which depend on this entity. Usable for recursive graph-based operations.</summary>
		/// <returns>List with the depending entities; empty for this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Returns a new, always empty list, so no related entity is reported as depending on
			// this order. The child collections are exposed through GetMemberEntityCollections
			// instead.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entities this entity depends on. Usable for recursive graph-based operations.</summary>
		/// <returns>List with the related entities which are set.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Collects only the single references that are currently set, in a fixed order,
			// skipping any that are null. The result holds between 0 and 12 entities; an order
			// with only Company and Project loaded returns exactly those two.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_companyRejectionReason!=null)
			{
				toReturn.Add(_companyRejectionReason);
			}
			if(_entOrderDelivery!=null)
			{
				toReturn.Add(_entOrderDelivery);
			}
			if(_eNTOrderStage!=null)
			{
				toReturn.Add(_eNTOrderStage);
			}
			if(_entPurchManualDeliveryDetail!=null)
			{
				toReturn.Add(_entPurchManualDeliveryDetail);
			}
			if(_eNTPURCHPARTICULAR!=null)
			{
				toReturn.Add(_eNTPURCHPARTICULAR);
			}
			if(_project!=null)
			{
				toReturn.Add(_project);
			}
			if(_purchAttributeLookup!=null)
			{
				toReturn.Add(_purchAttributeLookup);
			}
			if(_purchAttributeLookup1!=null)
			{
				toReturn.Add(_purchAttributeLookup1);
			}
			return toReturn;
		}

		/// <summary>Gets a List of all entity collections stored as member variables in this entity. Usable for recursive graph-based operations.</summary>
		/// <returns>Collection with all entity collections stored in the member variables of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// Adds all 11 collections unconditionally and in a fixed order, reading them through
			// their properties rather than the backing fields used by GetObjectData.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(InvoiceHeader);
			toReturn.Add(EntPurchOrderReceiptFeedbackRatings);
			toReturn.Add(EntInvoiceComparator);
			toReturn.Add(EntorderAuditLogs);
			toReturn.Add(EntOrderDeliveries);
			toReturn.Add(ENTOrderLines);
			toReturn.Add(ENTOrderNotes);
			toReturn.Add(EntPurchManualDeliveryDetails);
			toReturn.Add(ENTPurchOrderTrackings);
			toReturn.Add(ENTSupOrders);
			toReturn.Add(ENTTechDocuments);
			return toReturn;
		}


		/// <summary>
		/// Hidden from editor IntelliSense; it is meant to be called by the serialization
		/// infrastructure.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Related data is written only when the serialization optimization is not Fast; under
			// Fast, this block is skipped and only the base data is stored. The key strings are
			// the names under which values are stored in info, so changing one changes what a
			// reader looking up the old key finds.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is stored only if it exists, is non-empty and the entity is not
				// marked for deletion; otherwise null is stored under the key. For example, an
				// order holding 3 lines but marked for deletion stores null for _eNTOrderLines.
				info.AddValue("_invoiceHeader", ((_invoiceHeader!=null) && (_invoiceHeader.Count>0) && !this.MarkedForDeletion)?_invoiceHeader:null);
				info.AddValue("_entPurchOrderReceiptFeedbackRatings", ((_entPurchOrderReceiptFeedbackRatings!=null) && (_entPurchOrderReceiptFeedbackRatings.Count>0) && !this.MarkedForDeletion)?_entPurchOrderReceiptFeedbackRatings:null);
				info.AddValue("_entInvoiceComparator", ((_entInvoiceComparator!=null) && (_entInvoiceComparator.Count>0) && !this.MarkedForDeletion)?_entInvoiceComparator:null);
				info.AddValue("_entorderAuditLogs", ((_entorderAuditLogs!=null) && (_entorderAuditLogs.Count>0) && !this.MarkedForDeletion)?_entorderAuditLogs:null);
				info.AddValue("_entOrderDeliveries", ((_entOrderDeliveries!=null) && (_entOrderDeliveries.Count>0) && !this.MarkedForDeletion)?_entOrderDeliveries:null);
				info.AddValue("_eNTOrderLines", ((_eNTOrderLines!=null) && (_eNTOrderLines.Count>0) && !this.MarkedForDeletion)?_eNTOrderLines:null);
				info.AddValue("_eNTOrderNotes", ((_eNTOrderNotes!=null) && (_eNTOrderNotes.Count>0) && !this.MarkedForDeletion)?_eNTOrderNotes:null);
				info.AddValue("_entPurchManualDeliveryDetails", ((_entPurchManualDeliveryDetails!=null) && (_entPurchManualDeliveryDetails.Count>0) && !this.MarkedForDeletion)?_entPurchManualDeliveryDetails:null);
				info.AddValue("_eNTPurchOrderTrackings", ((_eNTPurchOrderTrackings!=null) && (_eNTPurchOrderTrackings.Count>0) && !this.MarkedForDeletion)?_eNTPurchOrderTrackings:null);
				info.AddValue("_eNTSupOrders", ((_eNTSupOrders!=null) && (_eNTSupOrders.Count>0) && !this.MarkedForDeletion)?_eNTSupOrders:null);
				info.AddValue("_eNTTechDocuments", ((_eNTTechDocuments!=null) && (_eNTTechDocuments.Count>0) && !this.MarkedForDeletion)?_eNTTechDocuments:null);
				// Single references follow a simpler rule: the field is stored as is, which may
				// already be null, unless the entity is marked for deletion, in which case null is
				// stored.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_companyRejectionReason", (!this.MarkedForDeletion?_companyRejectionReason:null));
				info.AddValue("_entOrderDelivery", (!this.MarkedForDeletion?_entOrderDelivery:null));
				info.AddValue("_eNTOrderStage", (!this.MarkedForDeletion?_eNTOrderStage:null));
				info.AddValue("_entPurchManualDeliveryDetail", (!this.MarkedForDeletion?_entPurchManualDeliveryDetail:null));
				info.AddValue("_eNTPURCHPARTICULAR", (!this.MarkedForDeletion?_eNTPURCHPARTICULAR:null));
				info.AddValue("_project", (!this.MarkedForDeletion?_project:null));
				info.AddValue("_purchAttributeLookup", (!this.MarkedForDeletion?_purchAttributeLookup:null));
				info.AddValue("_purchAttributeLookup1", (!this.MarkedForDeletion?_purchAttributeLookup1:null));
			}
			// The base call runs after the optional block, so base data is written whether or not
			// related data was.
			base.GetObjectData(info, context);
		}

		/// <summary>Constructs a filter on the unique constraint field EpoId, using the current value of that field in this entity.</summary>
		public SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression ConstructFilterForUCEpoId()
		{
			// The filter compares EpoId with this entity's current value, which is read by field
			// position in Fields rather than by field name.
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			filter.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EpoId == this.Fields.GetCurrentValue(42));
			return filter;
		}

		/// <summary>Gets an array of all Relations available for the Entity referenced by this Entity which have this Entity as source of the relation.</summary>
		/// <remarks>Not all these relations have to be present, as their active state determines whether they're included or not</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Creates a new relations object on each call and returns its list; nothing is cached
			// on the entity.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENTPurchOrderRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceHeader()
		{
			// Builds a bucket that selects invoice headers whose CoyId equals this order's CoyId
			// and whose InhOrder equals this order's EpoOrderNo. Both predicates go into the same
			// PredicateExpression and must both hold. The values are copied in when the method
			// runs, so a bucket built before CoyId or EpoOrderNo changes keeps filtering on the
			// old key.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.CoyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhOrder, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntPurchOrderReceiptFeedbackRatings()
		{
			// Same pattern as GetRelationInfoInvoiceHeader, but the rating side names its order
			// column EpoOrderNo. Both CoyId and EpoOrderNo must match this order's current values.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchOrderReceiptFeedbackRatingFields.CoyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntPurchOrderReceiptFeedbackRatingFields.EpoOrderNo, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}
	}
}
