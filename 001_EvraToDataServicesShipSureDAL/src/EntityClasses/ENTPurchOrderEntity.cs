/*
 * Keeps a purchase order's header fields, running balances and child order lines in step as the
 * order is created from a requisition, invoiced, cancelled or rolled back.
 * SetCreateRequisitionProperties copies a requisition request onto the header and order lines,
 * using SetAuxDetails for the auxiliary codes. The invoice and cancel methods both keep the old
 * current balance in EpoPrevBalance before they change any amount. ValidateRollbackOrder only
 * returns a reason or null, and SetRollbackOrderProperties resets the order and its supplier
 * orders without checking anything itself. The constructors, the deserialization constructor and
 * the foreign-key switch hook the entity into the LLBLGen related-entity graph.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Exceptions;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ENTPurchOrder'.<br/><br/></summary>
	[Serializable]
	public partial class ENTPurchOrderEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Backing stores for the one-to-many related collections; the deserialization constructor
		/// restores each one by its field name.
		/// </summary>
		private EntityCollection<InvoiceHeaderEntity> _invoiceHeader;
		private EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity> _entPurchOrderReceiptFeedbackRatings;
		private EntityCollection<EntInvoiceComparatorEntity> _entInvoiceComparator;
		private EntityCollection<ENTOrderAuditLogEntity> _entorderAuditLogs;
		private EntityCollection<EntOrderDeliveryEntity> _entOrderDeliveries;
		private EntityCollection<ENTOrderLineEntity> _eNTOrderLines;
		private EntityCollection<ENTOrderNoteEntity> _eNTOrderNotes;
		private EntityCollection<EntPurchManualDeliveryDetailEntity> _entPurchManualDeliveryDetails;
		private EntityCollection<ENTPurchOrderTrackingEntity> _eNTPurchOrderTrackings;
		private EntityCollection<ENTSupOrderEntity> _eNTSupOrders;
		private EntityCollection<ENTTechDocumentEntity> _eNTTechDocuments;
		/// <summary>
		/// Single related entities reached through this order's foreign keys;
		/// PerformDesyncSetupFKFieldChange maps each key field to the reference it detaches.
		/// </summary>
		private AcccompanyEntity _acccompany;
		private AccountMasterEntity _accountMaster;
		private CompanyEntity _company;
		private DepartmentEntity _department;
		private CompanyRejectionReasonEntity _companyRejectionReason;
		private EntOrderDeliveryEntity _entOrderDelivery;
		private ENTOrderStageEntity _eNTOrderStage;
		private EntPurchManualDeliveryDetailEntity _entPurchManualDeliveryDetail;
		private ENTPURCHPARTICULAREntity _eNTPURCHPARTICULAR;
		private ProjectEntity _project;
		private PurchAttributeLookupEntity _purchAttributeLookup;
		private PurchAttributeLookupEntity _purchAttributeLookup1;
		/// <summary>
		/// Shared by every instance and filled once by the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

        #region private methods
            /// <summary>
            /// A null detail leaves all eleven fields as they were. The names don't line up one to
            /// one: for example GroupId goes to EpoAuxVessel, ExpenseId to EpoSeasonal and Aux9Id
            /// to EpoAuoShortCode.
            /// </summary>
            private void SetAuxDetails(EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail auxiliaryDetail)
            {
                if (auxiliaryDetail != null)
                {
                    this.EpoVessel = auxiliaryDetail.EntityVesselId;
                    this.EpoAuxGen1 = auxiliaryDetail.DepartmentId;
                    this.EpoAuxGen2 = auxiliaryDetail.EmployeeId;
                    this.EpoAuxVessel = auxiliaryDetail.GroupId;
                    this.EpoAuxGen3 = auxiliaryDetail.ProjectId;
                    this.EpoSeasonal = auxiliaryDetail.ExpenseId;
                    this.EpoNationality = auxiliaryDetail.Aux7Id;
                    this.EpoRank = auxiliaryDetail.Aux8Id;
                    this.EpoAuoShortCode = auxiliaryDetail.Aux9Id;
                    this.EpoHfmc1 = auxiliaryDetail.Hfmc1Id;
                    this.EpoHfmc3 = auxiliaryDetail.Hfmc3Id;
                }
            }

            #endregion
        #region classSetHelperMethods
        /// <summary>
        /// Header fields are written first and lines second, because lines with no equipment fall
        /// back to the header EppId set just above.
        /// </summary>
        public void SetCreateRequisitionProperties(CreateEntityRequisitionDetail createRequisitionRequest, List<string> epiIdsWithCertRequired)
        {
            // The time part is dropped, so the originated, entered and status dates all hold
            // midnight of the current day.
            var currentDate = DateTime.Now.Date;
            IContextUserService contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
            IUser objUser = contextUser.GetCurrentUser();
            //Header
            this.EpoOrderName= createRequisitionRequest.OrderTitle;
            // With no current user the originator is left as it was, and EpoEnterBy below then
            // copies that earlier value.
            if (objUser != null)
            {
                this.EpoOriginator = objUser.UserId;
            }
            this.EpoDateOriginated = currentDate;
            this.PsoId = EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Open);
            this.EpoDateEntered = currentDate;
            this.EpoEnterBy = this.EpoOriginator;
            this.EosId = EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Requisition);
            this.PatIdOrderType = createRequisitionRequest.PatIdOrderType;
            this.EpoDateExpectDelivery = createRequisitionRequest.ExpectedDeliveryDate;
            this.EpoDeliveryDate = createRequisitionRequest.ExpectedDeliveryDate;
            this.EpoHazard = createRequisitionRequest.IsHazardous;
            this.CoyId = createRequisitionRequest.AccountingCompanyId;
            this.AccId = createRequisitionRequest.AccId;
            this.EppId = createRequisitionRequest.EppId;
            this.EpoNotes = createRequisitionRequest.OrderNotes;
            // A new requisition starts with no authorisation or order date, even when the entity
            // already held one.
            this.EpoDateAuthorised = null;
            this.EpoOrderDate = null;
            this.PatIdOrderPriority = createRequisitionRequest.PatIdPriority;
            this.EpoDateStatus = currentDate;
            this.SptId = createRequisitionRequest.SparePartTypeId;
            this.EpoProjectNo = createRequisitionRequest.ProjectId;
            this.DepId = createRequisitionRequest.DepId;

            // Numbering continues after the highest line number already on the order and is given
            // only to lines without a line number.
            int lineNo = (ENTOrderLines.Max(x => (int?)x.EolLineNo) ?? 0) + 1;
            SetAuxDetails(createRequisitionRequest.AuxiliaryDetail);
            //Lines
            if (createRequisitionRequest.OrderLines != null && createRequisitionRequest.OrderLines.Any())
            {
                // Each request line either creates a new order line or updates an existing one
                // found by EolId.
                foreach (var item in createRequisitionRequest.OrderLines)
                {
                    // A blank EolId means a new line; a non-blank EolId that matches no line on
                    // this order gives null, and the continue below skips that request line
                    // without an error.
                    var orderLine = string.IsNullOrWhiteSpace(item.EolId) ? new ENTOrderLineEntity() : ENTOrderLines.FirstOrDefault(x => x.EolId == item.EolId);
                    if (orderLine == null)
                        continue;
                    // Only new lines are added to the collection; lines found by EolId already
                    // belong to it.
                    if (orderLine.IsNew)
                        ENTOrderLines.Add(orderLine);
                    orderLine.EpiId = item.EpiId;
                    orderLine.EolQuantityRequested = item.ReqestedQuantity;
                    orderLine.EolQuantityEnquired = item.ReqestedQuantity;
                    // The line's own equipment wins when it has a non-blank EppId; otherwise the
                    // line takes the header EppId.
                    if (item.EquipmentDetail != null && !string.IsNullOrWhiteSpace(item.EquipmentDetail.EppId))
                    {
                        orderLine.EppId = item.EquipmentDetail.EppId;
                    }
                    else
                    {
                        orderLine.EppId = this.EppId;
                    }
                    // Null and 0 both count as unnumbered. Example: existing lines numbered 1 and
                    // 3 give lineNo 4, so two new lines get 4 and 5 while the existing ones keep 1
                    // and 3. With no lines, Max returns null and numbering starts at 1.
                    if (orderLine.EolLineNo == null || orderLine.EolLineNo == 0)
                    {
                        orderLine.EolLineNo = lineNo++;
                    }
                    orderLine.AccId = item.AccId;
                    // This calls the order line's own SetAuxDetails, not the header method above.
                    orderLine.SetAuxDetails(item.AuxiliaryDetail);
                    // A line is set to false (not yet received) only when its EpiId is in the
                    // list; otherwise, or when the list is null, it is set to null.
                    orderLine.EolCertificateReceived =
                        epiIdsWithCertRequired != null &&
                        epiIdsWithCertRequired.Any(x => x == orderLine.EpiId) == true
                            ? (bool?)false
                            : null;
                }
            }
        }

        /// <summary>
        /// Set entity purchase order properties for entity invoice
        /// </summary>
        public void SetEntPurchaseOrderPropertiesForEntInvoice(decimal goodsTotal, decimal freightTotal,
                                                      bool isPaymentCompleted, string journalType)
        {
            // The old current balance is kept before any amount changes.
            EpoPrevBalance = EpoBalanceCurr;
            // A completed payment clears both balances whatever the totals are.
            if (isPaymentCompleted)
            {
                this.EpoAmountBalance = 0;
                this.EpoFreightBalance = 0;
            }
            else
            {   //If Invoice is not completed/posted yet then paid amounts will be added back to Entity PO Balance,otherwise it will be deducted from Entity PO Balance. 
                if (journalType == EnumsHelper.GetKeyValue(JournalType.EntityRollbackInvoice))// Journal type "RI" indicates that EnityInvoice is calling as Invoice Rollback, hence to add back money.
                {
                    // Math.Abs makes a rollback always add, even when the totals come in negative.
                    // Example: balance 100 with goods total -30 becomes 130.
                    this.EpoAmountBalance = (this.EpoAmountBalance ?? 0) + Math.Abs(goodsTotal);
                    this.EpoFreightBalance = (this.EpoFreightBalance ?? 0) + Math.Abs(freightTotal);
                }
                else
                {
                    // A null balance counts as 0. Example: balance 100 with goods total 30 gives
                    // 70; a goods total of 120 gives -20, which the check below raises to 0.
                    this.EpoAmountBalance = (this.EpoAmountBalance ?? 0) - goodsTotal;
                    this.EpoFreightBalance = (this.EpoFreightBalance ?? 0) - freightTotal;
                }
            }
            //Normalize the min allowed amount value to 0 from negitive values
            if (this.EpoAmountBalance < 0)
                this.EpoAmountBalance = 0;
            // Freight is clamped on its own, so an overpaid freight amount never reduces the goods
            // balance.
            if (this.EpoFreightBalance < 0)
                this.EpoFreightBalance = 0;
            //Upadate Entity PO Balance
            this.EpoBalanceCurr = (this.EpoAmountBalance ?? 0) + (this.EpoFreightBalance ?? 0);
            // Proposed balances are zeroed only when they already hold a value; a null stays null.
            if (this.EpoAmountBalanceProposed != null)
            {
                this.EpoAmountBalanceProposed = 0;
            }
            if (this.EpoFreightBalanceProposed != null)
            {
                this.EpoFreightBalanceProposed = 0;
            }
        }

        /// <summary>
        /// update amount on cancel entity order
        /// </summary>
        public void UpdateAmountOnCancelEntityOrder()
        {
            // EpoPrevBalance is copied before the reset, so the balance the order had before
            // cancelling is kept. Unlike the invoice method, this sets the proposed balances to 0
            // even when they were null.
            EpoPrevBalance = EpoBalanceCurr;
            EpoBalanceCurr = 0;
            EpoAmountBalance = 0;
            EpoFreightBalance = 0;
            EpoAmountBalanceProposed = 0;
            EpoFreightBalanceProposed = 0;
        }

        /// <summary>
        /// Validate if entity order can be rolled back
        /// </summary>
        public BusinessExceptionDetail? ValidateRollbackOrder()
        {
            // The stage is checked before the status, so an order at any other stage gets the
            // stage reason even when its status is also blocked. A null result means the rollback
            // may go ahead.
            if (EosId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.OrderRequisition))
            {
                return BusinessExceptionDetail.OnlyOrderRequisitionCanBeRollback;
            }

            // Only these two statuses block a rollback at the OrderRequisition stage; any other
            // status returns null.
            var blockedStatus = new List<string> { EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.OrderedAwaitingIcapproval),
                                                EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Approved)};
            if (blockedStatus.Contains(this.PsoId))
            {
                return BusinessExceptionDetail.EntityOrderNotAllowToRollback;
            }
            return null;
        }

        /// <summary>
        /// Set entity purchase order properties for rollback entity order
        /// </summary>
        public void SetRollbackOrderProperties()
        {
            // Supplier orders that were authorised are marked cancelled; the others keep their
            // status but lose their ordering and authorisation details like the rest.
            foreach (var supOrder in this.ENTSupOrders)
            {
                if (supOrder.EsoAuthorised == true)
                {
                    supOrder.PsoId = EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.OrderCancelled);
                }
                supOrder.EsoAuthorised = false;
                supOrder.EsoOrdered = 0;
                supOrder.EsoDateOrdered = null;
                supOrder.EsoOrderedBy = null;
                supOrder.EsoAuthorisedBy = null;
            }

            // The header goes back to the Enquiry stage with status OrderCancelled, and its
            // pricing, currency and authorisation fields are cleared.
            this.EosId = EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Enquiry);
            this.PsoId = EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.OrderCancelled);
            this.CmpId = null;
            this.EpoJustification = "";
            this.EpoDateAuthorised = null;
            // Unlike SetCreateRequisitionProperties, this keeps the time of day in the status
            // date.
            this.EpoDateStatus = System.DateTime.Now;
            this.EpoAmountCurr = null;
            this.EpoFreightCurr = null;
            // The previous balance is cleared here instead of being kept, as the invoice and
            // cancel methods do.
            this.EpoPrevBalance = null;
            this.EpoEstimate = null;
            this.EpoAmountOrigin = "";
            this.CurId = null;
            this.EpoAmountBalanceProposed = null;
            this.EpoFreightBalanceProposed = null;
            this.EpoAmountBase = null;
            this.EpoAuthLevel = null;
            this.EpoBalanceCurr = 0;
            this.EpoAmountBalance = 0;
            this.EpoFreightBalance = 0;
            this.EpoOrderDate = null;
            // Only the ordered quantity is reset; requested and enquired quantities and line
            // numbers stay as they are.
            foreach (var orderLine in this.ENTOrderLines)
            {
                orderLine.EolQuantityOrdered = 0;
            }
        }
        #endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ENTPurchOrderEntity()
		{
			// Runs once per type, so all instances share the custom property tables built here.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ENTPurchOrderEntity() : base("ENTPurchOrderEntity")
		{
			// Every constructor calls InitClassEmpty, passing a validator or fields object only
			// when the overload was given one.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTPurchOrderEntity(IEntityFields2 fields) : base("ENTPurchOrderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ENTPurchOrderEntity</param>
		public ENTPurchOrderEntity(IValidator validator) : base("ENTPurchOrderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="coyId">PK value for ENTPurchOrder which data should be fetched into this ENTPurchOrder object</param>
		/// <param name="epoOrderNo">PK value for ENTPurchOrder which data should be fetched into this ENTPurchOrder object</param>
		public ENTPurchOrderEntity(System.String coyId, System.String epoOrderNo) : base("ENTPurchOrderEntity")
		{
			// Only the two key fields are assigned after initialisation; nothing in this
			// constructor loads the row's other fields.
			InitClassEmpty(null, null);
			this.CoyId = coyId;
			this.EpoOrderNo = epoOrderNo;
		}

		/// <summary> CTor</summary>
		/// <param name="coyId">PK value for ENTPurchOrder which data should be fetched into this ENTPurchOrder object</param>
		/// <param name="epoOrderNo">PK value for ENTPurchOrder which data should be fetched into this ENTPurchOrder object</param>
		/// <param name="validator">The custom validator object for this ENTPurchOrderEntity</param>
		public ENTPurchOrderEntity(System.String coyId, System.String epoOrderNo, IValidator validator) : base("ENTPurchOrderEntity")
		{
			InitClassEmpty(validator, null);
			this.CoyId = coyId;
			this.EpoOrderNo = epoOrderNo;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTPurchOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization optimisation none of the related members are read here, and
			// FixupDeserialization is not called either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeader = (EntityCollection<InvoiceHeaderEntity>)info.GetValue("_invoiceHeader", typeof(EntityCollection<InvoiceHeaderEntity>));
				_entPurchOrderReceiptFeedbackRatings = (EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity>)info.GetValue("_entPurchOrderReceiptFeedbackRatings", typeof(EntityCollection<EntPurchOrderReceiptFeedbackRatingEntity>));
				_entInvoiceComparator = (EntityCollection<EntInvoiceComparatorEntity>)info.GetValue("_entInvoiceComparator", typeof(EntityCollection<EntInvoiceComparatorEntity>));
				_entorderAuditLogs = (EntityCollection<ENTOrderAuditLogEntity>)info.GetValue("_entorderAuditLogs", typeof(EntityCollection<ENTOrderAuditLogEntity>));
				_entOrderDeliveries = (EntityCollection<EntOrderDeliveryEntity>)info.GetValue("_entOrderDeliveries", typeof(EntityCollection<EntOrderDeliveryEntity>));
				_eNTOrderLines = (EntityCollection<ENTOrderLineEntity>)info.GetValue("_eNTOrderLines", typeof(EntityCollection<ENTOrderLineEntity>));
				_eNTOrderNotes = (EntityCollection<ENTOrderNoteEntity>)info.GetValue("_eNTOrderNotes", typeof(EntityCollection<ENTOrderNoteEntity>));
				_entPurchManualDeliveryDetails = (EntityCollection<EntPurchManualDeliveryDetailEntity>)info.GetValue("_entPurchManualDeliveryDetails", typeof(EntityCollection<EntPurchManualDeliveryDetailEntity>));
				_eNTPurchOrderTrackings = (EntityCollection<ENTPurchOrderTrackingEntity>)info.GetValue("_eNTPurchOrderTrackings", typeof(EntityCollection<ENTPurchOrderTrackingEntity>));
				_eNTSupOrders = (EntityCollection<ENTSupOrderEntity>)info.GetValue("_eNTSupOrders", typeof(EntityCollection<ENTSupOrderEntity>));
				_eNTTechDocuments = (EntityCollection<ENTTechDocumentEntity>)info.GetValue("_eNTTechDocuments", typeof(EntityCollection<ENTTechDocumentEntity>));
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				// Each restored single reference that is not null gets OnEntityAfterSave attached;
				// the collections restored above get no handler here.
				if(_acccompany!=null)
				{
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyRejectionReason = (CompanyRejectionReasonEntity)info.GetValue("_companyRejectionReason", typeof(CompanyRejectionReasonEntity));
				if(_companyRejectionReason!=null)
				{
					_companyRejectionReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_entOrderDelivery = (EntOrderDeliveryEntity)info.GetValue("_entOrderDelivery", typeof(EntOrderDeliveryEntity));
				if(_entOrderDelivery!=null)
				{
					_entOrderDelivery.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eNTOrderStage = (ENTOrderStageEntity)info.GetValue("_eNTOrderStage", typeof(ENTOrderStageEntity));
				if(_eNTOrderStage!=null)
				{
					_eNTOrderStage.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_entPurchManualDeliveryDetail = (EntPurchManualDeliveryDetailEntity)info.GetValue("_entPurchManualDeliveryDetail", typeof(EntPurchManualDeliveryDetailEntity));
				if(_entPurchManualDeliveryDetail!=null)
				{
					_entPurchManualDeliveryDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eNTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)info.GetValue("_eNTPURCHPARTICULAR", typeof(ENTPURCHPARTICULAREntity));
				if(_eNTPURCHPARTICULAR!=null)
				{
					_eNTPURCHPARTICULAR.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_project = (ProjectEntity)info.GetValue("_project", typeof(ProjectEntity));
				if(_project!=null)
				{
					_project.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchAttributeLookup = (PurchAttributeLookupEntity)info.GetValue("_purchAttributeLookup", typeof(PurchAttributeLookupEntity));
				if(_purchAttributeLookup!=null)
				{
					_purchAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchAttributeLookup1 = (PurchAttributeLookupEntity)info.GetValue("_purchAttributeLookup1", typeof(PurchAttributeLookupEntity));
				if(_purchAttributeLookup1!=null)
				{
					_purchAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs last, after every related member has been restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Each foreign-key field detaches the one related entity it points to, and the mapping
			// is not always clear from the names: EpoBudgetReason goes with
			// CompanyRejectionReason, EppId with ENTPURCHPARTICULAR, CoyId with Acccompany and
			// CmpId with Company.
			switch((ENTPurchOrderFieldIndex)fieldIndex)
			{
				case ENTPurchOrderFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case ENTPurchOrderFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case ENTPurchOrderFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case ENTPurchOrderFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case ENTPurchOrderFieldIndex.EodId:
					DesetupSyncEntOrderDelivery(true, false);
					break;
				case ENTPurchOrderFieldIndex.EosId:
					DesetupSyncENTOrderStage(true, false);
					break;
				case ENTPurchOrderFieldIndex.EpoBudgetReason:
					DesetupSyncCompanyRejectionReason(true, false);
					break;
				case ENTPurchOrderFieldIndex.EpoProjectNo:
					DesetupSyncProject(true, false);
					break;
				case ENTPurchOrderFieldIndex.EppId:
					DesetupSyncENTPURCHPARTICULAR(true, false);
					break;
				// The two lookup references are told apart only by the key field: the order
				// priority uses PurchAttributeLookup and the order type uses
				// PurchAttributeLookup1.
				case ENTPurchOrderFieldIndex.PatIdOrderPriority:
					DesetupSyncPurchAttributeLookup(true, false);
					break;
				case ENTPurchOrderFieldIndex.PatIdOrderType:
					DesetupSyncPurchAttributeLookup1(true, false);
					break;
				case ENTPurchOrderFieldIndex.PmdId:
					DesetupSyncEntPurchManualDeliveryDetail(true, false);
					break;
				// Fields that are not foreign keys of this entity are passed on to the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
    }
}
