/*
 * Wraps one SlopchestSaleDetail row for an editable grid, forwarding each of its fields to the
 * entity with change notices and dirty tracking. Both entity constructors hook PropertyChanged to
 * IsCollectionChanged, so the owner hears of any change on the row, including attachment state.
 * InitialiseData gives a new row today's date and adds the date and amount rules.
 * InitialiseAttachments then loads the transaction's documents into AttachmentList; it must run
 * after ObaId and VesselId are set, because it reads both at that moment. IsDocumentAdded is
 * computed from the list and is refreshed only through RaiseIsDocumentAdded.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A slopchest sale detail, as its views show and edit it.
    /// </summary>
    public class SlopchestSaleDetailViewModel : BaseEntityWrapper<SlopchestSaleDetail>
    {
        #region Constructors

        public SlopchestSaleDetailViewModel(SlopchestSaleDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The callback is read each time the event fires, so IsCollectionChanged may be
            // assigned after construction; while it is null, changes are simply not forwarded.
            PropertyChanged += (sender, e) => IsCollectionChanged?.Invoke();
        }

        /// <summary>
        /// A new, empty slopchest sale detail; the caller fills it in.
        /// </summary>
        public SlopchestSaleDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SlopchestSaleDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            // Starts from a new, empty entity, passing true where the other constructor passes
            // false.
            PropertyChanged += (sender, e) => IsCollectionChanged?.Invoke();
        }

        /// <summary>
        /// Subscribes nothing, so a row built this way never calls IsCollectionChanged.
        /// </summary>
        public SlopchestSaleDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SlopchestSaleDetail.InputAmount"/>
        /// </summary>
        public decimal? InputAmount
        {
            get { return Entity != null ? Entity.InputAmount : default(decimal?); }
            set
            {
                // Equals on decimal? treats null and null as equal and compares numbers by value,
                // so going from 5 to 5.00 is no change.
                if (Entity != null && !Equals(Entity.InputAmount, value))
                {
                    Entity.InputAmount = value;
                    RaisePropertyChanged(() => InputAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SlopchestSaleDetail.InputCurrency"/>
        /// </summary>
        public string InputCurrency
        {
            get { return Entity != null ? Entity.InputCurrency : default(string); }
            set
            {
                // String comparison here is ordinal and case-sensitive: changing "usd" to "USD"
                // counts as a change.
                if (Entity != null && !Equals(Entity.InputCurrency, value))
                {
                    Entity.InputCurrency = value;
                    RaisePropertyChanged(() => InputCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SlopchestSaleDetail.RowGuiId"/>
        /// </summary>
        public System.Guid RowGuiId
        {
            get { return Entity != null ? Entity.RowGuiId : default(System.Guid); }
            set
            {
                if (Entity != null && !Equals(Entity.RowGuiId, value))
                {
                    Entity.RowGuiId = value;
                    RaisePropertyChanged(() => RowGuiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SlopchestSaleDetail.TransactionDate"/>
        /// </summary>
        public DateTime? TransactionDate
        {
            get { return Entity != null ? Entity.TransactionDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionDate, value))
                {
                    Entity.TransactionDate = value;
                    RaisePropertyChanged(() => TransactionDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SlopchestSaleDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="SlopchestSaleDetail.ObaId"/>
        /// </summary>
        public string ObaId
        {
            get { return Entity != null ? Entity.ObaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ObaId, value))
                {
                    Entity.ObaId = value;
                    RaisePropertyChanged(() => ObaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run when a value of the row changes.
        /// </summary>
        public Action IsCollectionChanged { get; set; }

        private DocumentDetailCollectionViewModel _attachmentList;
        /// <summary>
        /// The documents attached to the transaction.
        /// </summary>
        public DocumentDetailCollectionViewModel AttachmentList
        {
            get { return _attachmentList; }
            set
            {
                // The result of Set gates the notice, so assigning the same list again does not
                // re-raise IsDocumentAdded.
                if (Set(() => AttachmentList, ref _attachmentList, value))
                {
                    RaiseIsDocumentAdded();
                }
            }
        }

        /// <summary>
        /// Whether documents were added, changed or removed on the row and are still to be saved.
        /// </summary>
        public bool IsDocumentAdded => AttachmentList != null && AttachmentList.IsDirty;

        /// <summary>
        /// Tells the views that IsDocumentAdded may have changed.
        /// </summary>
        public void RaiseIsDocumentAdded()
        {
            // IsDocumentAdded has no field of its own, so views learn a new value only when this
            // runs. In this class it runs when a new list is assigned and after the list is
            // refreshed; anything that changes AttachmentList.IsDirty elsewhere must call it too.
            RaisePropertyChanged(() => IsDocumentAdded);
        }

        /// <summary>
        /// Readies a row for editing: a new sale is dated today, and the date and a positive
        /// amount are required.
        /// </summary>
        public void InitialiseData()
        {
            // Only an empty date is defaulted, so reopening a saved row keeps its date. Going
            // through the setter makes the default raise a notice and reach AddConditionalIsDirty
            // like a user edit.
            if (TransactionDate == null)
            {
                TransactionDate = DateTime.Today;
            }
            AddPropertyValidation(() => TransactionDate, () => TransactionDate == null ? "Date is required." : null);
            // The rule is read at validation time: null gives "Amount is required.", 0 or -5 give
            // "Amount must be greater than zero.", and 12.50 passes with null.
            AddPropertyValidation(() => InputAmount, () => InputAmount == null ? "Amount is required." : InputAmount <= 0 ? "Amount must be greater than zero." : null);
        }

        /// <summary>
        /// Loads the documents attached to the transaction (ObaId) into AttachmentList.
        /// </summary>
        public async Task InitialiseAttachments()
        {
            // ObaId and VesselId are copied now, so later changes to them do not retarget this
            // list; at most one file may be uploaded.
            AttachmentList = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
            {
                SourceId = ObaId,
                VesselId = VesselId,
                DocumentSubModule = SubModule.OnboardCrewing,
                Category = DocumentCategory.OnboardCrewTransactions,
                MaxUploadFileCount = 1,
                EtxId = "GLAS00000102"
            });
            // The setter above already raised IsDocumentAdded for the empty list; raising it again
            // after the refresh lets views see the state of the loaded documents.
            await AttachmentList.RefreshAsync();
            RaiseIsDocumentAdded();
        }

        #endregion
    }
}
