/*
 * Drives the "Receive Service" wizard step, where the user picks service order lines to receive,
 * sets a received date, answers whether certificates arrived and fills in supplier feedback. The
 * constructor wraps the incoming lines in an editable collection, cleans up the order notes, and
 * starts a background load: feedback types first, then any feedback already saved for the order.
 * Line selection and feedback edits flow back through RaiseCommandChanged, which keeps the
 * "receive all" flag and command states current. Validate checks the selected lines. GoNext then
 * copies lines, statuses, received details and the merged ratings into the shared receipt data
 * used by later steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
    public class EntityReceiveServiceWizardStepViewModel : WizardStepViewModel<EntityGoodsReceiptWrapper>
    {
        #region Fields

        /// <summary>
        /// RaiseCommandChanged writes this backing field directly rather than going through
        /// IsReceivedAll, so a recount does not run the setter's select-all logic again.
        /// </summary>
        bool _isReceivedAll;
        DateTime? _deliveryDate;
        string _orderNotes;
        string _serviceDescription;
        EntityCertificateRequired? _isCertificatesRequired;

        EntityGoodReceiptPartEditableCollection _parts;
        SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper> _previousFeedbackList;
        SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper> _currentFeedbackList;
        List<EntityCertificateRequired> _certificatesRequired;
        /// <summary>
        /// Created on first read of PreviousFeedbackCommand; until then the refresh paths skip
        /// raising its CanExecuteChanged.
        /// </summary>
        RelayCommand _previousFeedbackCommand;
        #endregion

        #region Properties

        /// <summary>
        /// Ticking this receives every enabled line in full: each gets selected and its received
        /// amount is set to its BalanceAmount. Unticking deselects them and clears the amount to
        /// null. Lines that are not enabled for goods receipt are left unchanged either way.
        /// </summary>
        public bool IsReceivedAll
        {
            get { return _isReceivedAll; }
            set
            {
                if (Set(() => IsReceivedAll, ref _isReceivedAll, value))
                {
                    if (Parts != null && Parts.Any())
                    {
                        // The new value is captured once so every line in the ForEach gets the
                        // same flag.
                        bool isSelectAll = IsReceivedAll;

                        Parts.ToList().Where(y => y.IsGoodsReceiptEnable).ToList().ForEach(x =>
                        {
                            x.IsSelect = isSelectAll;
                            x.PreviouslyReceivedUnitPrice = isSelectAll ? x.BalanceAmount : null;
                        });
                    }
                }
            }
        }
        /// <summary>
        /// The received date is pushed down to the lines only when it has a value; clearing the
        /// date leaves the lines' own date as it was, though the step is still marked dirty.
        /// </summary>
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    if (Parts != null && DeliveryDate.HasValue)
                    {
                        Parts.DeliveryDate = DeliveryDate;
                    }
                    AddIsDirty();

                    RaiseCommandChanged();
                }
            }
        }
        /// <summary>
        /// Notes typed here are mirrored into the first non-rating feedback entry, which is the
        /// free-text comment row, so GoNext's merge carries them into the saved ratings.
        /// </summary>
        public string OrderNotes
        {
            get { return _orderNotes; }
            set
            {
                if (Set(() => OrderNotes, ref _orderNotes, value) && CurrentFeedbackList != null)
                {
                    if (CurrentFeedbackList.FirstOrDefault(x => !x.IsRating) != null)
                    {
                        CurrentFeedbackList.FirstOrDefault(x => !x.IsRating).OrderComment = OrderNotes;
                    }
                    RaiseCommandChanged();
                }
            }
        }
        /// <summary>
        /// True once the feedback types have loaded and at least one of them is a comment entry
        /// rather than a rating; GetFeedbackList raises its change after filling the lists.
        /// </summary>
        public bool IsCommentVisible
        {
            get
            {
                return CurrentFeedbackList != null && CurrentFeedbackList.Any(x => !x.IsRating);
            }
        }
        public string ServiceDescription
        {
            get { return _serviceDescription; }
            set { Set(() => ServiceDescription, ref _serviceDescription, value); }
        }
        public EntityCertificateRequired? IsCertificatesRequired
        {
            get { return _isCertificatesRequired; }
            set
            {
                if (Set(() => IsCertificatesRequired, ref _isCertificatesRequired, value))
                {
                    RaiseCommandChanged();
                }
            }
        }

          public EntityGoodReceiptPartEditableCollection Parts
        {
            get { return _parts; }
            set { Set(() => Parts, ref _parts, value); }
        }
          public SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper> PreviousFeedbackList
        {
            get { return _previousFeedbackList; }
            set { Set(() => PreviousFeedbackList, ref _previousFeedbackList, value); }
        }
          public SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper> CurrentFeedbackList
        {
            get { return _currentFeedbackList; }
            set { Set(() => CurrentFeedbackList, ref _currentFeedbackList, value); }
        }
          public List<EntityCertificateRequired> CertificatesRequired
        {
            get { return _certificatesRequired; }
            set { Set(() => CertificatesRequired, ref _certificatesRequired, value); }
        }

          public RelayCommand PreviousFeedbackCommand
        {
            get { return _previousFeedbackCommand ?? (_previousFeedbackCommand = new RelayCommand(ShowPreviousFeedback, CanShowPreviousFeedback)); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The parts collection's order-line changes and each part's selection change are wired to
        /// RaiseCommandChanged, so the select-all flag and commands track the lines. Only parts
        /// present at construction get the selection handler.
        /// </summary>
        public EntityReceiveServiceWizardStepViewModel(INavigationContext context, EntityGoodsReceiptWrapper sharedData, List<EntityGoodReceiptDetailResponseViewModel> parts, string orderNotes, int stepNumber)
            : base(context, "Receive Service", null, sharedData, stepNumber)
        {
            Parts = new EntityGoodReceiptPartEditableCollection(NavigationContext, parts, true);
            Parts.OrderLineValueChanged += RaiseCommandChanged;
            Parts.ToList().ForEach(x => x.SelectionChanged += RaiseCommandChanged);
            // The order notes go through GetOrderNotes so their delimiter markers do not appear in
            // the displayed description.
            ServiceDescription = GetOrderNotes(orderNotes);

            // Lists every value of the certificate enum for the Yes/No choice the view binds to.
            CertificatesRequired = Enum.GetValues(typeof(EntityCertificateRequired)).OfType<EntityCertificateRequired>().ToList();

            if (CurrentFeedbackList == null && PreviousFeedbackList == null)
            {
                // The task is not awaited, so the constructor returns before any feedback arrives;
                // the lists are created and filled later by GetFeedBackAndRatingAsync.
                var t = GetFeedBackAndRatingAsync();
            }
        }

        /// <summary>
        /// Design-time constructor with an empty shared object and step number 1; it loads no parts
        /// or feedback.
        /// </summary>
        public EntityReceiveServiceWizardStepViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "Receive Service", null, new EntityGoodsReceiptWrapper(), 1)
        {
        }

        public override void AddStepValidations()
        {
            base.AddStepValidations();

            // The received date is checked on every validation pass through
            // ReceivedDateValidation.
            AddPropertyValidation(() => DeliveryDate, ReceivedDateValidation);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Passes only when at least one enabled line is selected, each of those lines validates,
        /// and the base validation passes. The &amp;= and &amp; operators evaluate both sides, so
        /// every selected line and the base checks run even after an earlier failure, and more than
        /// one alert can show.
        /// </summary>
        public override bool Validate()
        {
            var returnValue = false;
            if (Parts != null && Parts.Any(x => x.IsSelect && x.IsGoodsReceiptEnable))
            {
                returnValue = true;
                foreach (var serviceLine in Parts.Where(x => x.IsSelect && x.IsGoodsReceiptEnable))
                {
                    returnValue &= serviceLine.Validate();
                }

                if (!returnValue)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Please enter valid details for selected order line.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Select at least one service line.");
            }

            returnValue = returnValue & base.Validate();
            return returnValue;
        }

        /// <summary>
        /// Rebuilds the shared part list from all lines, selected or not, so the next step sees
        /// every line with its new status. It relies on DeliveryDate having a value, which
        /// ReceivedDateValidation requires.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData.PartList == null)
            {
                // Reusing and clearing an existing list keeps any binding to SharedData.PartList
                // attached and avoids duplicating lines when the step is revisited.
                SharedData.PartList = new SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper>();
            }
            else
            {
                SharedData.PartList.Clear();
            }
            SharedData.ReceivedDate = DeliveryDate.Value;
            SharedData.PartList.AddRange(Parts.Select(y =>
            {
                var model = new EntityGoodsReceiptDetailResponseWrapper(
                new EntityGoodReceiptDetailResponse()
                {
                    CertificateReceived = y.CertificateReceived,
                    CertificateRequired = y.CertificateRequired,
                    ComponentName = y.ComponentName,
                    ComponentClassCode = y.Entity != null ? y.Entity.ComponentClassCode : string.Empty,
                    ComponentMaker = y.Entity != null ? y.Entity.ComponentMaker : string.Empty,
                    ComponentModel = y.Entity != null ? y.Entity.ComponentModel : string.Empty,
                    DamagedQuantity = y.DamagedQuantity,
                    DrawingPosition = y.DrawingPosition,
                    IncorrectItem = y.IncorrectItem,
                    IsCritical = y.IsCritical,
                    MakerRefNo = y.MakerRefNo,
                    OrderLineId = y.OrderLineId,
                    OrderLineNumber = y.OrderLineNumber,
                    PackingQuality = y.PackingQuality,
                    PartName = y.PartName,
                    PoorQuality = y.PoorQuality,
                    PatIdOrderPriority = y.PatIdOrderPriority,
                    QuantityOrdered = y.QuantityOrdered,
                    QuantityRequested = y.QuantityRequested,
                    ReceivedDate = y.ReceivedDate,
                    ReceivedQty = y.ReceivedQty,
                    RemarkForDamagedQuantity = y.RemarkForDamagedQuantity,
                    PsoId = GetStatus(y),
                    PsoDescription = GetDescription(GetStatus(y)),
                    Unit = y.Unit,
                    EpiId = y.EpiId,
                    WarrantyDate = y.WarrantyDate,
                    DiscountPercent = y.DiscountPercent,
                    PreviouslyReceivedQuantity = y.PreviouslyReceivedQuantity,
                    PreviouslyReceivedUnitPrice = y.PreviouslyReceivedUnitPrice,
                    AccountId = y.Entity != null ? y.Entity.AccountId : default,
                    AccountDecription = y.Entity != null ? y.Entity.AccountDecription : default,
                    AuxiliaryCount = y.Entity != null ? y.Entity.AuxiliaryCount : default
                }
                , null
                , NavigationContext
                , SharedData.IsService);
                // These view-side values are not part of the response entity, so they are copied
                // onto the wrapper after it is built.
                model.IsSelect = y.IsSelect;
                model.IsGoodsReceiptEnable = y.IsGoodsReceiptEnable;
                model.IsCertificateSelected = y.IsCertificateSelected;
                model.TotalReceivedAmount = y.TotalReceivedAmount;
                model.BalanceAmount = y.BalanceAmount;
                model.BalanceAmountWithoutDiscount = y.BalanceAmountWithoutDiscount;
                model.AuxiliaryList = y.AuxiliaryList;
                model.QuotedAmount = y.QuotedAmount;
                return model;
            }
                ).ToList());

            // Each line's color is derived from the status GetStatus just assigned.
            SharedData.PartList.ToList().ForEach(x => x.OrderStatusColor = GetOrderColor(x.PsoId));
            // Only selected, enabled lines whose unit, lower-cased, equals the service type id
            // become receipt details. CertificateReceived takes the checkbox value when the line's
            // own flag is false, otherwise the flag, with null counting as false. A line with no
            // previous quantity reports its received quantity instead.
            SharedData.Entity.GoodReceiptDetails = Parts.Where(x => x.IsSelect && x.IsGoodsReceiptEnable && !string.IsNullOrWhiteSpace(x.Unit) && x.Unit.ToLower() == Constant.ServiceTypeId).Select(x => new EntityGoodReceiptDetail
            {
                CertificateReceived = x.CertificateReceived == false ? x.IsCertificateSelected : x.CertificateReceived.GetValueOrDefault(),
                IncorrectItem = x.IncorrectItem,
                OrderedQuantity = x.QuantityOrdered,
                OrderLineId = x.OrderLineId,
                PoorQuality = x.PoorQuality,
                ReceivedDate = x.ReceivedDate.GetValueOrDefault(),
                ReceivedQuantity = x.ReceivedQty.GetValueOrDefault(),
                EpiId = x.EpiId,
                PackingQuality = x.PackingQuality.GetValueOrDefault(),
                ItemDamagedQty = x.DamagedQuantity,
                DamagedQtyRemark = x.RemarkForDamagedQuantity,
                IsItemRejected = x.IsRejected,
                IsServiceOrderLine = true,
                WarrantyDate = x.WarrantyDate,
                EppId = x.Entity != null ? x.Entity.EppId : null,
                PreviouslyReceivedQuantity = x.PreviouslyReceivedQuantity.HasValue ? x.PreviouslyReceivedQuantity.GetValueOrDefault() : x.ReceivedQty.GetValueOrDefault(),
                ReceivedTotalPrice = x.TotalReceivedAmount,
                ReceivedUnitPrice = x.PreviouslyReceivedUnitPrice
            }).ToList();


            // Whitespace-only notes are stored as an empty string.
            SharedData.DelieveryNotes = !string.IsNullOrWhiteSpace(OrderNotes) ? OrderNotes : string.Empty;

            // The values the user entered are copied onto the matching previous entries by
            // FeedbackTypeId, so the receipt takes a single merged list.
            PreviousFeedbackList.ToList().ForEach(x =>
            {
                if (CurrentFeedbackList != null && CurrentFeedbackList.ToList().Where(y => y.FeedbackTypeId == x.FeedbackTypeId).FirstOrDefault() != null)
                {
                    x.OrderRating = CurrentFeedbackList.ToList().Where(y => y.FeedbackTypeId == x.FeedbackTypeId).FirstOrDefault().OrderRating;
                    x.OrderComment = CurrentFeedbackList.ToList().Where(y => y.FeedbackTypeId == x.FeedbackTypeId).FirstOrDefault().OrderComment;
                }
            });
            // The shared data gets the full merged list, including types that accept no user
            // input, together with the underlying entities for saving.
            SharedData.RatingList = PreviousFeedbackList;
            SharedData.Entity.Ratings = PreviousFeedbackList.Select(x => x.Entity).ToList();

            //if certificated required is true
            if (SharedData.OrderCertificateRequired == true)
            {
                // The order-level certificate flag is set only when the order requires
                // certificates; otherwise it keeps its current value.
                SharedData.CertificateReceived = IsCertificatesRequired == EntityCertificateRequired.Yes;
            }
        }

        /// <summary>
        /// Unselected or disabled lines keep their existing status. For a selected line on an order
        /// without a certificate requirement, a received amount equal to the balance gives
        /// Completed. A lower amount, or a "No" certificate answer, gives PartDelivered. Example:
        /// balance 500 and received 500 gives Completed; received 200 gives PartDelivered. If the
        /// order requires certificates, or the amount exceeds the balance with a non-"No" answer,
        /// the status is null.
        /// </summary>
        private string GetStatus(EntityGoodReceiptDetailResponseViewModel serviceLine)
        {
            string returnValue = null;
            if (serviceLine.IsSelect && serviceLine.IsGoodsReceiptEnable)
            {
                //if certificate required is No or null
                if (SharedData.OrderCertificateRequired == null || SharedData.OrderCertificateRequired == false)
                {
                    //if received amount is equal to balance amount
                    if (serviceLine.PreviouslyReceivedUnitPrice.GetValueOrDefault() == serviceLine.BalanceAmount.GetValueOrDefault())
                        returnValue = EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Completed);
                    else if (IsCertificatesRequired == EntityCertificateRequired.No || serviceLine.PreviouslyReceivedUnitPrice.GetValueOrDefault() < serviceLine.BalanceAmount.GetValueOrDefault())
                        returnValue = EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PartDelivered);
                }
            }
            else
            {
                returnValue = serviceLine.PsoId;
            }
            return returnValue;
        }

        /// <summary>
        /// Rules are checked in order and the first failure is returned; an empty string means
        /// valid. The earliest allowed date is the first day of the current month, so any day of an
        /// earlier month fails. A date on or before the general ledger cutoff also fails, even
        /// within the month.
        /// </summary>
        string ReceivedDateValidation()
        {
            string returnValue = string.Empty;
            DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 01);
            if (!DeliveryDate.HasValue)
            {
                returnValue = "Received date is mandatory.";
            }
            else if (DeliveryDate.HasValue && DeliveryDate.Value.Date < now.Date )
            {
                returnValue = "Receipt date can only be in the current month.";
            }

            else if (DeliveryDate.HasValue 
                && SharedData != null && SharedData.GeneralLedgerCutoffDate.HasValue 
                && DeliveryDate.Value.Date <= SharedData.GeneralLedgerCutoffDate.Value.Date)
            {
                returnValue = "Received date is not in open period.";
            }
            return returnValue;
        }

        /// <summary>
        /// Prefers the description held in the shared status list. If that has none or no match, it
        /// falls back to the description of the purchase-order enum value whose key equals psoId.
        /// It returns null when neither source matches.
        /// </summary>
        string GetDescription(string psoId)
        {
            string returnValue = null;
            if (SharedData != null && SharedData.StatusList != null && SharedData.StatusList.Any(x => x.PsoId == psoId))
            {
                var order = SharedData.StatusList.FirstOrDefault(x => x.PsoId == psoId);
                if (order != null && !string.IsNullOrWhiteSpace(order.PsoDescription))
                {
                    returnValue = order.PsoDescription;
                }
            }
            if (string.IsNullOrWhiteSpace(returnValue))
            {
                var statusList = EnumsHelper.GetValues<EntityPurchaseOrderStatus>().ToList();
                if (statusList != null && statusList.Any(x => EnumsHelper.GetKeyValue(x) == psoId))
                {
                    var status = statusList.FirstOrDefault(x => EnumsHelper.GetKeyValue(x) == psoId);
                    returnValue = EnumsHelper.GetDescription(status);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// PartDelivered status maps to the ServiceReceived indicator. Any status other than the
        /// three listed, null included, falls back to the PartDelivered indicator.
        /// </summary>
        KPI GetOrderColor(string psoId)
        {
            KPI kPI;
            if (psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PartDelivered))
            {
                kPI = KPI.ServiceReceived;
            }
            else if (psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Completed))
            {
                kPI = KPI.Completed;
            }
            else if (psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.WaitingForApproval))
            {
                kPI = KPI.WaitingForApproval;
            }

            else
            {
                kPI = KPI.PartDelivered;
            }
            return kPI;
        }

        /// <summary>
        /// Central refresh after any line or feedback change. The select-all flag is recomputed
        /// over enabled lines only and raised by hand. When no line is enabled, All yields true, so
        /// the flag shows as ticked.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (Parts != null && Parts.Any())
            {
                _isReceivedAll = Parts.Where(x => x.IsGoodsReceiptEnable).All(x => x.IsSelect);
                RaisePropertyChanged(() => IsReceivedAll);
            }
            if (_previousFeedbackCommand != null)
            {
                _previousFeedbackCommand.RaiseCanExecuteChanged();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Splits the notes on the four-pilcrow delimiter and joins the pieces without it, so
        /// "a¶¶¶¶b" becomes "ab". Any text after a third piece is dropped. Notes without the
        /// delimiter are returned unchanged, null included.
        /// </summary>
        private string GetOrderNotes(string ordernotes)
        {
            string returnValue = string.Empty;
            if (!string.IsNullOrWhiteSpace(ordernotes) && ordernotes.Contains("¶¶¶¶"))
            {
                if (Regex.Split(ordernotes, "¶¶¶¶").Count() == 2)
                {
                    returnValue = Regex.Split(ordernotes, "¶¶¶¶")[0] + Regex.Split(ordernotes, "¶¶¶¶")[1];
                }
                else
                {
                    returnValue = Regex.Split(ordernotes, "¶¶¶¶")[0] + Regex.Split(ordernotes, "¶¶¶¶")[1] + (Regex.Split(ordernotes, "¶¶¶¶").Count() > 2 ? Regex.Split(ordernotes, "¶¶¶¶")[2] : null);
                }
            }
            else
            {
                returnValue = ordernotes;
            }

            return returnValue;
        }
        /// <summary>
        /// Builds two lists from the feedback types for the order type. The current list holds only
        /// types that accept user input and is what the user edits; the previous list holds every
        /// type. Both are sorted with ratings first.
        /// </summary>
        private async Task GetFeedbackList()
        {
            List<EntityReceiptFeedbackType> data = null;
            // Both collections are created here, before the service call starts, so they exist
            // even when the call fails.
            if (CurrentFeedbackList == null && PreviousFeedbackList == null)
            {
                PreviousFeedbackList = new SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper>();
                CurrentFeedbackList = new SpecialisedObservableCollection<EntityGoodReceiptsFeedbackWrapper>();
            }
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // A cancelled call is swallowed and leaves data null, so the lists stay empty,
                // though they still exist.
                data = await VMService.DataService.PurchasingDataserviceAPI.GetEntityReceiptFeedbackType(SharedData.PatIdOrderType,token);

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                CurrentFeedbackList.AddRange(data.Where(x => x.AcceptUserInput).Select(x => new EntityGoodReceiptsFeedbackWrapper(NavigationContext, new EntityReceiptFeedback()
                {
                    FeedbackType = x.FeedbackType,
                    FeedbackTypeId = x.FeedbackTypeId,
                    CoyId= SharedData.CoyId,
                    OrderNumber = SharedData.OrderNo
                }, false, x.AcceptUserInput, x.IsRating)).OrderByDescending(x => x.IsRating).ToList());
                PreviousFeedbackList.AddRange(data.Select(x => new EntityGoodReceiptsFeedbackWrapper(NavigationContext, new EntityReceiptFeedback()
                {
                    FeedbackType = x.FeedbackType,
                    FeedbackTypeId = x.FeedbackTypeId,
                    CoyId = SharedData.CoyId,
                    OrderNumber = SharedData.OrderNo
                }, false, x.AcceptUserInput, x.IsRating)).OrderByDescending(x => x.IsRating).ToList());
                this.RaisePropertyChanged(() => IsCommentVisible);

                // Edits to any current feedback entry trigger RaiseCommandChanged, so commands
                // re-evaluate as ratings are entered.
                CurrentFeedbackList.ToList().ForEach(x => x.PropertyChanged += CurrentFeedbackList_PropertyChanged);
            }
            if (PreviousFeedbackCommand != null)
            {
                PreviousFeedbackCommand.RaiseCanExecuteChanged();
            }
        }
        private void CurrentFeedbackList_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanged();
        }
        /// <summary>
        /// Enabled only once saved feedback has been merged in, that is, when at least one previous
        /// entry has received an OfrId from GetPreviousFeedbackList.
        /// </summary>
        private bool CanShowPreviousFeedback()
        {
            return Parts != null && Parts.Any() && PreviousFeedbackList != null && PreviousFeedbackList.Any(x => !string.IsNullOrWhiteSpace(x.OfrId));
        }

        private void ShowPreviousFeedback()
        {

        }

        /// <summary>
        /// The types must load first: GetPreviousFeedbackList only updates entries that already
        /// exist for a matching FeedbackTypeId, so saved feedback for an absent type is ignored.
        /// Saved feedback is fetched only when the company and order number are known.
        /// </summary>
        private async Task GetFeedBackAndRatingAsync()
        {
            await GetFeedbackList();
            if (Parts != null && SharedData != null && !string.IsNullOrWhiteSpace(SharedData.CoyId) && !string.IsNullOrWhiteSpace(SharedData.OrderNo))
            {
                await GetPreviousFeedbackList();
            }
        }

        /// <summary>
        /// Saved ratings, comments and record ids are copied onto the previous list. The current
        /// list receives only the record id, so the user starts with blank inputs that stay linked
        /// to the existing record. A cancelled call leaves previousFeedback null and skips the
        /// merge.
        /// </summary>
        private async Task GetPreviousFeedbackList()
        {
            List<EntityReceiptFeedback> previousFeedback = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                previousFeedback = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderReceiptFeedback(new GetEntityOrderReceiptFeedbackRequest()
                {
                    CoyId = SharedData.CoyId,
                    OrderNumber = SharedData.OrderNo
                },token);

            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (previousFeedback != null && PreviousFeedbackList != null)
            {
                foreach (var item in previousFeedback)
                {
                    foreach (var feedbackList in PreviousFeedbackList.Where(x => x.FeedbackTypeId == item.FeedbackTypeId))
                    {
                        feedbackList.OrderRating = item.OrderRating;
                        feedbackList.OrderComment = item.OrderComment;
                        feedbackList.OfrId = item.OfrId;
                    }

                    foreach (var current in CurrentFeedbackList.Where(x => x.FeedbackTypeId == item.FeedbackTypeId))
                    {
                        current.OfrId = item.OfrId;
                    }
                }

                if (SharedData != null)
                {
                    // The shared rating list is pointed at the merged list here as well, so a
                    // later step sees saved feedback even before GoNext runs.
                    SharedData.RatingList = PreviousFeedbackList;
                }
            }
            if (_previousFeedbackCommand != null)
            {
                _previousFeedbackCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Each owned collection is cleaned up and its field nulled. After this, properties such as
        /// Parts return null, and the null checks in RaiseCommandChanged and
        /// CanShowPreviousFeedback hold.
        /// </summary>
        public override void Cleanup()
        {
            if (_parts != null)
            {
                _parts.Cleanup();
                _parts = null;
            }

            if (_currentFeedbackList != null)
            {
                _currentFeedbackList.Cleanup();
                _currentFeedbackList = null;
            }

            if (_previousFeedbackList != null)
            {
                _previousFeedbackList.Cleanup();
                _previousFeedbackList = null;
            }

            if (_certificatesRequired != null)
            {
                _certificatesRequired.Clear();
                _certificatesRequired = null;
            }

            _previousFeedbackList = null;
            base.Cleanup();
        }
        #endregion
    }
}
