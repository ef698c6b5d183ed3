/*
 * View model for a goods-receipt header. It holds the part lines as
 * EntityGoodsReceiptDetailResponseWrapper items, plus ratings, attachments, status history,
 * service details, notes and the GL cutoff date. ExecuteSave sends the entity through the
 * purchasing data service with RefetchAfterSave set, and alerts the user when the response carries
 * a GRNI voucher number. GetGeneralLedgerCutoffDate clears the cutoff date and reloads it from the
 * accounting company for CoyId, using the base class's current-token helpers. An
 * OperationCanceledException in either call is swallowed, leaving a null result. Cleanup releases
 * child view models and lists before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;
using System.Linq;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
    public class EntityGoodsReceiptWrapper : EntityOrderGoodsReceiptViewModel
    {
        /// <summary>
        /// Each backing field is written only through Set, so bound views receive PropertyChanged
        /// on every real change.
        /// </summary>
        private DateTime? _generalLedgerCutoffDate;
        private string _comments;
        private EntityOrderPreviewViewModel _orderHeaderDetail;
        private DateTime? _lastReceivedDate;
        private bool? _orderCertificateRequired;

        /// <summary>
        /// Gets or sets the general ledger cut off date of the accounting company.
        /// </summary>
        public DateTime? GeneralLedgerCutoffDate
        {
            get { return _generalLedgerCutoffDate; }
            set { Set(() => GeneralLedgerCutoffDate, ref _generalLedgerCutoffDate, value); }
        }

        public string Comments
        {
            get { return _comments; }
            set { Set(() => Comments, ref _comments, value); }
        }

        /// <summary>
        /// Gets or sets the <see cref="EntityOrderPreviewViewModel"/> instance.
        /// </summary>
        public EntityOrderPreviewViewModel OrderHeaderDetail
        {
            get { return _orderHeaderDetail; }
            set { Set(() => OrderHeaderDetail, ref _orderHeaderDetail, value); }
        }

        public DateTime? LastReceivedDate
        {
            get { return _lastReceivedDate; }
            set { Set(() => LastReceivedDate, ref _lastReceivedDate, value); }
        }

        /// <summary>
        /// Gets or sets whether certificate is required for any spare of a purchase order.
        /// </summary>
        public bool? OrderCertificateRequired
        {
            get { return _orderCertificateRequired; }
            set { Set(() => OrderCertificateRequired, ref _orderCertificateRequired, value); }
        }

        public bool IsService
        {
            // The value is computed from PatIdOrderType on each read and raises no change
            // notification of its own. It is true only when PatIdOrderType matches the key of
            // EntityPurchaseOrderType._20.
            get { return PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType._20) ; }
        }
        private SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper> _partList;

        /// <summary>
        /// Each part line is a detail wrapper that owns its own location collection, and Cleanup
        /// runs the collection's Cleanup.
        /// </summary>
        public SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper> PartList
        {
            get { return _partList; }
            set { Set(() => PartList, ref _partList, value); }
        }

        private bool _isWizardStepBack;

        public bool IsWizardStepBack
        {
            get { return _isWizardStepBack; }
            set { Set(() => IsWizardStepBack, ref _isWizardStepBack, value); }
        }

        private SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper> _ratingList;

        public SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper> RatingList
        {
            get { return _ratingList; }
            set { Set(() => RatingList, ref _ratingList, value); }
        }

        private List<EntityTechnicalDocument> _attachmentsList;

        public List<EntityTechnicalDocument> AttachmentsList
        {
            get { return _attachmentsList; }
            set { Set(() => AttachmentsList, ref _attachmentsList, value); }
        }

        private string _receiptNotes;

        public string ReceiptNotes
        {
            get { return _receiptNotes; }
            set { Set(() => ReceiptNotes, ref _receiptNotes, value); }
        }

        /// <summary>
        /// Having no access modifier, this field is private like the others.
        /// </summary>
        EntityServiceRequest _serviceDetails;

        public EntityServiceRequest ServiceDetails
        {
            get { return _serviceDetails; }
            set { Set(() => ServiceDetails, ref _serviceDetails, value); }
        }

        private bool _isSummary;

        public bool IsSummary
        {
            get { return _isSummary; }
            set { Set(() => IsSummary, ref _isSummary, value); }
        }

        private List<EntityPurchaseOrderStatusDetail> _statusList;

        public List<EntityPurchaseOrderStatusDetail> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }
        /// <summary>
        /// isStartMarkingDirty is passed straight to the base view model, together with the entity
        /// and the navigation context.
        /// </summary>
        public EntityGoodsReceiptWrapper(EntityOrderGoodsReceipt entity, INavigationContext context, bool isStartMarkingDirty)
             : base(entity, context, isStartMarkingDirty)
        {
        }

        public EntityGoodsReceiptWrapper()
            : base(Default.NavigationContext.DesignContext())
        {
        }
        protected override async Task<UpdateResponse<EntityOrderGoodsReceipt>> ExecuteSave(EntityOrderGoodsReceipt entity, CancellationToken token)
        {
            // The result stays null if the request is cancelled, and that null is what gets
            // returned to the caller.
            UpdateResponse<EntityOrderGoodsReceipt> result = null;
            try
            {
                var request = new SaveEntityReceiptOfOrderRequest
                {
                    Item = entity,
                    RefetchAfterSave = true
                };
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityReceiptOfOrder(request, token);

            }
            catch (OperationCanceledException)
            {
                // Either cancelations or new fetch OperationCanceledException exception will throw.
                // Since we are implementing client side blocking/cancelling so we are doing nothing here.
            }

            // All three checks must pass before the alert appears: a response, a Result entity and
            // a non-blank voucher. For example, a voucher value V produces "GRNI voucher number V
            // generated.".
            if (result != null && result.Result != null && !String.IsNullOrWhiteSpace(result.Result.GRNIVoucher))
            {
                VMService.DialogService.Alert(
                    string.Format("GRNI voucher number {0} generated.", result.Result.GRNIVoucher));
            }

            return result;
        }

        /// <summary>
        /// Gets success save message.
        /// </summary>
        protected override string GetSuccessSaveMessage(EntityOrderGoodsReceipt entity)
        {
            // The text is fixed and does not depend on the entity passed in.
            return "Receipt of order added successfully.";
        }

        /// <summary>
        /// Get general ledger cut off date for this company, will get from AccountingCompany.
        /// </summary>
        public async Task GetGeneralLedgerCutoffDate()
        {
            // Setting default date to null.
            GeneralLedgerCutoffDate = null;

            // With a blank CoyId no request is made and the date stays at the null set just above.
            if (!string.IsNullOrWhiteSpace(CoyId))
            {
                // Releasing current token.
                ReleaseCurrentCancelationToken();

                // Creating new token for current operation.
                var token = CreateCurrentCancelationToken();

                // accountingCompany remains null when the request is cancelled, so the cutoff date
                // is left null in that case.
                AccountingCompanyPreview accountingCompany = null;
                try
                {
                    accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest { AccountingCompanyId = CoyId, IsCalledFromAP = false }, token);
                }
                catch (OperationCanceledException)
                {
                    // Either cancelations or new fetch OperationCanceledException exception will throw.
                    // Since we are implementing client side blocking/cancelling so we are doing nothing here.
                }

                // The date is only written when the company was found and has a cutoff date;
                // otherwise the earlier reset to null stands.
                if (accountingCompany != null && accountingCompany.GeneralLedgerCutOffDate != null)
                {
                    GeneralLedgerCutoffDate = accountingCompany.GeneralLedgerCutOffDate;
                }
            }
        }
         
        /// <summary>
        /// Child view models get their own Cleanup, plain lists are cleared, and service details
        /// are only dropped. Every field is then nulled, so the matching properties read null
        /// afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (_partList != null)
            {
                _partList.Cleanup();
                _partList = null;
            }
            if (_orderHeaderDetail != null)
            {
                _orderHeaderDetail.Cleanup();
                _orderHeaderDetail = null;
            }
            if (_ratingList != null)
            {
                _ratingList.Cleanup();
                _ratingList = null;
            }
            if (_attachmentsList != null)
            {
                _attachmentsList.Clear();
                _attachmentsList = null;
            }
            if (_serviceDetails != null)
            {
                _serviceDetails = null;
            }
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }
                
            base.Cleanup();
        }
    }
}
