/*
 * Drives the "Receive Service" step of the goods-receipt wizard. The constructor wraps the order
 * lines in an editable collection and hooks their selection and value events to
 * RaiseCommandChanged. That method recomputes IsReceivedAll and refreshes the wizard's commands.
 * The constructor also starts an unawaited load of feedback types and, where some lines cannot be
 * received, the feedback already stored for the order. CanGoNext holds the step until a delivery
 * date, received dates on selected lines, a certificate answer when the order needs one, every
 * rating and the notes are present. GoNext then copies lines, receipt details, notes, ratings and
 * the certificate flag into the shared GoodReceiptViewModelWrapper, and Cleanup detaches every
 * handler the step attached.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;
using EvraTo.Contracts.Custom.Vessel;
using System.Xml.Serialization;
using SS = EvraTo.DataServices.Shared;
using Contract = EvraTo.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using Telerik.Windows.Data;
using System.ComponentModel;


#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    public class PurchReceivedServiceWizardStepViewModel : WizardStepViewModel<GoodReceiptViewModelWrapper>
    {
        #region variables and properties
        /// <summary>
        /// Kept in step with the lines by RaiseCommandChanged, which writes this field directly
        /// rather than through the setter.
        /// </summary>
        private bool _isReceivedAll;
        /// <summary>
        /// Gets/Sets the IsReceivedAll value.
        /// </summary>
        public bool IsReceivedAll
        {
            get { return _isReceivedAll; }
            set
            {
                // Set returns true only when the value actually changes, so a repeated assignment
                // does not touch the lines again.
                if (Set(() => IsReceivedAll, ref _isReceivedAll, value))
                {
                    if (Parts != null && Parts.Any())
                    {
                        // The flag goes only to lines whose IsGoodsReceiptEnable is true; lines
                        // that cannot be received keep their current IsSelect. ToList snapshots
                        // the collection before iterating.
                        var isSelectAll = IsReceivedAll;
                        Parts.ToList().Where(y => y.IsGoodsReceiptEnable).ToList().ForEach(x => x.IsSelect = isSelectAll);
                    }
                }
            }
        }

        private DateTime? _deliveryDate;
        /// <summary>
        /// Gets/Sets the DeliveryDate value.
        /// </summary>
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    // Only a real date is pushed into Parts; clearing the date leaves Parts with
                    // its last value. Marking dirty and refreshing commands still happen on every
                    // change, because CanGoNext requires a date.
                    if (Parts != null && DeliveryDate.HasValue)
                    {
                        Parts.DeliveryDate = DeliveryDate;
                    }
                    AddIsDirty();
                    RaiseCommandChanged();
                }
            }
        }

        private string _orderNotes;
        /// <summary>
        /// Gets/Sets the OrderNotes value.
        /// </summary>
        public string OrderNotes
        {
            get { return _orderNotes; }
            set
            {
                // Set runs before the null check, so the text is always stored; the copy into the
                // feedback list and the command refresh happen only once CurrentFeedbackList
                // exists. The text goes to the first entry that is not a rating, which acts as the
                // comment entry.
                if (Set(() => OrderNotes, ref _orderNotes, value) && CurrentFeedbackList != null)
                {
                    if (CurrentFeedbackList.Where(x => x.IsRating == false).FirstOrDefault() != null)
                    {
                        CurrentFeedbackList.Where(x => x.IsRating == false).FirstOrDefault().OrderComment = this.OrderNotes;
                    }
                    RaiseCommandChanged();
                }
            }
        }

        /// <summary>
        /// Computed with no backing field, so GetFeedbackList and the design-time constructor raise
        /// its change notification explicitly once the feedback list is filled.
        /// </summary>
        public bool IsCommentVisible
        {
            get { return CurrentFeedbackList != null && CurrentFeedbackList.Any(x => x.IsRating == false); }
        }

        private string _serviceDescription;
        /// <summary>
        /// Gets/Sets the ServiceDescription value.
        /// </summary>
        public string ServiceDescription
        {
            get { return _serviceDescription; }
            set
            {
                Set(() => ServiceDescription, ref _serviceDescription, value);
            }
        }

        /// <summary>
        /// Null means the user has not answered yet; CanGoNext accepts null only when the order
        /// does not require certificates.
        /// </summary>
        private CertificateRequired? _isCertificatesRequired;
        /// <summary>
        /// Gets/Sets the IsCertificatesRequired value.
        /// </summary>
        public CertificateRequired? IsCertificatesRequired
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

        /// <summary>
        /// Filled by GetPositionListAsync for the vessel and delivery date, and emptied when the
        /// lookup returns nothing.
        /// </summary>
        private SpecialisedObservableCollection<VesselPositionLookupViewModel> _vesselPositionList;
        /// <summary>
        /// Gets/Sets the VesselPositionList value.
        /// </summary>
        public SpecialisedObservableCollection<VesselPositionLookupViewModel> VesselPositionList
        {
            get { return _vesselPositionList; }
            set { Set(() => VesselPositionList, ref _vesselPositionList, value); }
        }

        /// <summary>
        /// Editable collection over the order lines; its item SelectionChanged events and its
        /// OrderLineValueChanged event feed RaiseCommandChanged.
        /// </summary>
        GoodReceiptDetailResponseEditableCollectionViewModel _parts;
        /// <summary>
        /// Gets/Sets the Parts.
        /// </summary>
        public GoodReceiptDetailResponseEditableCollectionViewModel Parts
        {
            get { return _parts; }
            set { Set(() => Parts, ref _parts, value); }
        }

        /// <summary>
        /// Holds every feedback type for the order type, including types that take no user input,
        /// and ends up as the ratings saved by GoNext.
        /// </summary>
        SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper> _previousFeedbackList;
        /// <summary>
        /// Gets/Sets the PreviousFeedbackList.
        /// </summary>
        public SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper> PreviousFeedbackList
        {
            get { return _previousFeedbackList; }
            set { Set(() => PreviousFeedbackList, ref _previousFeedbackList, value); }
        }

        /// <summary>
        /// Holds only feedback types that accept user input, ratings first; the user edits these
        /// entries and GoNext copies them into PreviousFeedbackList.
        /// </summary>
        SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper> _currentFeedbackList;
        /// <summary>
        /// Gets/Sets the CurrentFeedbackList.
        /// </summary>
        public SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper> CurrentFeedbackList
        {
            get { return _currentFeedbackList; }
            set { Set(() => CurrentFeedbackList, ref _currentFeedbackList, value); }
        }

        /// <summary>
        /// Choices offered for the certificate answer; the constructor fills it with every
        /// CertificateRequired value except All.
        /// </summary>
        List<CertificateRequired> _certificatesRequired;
        public List<CertificateRequired> CertificatesRequired
        {
            get { return _certificatesRequired; }
            set
            {
                Set(() => CertificatesRequired, ref _certificatesRequired, value);
            }
        }

        #endregion

        #region Command : PreviousFeedbackCommand
        /// <summary>
        /// Created lazily on first read and dropped in Cleanup, so a later read would build a new
        /// command.
        /// </summary>
        RelayCommand _previousFeedbackCommand;
        public RelayCommand PreviousFeedbackCommand
        {
            get
            {
                return _previousFeedbackCommand
                 ?? (_previousFeedbackCommand = new RelayCommand(
                                        ShowPreviousFeedback,
                                        CanShowPreviousFeedback));
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The parts list is wrapped here before anything else, because the event hooks, the
        /// serial-number flag and the feedback load all read Parts.
        /// </summary>
        public PurchReceivedServiceWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, GoodReceiptViewModelWrapper sharedObject, List<GoodReceiptDetailResponseViewModel> parts, string ordernotes, int index) :
            base(context, "Receive Service", raiseCommandChangesAction, sharedObject, index)
        {
            this.Parts = new GoodReceiptDetailResponseEditableCollectionViewModel(NavigationContext, parts, this.SharedData.VesselId, true);
            // Both subscriptions are removed again in Cleanup. Items are hooked only at
            // construction, so lines added to Parts later are not wired.
            this.Parts.OrderLineValueChanged += RaiseCommandChanged;
            this.Parts.ToList().ForEach(x => x.SelectionChanged += RaiseCommandChanged);
            ServiceDescription = GetOrderNotes(ordernotes);
            // Enum.GetValues yields every member; All is removed so it is never offered as an
            // answer.
            CertificatesRequired = Enum.GetValues(typeof(CertificateRequired)).OfType<CertificateRequired>().ToList<CertificateRequired>();
            CertificatesRequired.Remove(CertificateRequired.All);
            SetTrackSerialNumberFlag();
            // Both lists are still null at this point. The task is not awaited, so the constructor
            // returns before the feedback exists, and CanGoNext stays false until
            // CurrentFeedbackList is created. Errors are reported inside
            // GetFeedBackAndRatingAsync.
            if (CurrentFeedbackList == null && PreviousFeedbackList == null)
            {
                var result = GetFeedBackAndRatingAsync();
            }
        }

        public PurchReceivedServiceWizardStepViewModel()
            : base()
        {
            // Runs only in the designer, filling the step with sample ratings, a comment entry and
            // notes.
            if (IsInDesignMode)
            {
                this.SharedData = new GoodReceiptViewModelWrapper();
                Parts = new GoodReceiptDetailResponseEditableCollectionViewModel();
                DeliveryDate = DateTime.Now;
                var rateingResults = new SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper>()
                {
                    new GoodReceiptsFeedbackViewModelWrapper(Default.NavigationContext.DesignContext())
                    { FeedbackTypeId = "GlS000005", FeedbackType = "Packing", OrderRating = 3, IsRating = true},
                    new GoodReceiptsFeedbackViewModelWrapper(Default.NavigationContext.DesignContext())
                    { FeedbackTypeId = "GlS000006", FeedbackType = "Documentation", OrderRating = 4, IsRating = true},
                    new GoodReceiptsFeedbackViewModelWrapper(Default.NavigationContext.DesignContext())
                    { FeedbackTypeId = "GlS000007", FeedbackType = "Comment", IsRating = false}
                };
                CurrentFeedbackList = rateingResults;
                OrderNotes = "Test";
                this.RaisePropertyChanged(() => IsCommentVisible);
                ServiceDescription = this.SharedData.ServiceDetails.ServiceDescription;
            }
        }
        #endregion

        /// <summary>
        /// Sets the shared flag only to true, when at least one line tracks serial numbers; it
        /// never resets it to false.
        /// </summary>
        private void SetTrackSerialNumberFlag()
        {
            if (Parts != null && _parts.Any(part => part.TrackSerialNumber) && this.SharedData != null)
            {
                this.SharedData.TrackSerialNumber = true;
            }
        }

        /// <summary>
        /// Removes the "¶¶¶¶" separators and joins the text around them. "A¶¶¶¶B" gives "AB", and
        /// "A¶¶¶¶B¶¶¶¶C¶¶¶¶D" gives "ABC", because only the first three segments are kept. Text
        /// without the separator, including null or whitespace, is returned unchanged.
        /// </summary>
        private string GetOrderNotes(string ordernotes)
        {
            string notes = string.Empty;
            if (!string.IsNullOrWhiteSpace(ordernotes) && ordernotes.Contains("¶¶¶¶"))
            {
                // A string containing the separator always splits into at least two segments, so
                // index 1 exists in both branches.
                if (Regex.Split(ordernotes, "¶¶¶¶").Count() == 2)
                {
                    notes = Regex.Split(ordernotes, "¶¶¶¶")[0] + Regex.Split(ordernotes, "¶¶¶¶")[1];
                }
                else
                {
                    notes = Regex.Split(ordernotes, "¶¶¶¶")[0] + Regex.Split(ordernotes, "¶¶¶¶")[1] + (Regex.Split(ordernotes, "¶¶¶¶").Count() > 2 ? Regex.Split(ordernotes, "¶¶¶¶")[2] : null);
                }
            }
            else
            {
                notes = ordernotes;
            }
            return notes;
        }

        /// <summary>
        /// Loads the vessel positions valid on the delivery date's calendar day, so DeliveryDate
        /// must have a value. A cancelled request leaves data null, which empties any existing list
        /// rather than keeping stale positions.
        /// </summary>
        private async Task GetPositionListAsync()
        {
            List<VesselPositionLookup> data = null;
            AddIsBusy();
            // A fresh cancellation token is created for this request through the base class
            // helpers; the two feedback loaders use the same pattern.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                data = await this.VMService.DataService.VesselServiceCoreAPI.GetVesPositionListForReceipt(new GetVesPositionListForReceiptRequest { VesselId = this.SharedData.VesselId, ReceiptDate = DeliveryDate.Value.Date }, token);
            }
            catch (OperationCanceledException)
            {
            }
            
            if (data != null && data.Any())
            {
                if (VesselPositionList == null)
                {
                    VesselPositionList = new SpecialisedObservableCollection<VesselPositionLookupViewModel>();
                }
                else
                {
                    VesselPositionList.Clear();
                }
                // Existing items are cleared before the add, so repeated loads never duplicate
                // positions.
                VesselPositionList.AddRange(data.Select(x => new VesselPositionLookupViewModel(x, NavigationContext)).ToList());
            }
            else if (VesselPositionList != null)
            {
                VesselPositionList.Clear();
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Writes the backing field instead of the property so the setter does not push selection
        /// back onto the lines. For example, with three enabled lines and two selected, the flag
        /// becomes false. With no enabled lines, All over an empty set gives true.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (Parts != null && Parts.Any())
            {
                this._isReceivedAll = Parts.Where(x => x.IsGoodsReceiptEnable).All(x => x.IsSelect);
                this.RaisePropertyChanged(() => IsReceivedAll);
            }
            // Runs even when Parts is empty, so the Next button is re-evaluated after every edit.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Stores the chosen port on Parts, or clears it when no port is given, then marks the step
        /// dirty and refreshes commands.
        /// </summary>
        private void PortLookupControl_SelectedItemChanged(PortLookupWrapper selectedPort)
        {
            if (this.Parts != null && selectedPort != null)
            {
                this.Parts.SelectedPort = selectedPort;
            }
            else
            {
                this.Parts.SelectedPort = null;
            }
            AddIsDirty();
            RaiseCommandChanged();
        }

        /// <summary>
        /// Any property change on a current feedback entry, such as a rating, re-evaluates
        /// CanGoNext, which requires every rating to be set.
        /// </summary>
        void CurrentFeedbackList_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanged();
        }


        /// <summary>
        /// Matches stored feedback to the lists by FeedbackTypeId. Previous entries take the stored
        /// rating, comment and OrrId. Current entries take only the OrrId, so the user's new
        /// ratings and comments start empty. RemoveIsBusy sits in finally, so the busy count is
        /// released even on cancellation.
        /// </summary>
        private async Task GetPreviousFeedbackList()
        {
            List<GoodReceiptsFeedback> previousFeedback = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                previousFeedback = await this.VMService.DataService.PurchasingDataserviceAPI.GetOrderReceiptFeedback(this.SharedData.OrderId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // PreviousFeedbackList exists only after GetFeedbackList has run, which is why
            // GetFeedBackAndRatingAsync calls that method first; CurrentFeedbackList is created
            // together with it.
            if (previousFeedback != null && PreviousFeedbackList != null)
            {
                foreach (var itemFeedback in previousFeedback)
                {

                    foreach (var feedback in PreviousFeedbackList.Where(x => x.FeedbackTypeId == itemFeedback.FeedbackTypeId))
                    {
                        feedback.OrderRating = itemFeedback.OrderRating;
                        feedback.OrderComment = itemFeedback.OrderComment;
                        feedback.OrrId = itemFeedback.OrrId;
                    }
                    foreach (var feedback in CurrentFeedbackList.Where(x => x.FeedbackTypeId == itemFeedback.FeedbackTypeId))
                    {
                        feedback.OrrId = itemFeedback.OrrId;
                    }
                }
                // The shared wrapper receives the list itself, so later edits to it are visible
                // there as well.
                if (this.SharedData != null)
                {
                    this.SharedData.RatingList = PreviousFeedbackList;
                }
            }
        }

        /// <summary>
        /// Loads the feedback types for the order type and builds both lists once; when both lists
        /// already exist, new types are added to them.
        /// </summary>
        private async Task GetFeedbackList()
        {
            List<ReceiptFeedbackType> data = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                data = await this.VMService.DataService.PurchasingDataserviceAPI.GetReceiptFeedbackType(new GetReceiptFeedbackTypeRequest { OrderType = this.SharedData.OrderType }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Both lists are created together, so a later non-null PreviousFeedbackList implies
            // CurrentFeedbackList is also set.
            if (CurrentFeedbackList == null && PreviousFeedbackList == null)
            {
                PreviousFeedbackList = new SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper>();
                CurrentFeedbackList = new SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper>();
            }
            if (data != null && data.Any())
            {
                // Example: Packing is a rating and accepts input, Comment accepts input but is not
                // a rating, and X is a rating with no input. Current becomes [Packing, Comment],
                // and previous becomes [Packing, X, Comment], because OrderByDescending keeps the
                // source order among equal keys.
                CurrentFeedbackList.AddRange(data.Where(x => x.AcceptUserInput).Select(x => new GoodReceiptsFeedbackViewModelWrapper(NavigationContext, new GoodReceiptsFeedback() { FeedbackType = x.FeedbackType, FeedbackTypeId = x.FeedbackTypeId, OrderId = SharedData.OrderId }, false, x.AcceptUserInput, x.IsRating)).OrderByDescending(x => x.IsRating));
                PreviousFeedbackList.AddRange(data.Select(x => new GoodReceiptsFeedbackViewModelWrapper(NavigationContext, new GoodReceiptsFeedback() { FeedbackType = x.FeedbackType, FeedbackTypeId = x.FeedbackTypeId, OrderId = SharedData.OrderId }, false, x.AcceptUserInput, x.IsRating)).OrderByDescending(x => x.IsRating));
                this.RaisePropertyChanged(() => IsCommentVisible);
                // Handlers are attached only to the items present now and are removed per item in
                // Cleanup.
                CurrentFeedbackList.ToList().ForEach(x => x.PropertyChanged += CurrentFeedbackList_PropertyChanged);
            }
            // CanShowPreviousFeedback depends on the lines, so the command is refreshed after
            // loading.
            if (PreviousFeedbackCommand != null)
            {
                PreviousFeedbackCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Enabled only when at least one line has IsGoodsReceiptEnable set to false.
        /// </summary>
        private bool CanShowPreviousFeedback()
        {
            return Parts != null && Parts.Any(x => !x.IsGoodsReceiptEnable);
        }

        private void ShowPreviousFeedback()
        {
        }

        /// <summary>
        /// The order of calls is required: the types must be loaded first, because the merge of
        /// stored feedback needs the lists. Stored feedback is fetched only when some line cannot
        /// be received. Any exception other than cancellation, which the loaders swallow, is shown
        /// to the user as an error alert.
        /// </summary>
        private async Task GetFeedBackAndRatingAsync()
        {
            try
            {
                await GetFeedbackList();
                if (Parts != null && Parts.Any(x => x.IsGoodsReceiptEnable == false))
                {
                    await GetPreviousFeedbackList();
                }
            }
            catch (Exception ex)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Maps a line status to the KPI colour shown for it; null and every unlisted status map to
        /// KPI.NA.
        /// </summary>
        private KPI GetOrderColor(PurchaseOrderStatus? status)
        {
            switch (status)
            {
                case PurchaseOrderStatus.ClosedwithremarkadditionalcommentsarerequiredforRejection:
                    return KPI.Warning;
                case PurchaseOrderStatus.ClosedSuccessful:
                    return KPI.Satisfied;
                case PurchaseOrderStatus.OutofStock:
                    return KPI.NotSatisfied;
                default:
                    return KPI.NA;
            }
        }

        /// <summary>
        /// Delegates to the parts collection and skips the call when there are no lines.
        /// </summary>
        public async Task UploadAttachments()
        {
            if (Parts != null && Parts.Any())
            {
                await Parts.UploadAttachments();
            }
        }

        /// <summary>
        /// Five conditions must all hold. A delivery date is set. The lines qualify: there are
        /// none, none are enabled, or at least one enabled line is selected and every selected
        /// enabled line has a received date. The certificate answer is given when the order
        /// requires certificates. Every rating entry has a non-zero rating. The notes are not
        /// blank. A null CurrentFeedbackList alone makes the result false.
        /// </summary>
        public override bool CanGoNext()
        {
            return (DeliveryDate != null && Parts != null && (!Parts.Any() || Parts.All(x => !x.IsGoodsReceiptEnable) || (Parts.Any(x => x.IsSelect && x.IsGoodsReceiptEnable) && Parts.Where(x => x.IsSelect && x.IsGoodsReceiptEnable).ToList().All(x => x.ReceivedDate != null))) && ((this.SharedData.OrderCertificateRequired??false)==false || IsCertificatesRequired != null) && (CurrentFeedbackList != null && !CurrentFeedbackList.Any(x => x.IsRating && (x.OrderRating == 0 || x.OrderRating == null))) &&  !string.IsNullOrWhiteSpace(OrderNotes));
        }

        /// <summary>
        /// Rebuilds the shared part list on each call and relies on CanGoNext having required
        /// DeliveryDate, which is read with Value.
        /// </summary>
        public override void GoNext()
        {
            if (this.SharedData.PartList == null)
            {
                SharedData.PartList = new SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper>();
            }
            else
            {
                SharedData.PartList.Clear();
            }
            this.SharedData.ReceivedDate = DeliveryDate.Value;
            // Nested conditional: a selected, enabled line closes with the rejection-remark status
            // only when the order requires certificates and the answer is No. Otherwise it closes
            // successfully. Lines that are not selected or not enabled keep their existing status.
            SharedData.PartList.AddRange(Parts.Select(y => new GoodReceiptDetailResponseViewModelWrapper(new GoodReceiptDetailResponse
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
                PlateSheetNo = y.PlateSheetNo,
                PoorQuality = y.PoorQuality,
                Priority = y.Priority,
                QuantityOrdered = y.QuantityOrdered,
                QuantityRequested = y.QuantityRequested,
                ReceivedDate = y.ReceivedDate,
                ReceivedPort = y.ReceivedPort,
                ReceivedQty = y.ReceivedQty,
                RemarkForDamagedQuantity = y.RemarkForDamagedQuantity,
                Status = y.IsSelect && y.IsGoodsReceiptEnable ? (this.SharedData.OrderCertificateRequired??false) == true ? IsCertificatesRequired == CertificateRequired.No ? PurchaseOrderStatus.ClosedwithremarkadditionalcommentsarerequiredforRejection : PurchaseOrderStatus.ClosedSuccessful : PurchaseOrderStatus.ClosedSuccessful : y.Status,
                Unit = y.Unit,
                VivId = y.VivId,
                WarrantyDate = y.WarrantyDate
            }, null, NavigationContext, this.SharedData.IsService) { IsSelect = y.IsSelect,IsGoodsReceiptEnable=y.IsGoodsReceiptEnable,IsCertificateSelected=y.IsCertificateSelected }).ToList<GoodReceiptDetailResponseViewModelWrapper>());
            // Colours are derived after the copy so they reflect the newly computed statuses.
            SharedData.PartList.ToList().ForEach(x => x.OrderStatusColor = GetOrderColor(x.Status));
            // Only selected, enabled lines whose Unit equals Constant.ServiceTypeId become receipt
            // details. A line whose CertificateReceived is false takes its checkbox value
            // IsCertificateSelected instead. Missing dates and quantities become their type
            // defaults through GetValueOrDefault.
            SharedData.Entity.GoodReceiptDetails = this.Parts.Where(x => x.IsSelect && x.IsGoodsReceiptEnable && x.Unit == Constant.ServiceTypeId).Select(x => new GoodReceiptDetail()
            {
                CertificateReceived = x.CertificateReceived == false ? x.IsCertificateSelected : x.CertificateReceived,
                IncorrectItem = x.IncorrectItem,
                OrderedQuantity = x.QuantityOrdered,
                OrderLineId = x.OrderLineId,
                PartName = x.PartName,
                OrderLineNumber = x.OrderLineNumber,
                PoorQuality = x.PoorQuality,
                ReceivedDate = x.ReceivedDate.GetValueOrDefault(),
                ReceivedQuantity = x.ReceivedQty.GetValueOrDefault(),
                VivId = x.VivId,
                PackingQuality = x.PackingQuality.GetValueOrDefault(),
                ItemDamagedQty = x.DamagedQuantity,
                DamagedQtyRemark = x.RemarkForDamagedQuantity,
                IsItemRejected = x.IsRejected,
                IsServiceOrderLine = true,
                WarrantyDate = x.WarrantyDate,
                PtrId = x.Entity != null ? x.Entity.ComponentId : null,
            }).ToList<GoodReceiptDetail>();
            this.SharedData.DelieveryNotes = !string.IsNullOrWhiteSpace(OrderNotes) ? OrderNotes : string.Empty;
            // Copies each current entry's rating and comment into the previous entry with the same
            // FeedbackTypeId. Types that take no input keep the values loaded from the server.
            PreviousFeedbackList.ToList().ForEach(x =>
            {
                if (CurrentFeedbackList != null && CurrentFeedbackList.ToList().Where(y => y.FeedbackTypeId == x.FeedbackTypeId).FirstOrDefault() != null)
                {
                    x.OrderRating = CurrentFeedbackList.ToList().Where(y => y.FeedbackTypeId == x.FeedbackTypeId).FirstOrDefault().OrderRating;
                    x.OrderComment = CurrentFeedbackList.ToList().Where(y => y.FeedbackTypeId == x.FeedbackTypeId).FirstOrDefault().OrderComment;
                }
            });
            SharedData.RatingList = PreviousFeedbackList;
            // The saved ratings are the entities behind PreviousFeedbackList, so they include
            // every feedback type, not only the editable ones.
            SharedData.Entity.Ratings = PreviousFeedbackList.Select(x => x.Entity).ToList();
            // The shared certificate flag is written only when the order requires certificates:
            // Yes gives true, and No gives false.
            if(this.SharedData.OrderCertificateRequired == true)
            {
                SharedData.CertificateReceived = IsCertificatesRequired == CertificateRequired.Yes ? true : false ;
            }
        }

        /// <summary>
        /// Each handler is detached before its collection is cleaned and released, so the
        /// collection no longer holds references back to this step. Backing fields are used so no
        /// change notifications are raised during teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselPositionList != null)
            {
                _vesselPositionList.Cleanup();
                _vesselPositionList = null;
            }
            if (_parts != null)
            {
                _parts.ToList().ForEach(x => x.SelectionChanged -= RaiseCommandChanged);
                _parts.OrderLineValueChanged -= RaiseCommandChanged;
                _parts.Cleanup();
                _parts = null;
            }
            if (_previousFeedbackList != null)
            {
                _previousFeedbackList.Cleanup();
                _previousFeedbackList = null;
            }
            if (_currentFeedbackList != null)
            {
                _currentFeedbackList.ToList().ForEach(x => x.PropertyChanged -= CurrentFeedbackList_PropertyChanged); 
                _currentFeedbackList.Cleanup();
                _currentFeedbackList = null;
            }
            if (_certificatesRequired != null)
            {
                _certificatesRequired.Clear();
                _certificatesRequired = null;
            }
            _previousFeedbackCommand = null;
            base.Cleanup();
        }
    }
}
