/*
 * Wraps a crew expense transaction entity so it can be bound and edited as one row of a list.
 * Entity-backed properties read through to Entity. On a real change they write the entity, raise
 * PropertyChanged and mark the row dirty, and IsPaidInCash also raises IsPaidInCashChanged. Other
 * state lives only on the wrapper: selection with its SelectionChanged callback, the exclusion and
 * grouping flags, the shown month, a status list and an attachment collection.
 * InitialiseAttachments builds that collection from ObaId and the vessel id given at construction,
 * and IsDocumentAdded reports whether it holds unsaved changes.
 * ResetAndAddValidationsForCrewExpensesRequest installs the rules an expense request row must
 * pass.
 */
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew expenses detail response, as its views show and edit it.
    /// </summary>
    public class OBCrewExpensesDetailResponseViewModel : BaseEntityWrapper<OBCrewExpensesDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity without a vessel. _vesselId stays null, so
        /// InitialiseAttachments would pass a null VesselId for rows built this way.
        /// </summary>
        public OBCrewExpensesDetailResponseViewModel(OBCrewExpensesDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OBCrewExpensesDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBCrewExpensesDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity is supplied, so the guarded getters return defaults and the setters drop their
        /// values until Entity is set.
        /// </summary>
        public OBCrewExpensesDetailResponseViewModel()
        {
        }

        /// <summary>
        /// A row of the vessel's list for the given transaction type.
        /// </summary>
        public OBCrewExpensesDetailResponseViewModel(OBCrewExpensesDetailResponse entity, INavigationContext navigationContext, string vesselId, bool isStartMarkingDirty, OBTransactionType transactionType)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // Kept for InitialiseAttachments, which sends it as the attachment VesselId.
            _vesselId = vesselId;
            _transactionType = transactionType;
        }

        /// <summary>
        /// Readonly and assigned only by the constructor that takes a vessel id, so it keeps the
        /// same value for the row's lifetime.
        /// </summary>
        private readonly string _vesselId;
        private readonly OBTransactionType _transactionType;

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.InterlinkedObaId"/>
        /// </summary>
        public string InterlinkedObaId
        {
            // The null-conditional read yields null when there is no entity. The entity-backed
            // setters in this class all share the same guard: an equal value or a missing entity
            // changes nothing, raises nothing and does not mark the row dirty.
            get { return Entity?.InterlinkedObaId; }
            set
            {
                if (Entity != null && !Equals(Entity.InterlinkedObaId, value))
                {
                    Entity.InterlinkedObaId = value;
                    RaisePropertyChanged(() => InterlinkedObaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.IsPaidInCash"/>
        /// </summary>
        public bool IsPaidInCash
        {
            get { return Entity != null ? Entity.IsPaidInCash : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPaidInCash, value))
                {
                    Entity.IsPaidInCash = value;
                    RaisePropertyChanged(() => IsPaidInCash);
                    AddConditionalIsDirty();
                    // Raised only on a real change, and after PropertyChanged and the dirty
                    // marking, so handlers see the new value. The row is the sender, so one
                    // handler can serve many rows.
                    IsPaidInCashChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.TransactionStatusId"/>
        /// </summary>
        public string TransactionStatusId
        {
            get { return Entity?.TransactionStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionStatusId, value))
                {
                    Entity.TransactionStatusId = value;
                    RaisePropertyChanged(() => TransactionStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.ObaId"/>
        /// </summary>
        public string ObaId
        {
            get { return Entity?.ObaId; }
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
        /// <see cref="OBCrewExpensesDetailResponse.InterlinkDatId"/>
        /// </summary>
        public string InterlinkDatId
        {
            get { return Entity?.InterlinkDatId; }
            set
            {
                if (Entity != null && !Equals(Entity.InterlinkDatId, value))
                {
                    Entity.InterlinkDatId = value;
                    RaisePropertyChanged(() => InterlinkDatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.FirstName"/>
        /// </summary>
        public string FirstName
        {
            get { return Entity?.FirstName; }
            set
            {
                if (Entity != null && !Equals(Entity.FirstName, value))
                {
                    Entity.FirstName = value;
                    RaisePropertyChanged(() => FirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.SurName"/>
        /// </summary>
        public string SurName
        {
            get { return Entity?.SurName; }
            set
            {
                if (Entity != null && !Equals(Entity.SurName, value))
                {
                    Entity.SurName = value;
                    RaisePropertyChanged(() => SurName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.DepartmentName"/>
        /// </summary>
        public string DepartmentName
        {
            get { return Entity?.DepartmentName; }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentName, value))
                {
                    Entity.DepartmentName = value;
                    RaisePropertyChanged(() => DepartmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.LastUpdated"/>
        /// </summary>
        public DateTime? LastUpdated
        {
            get { return Entity?.LastUpdated; }
            set
            {
                if (Entity != null && !Equals(Entity.LastUpdated, value))
                {
                    Entity.LastUpdated = value;
                    RaisePropertyChanged(() => LastUpdated);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.LastRunning"/>
        /// </summary>
        public decimal? LastRunning
        {
            get { return Entity?.LastRunning; }
            set
            {
                if (Entity != null && !Equals(Entity.LastRunning, value))
                {
                    Entity.LastRunning = value;
                    RaisePropertyChanged(() => LastRunning);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.ExpenseAccountCurrencyId"/>
        /// </summary>
        public string ExpenseAccountCurrencyId
        {
            get { return Entity?.ExpenseAccountCurrencyId; }
            set
            {
                if (Entity != null && !Equals(Entity.ExpenseAccountCurrencyId, value))
                {
                    Entity.ExpenseAccountCurrencyId = value;
                    RaisePropertyChanged(() => ExpenseAccountCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.AccountType"/>
        /// </summary>
        public OBAccountType AccountType
        {
            // default(OBAccountType) is the enum's zero value, which is what a row without an
            // entity reports.
            get { return Entity != null ? Entity.AccountType : default(OBAccountType); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountType, value))
                {
                    Entity.AccountType = value;
                    RaisePropertyChanged(() => AccountType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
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
        /// <see cref="OBCrewExpensesDetailResponse.PsnId"/>
        /// </summary>
        public string PsnId
        {
            get { return Entity?.PsnId; }
            set
            {
                if (Entity != null && !Equals(Entity.PsnId, value))
                {
                    Entity.PsnId = value;
                    RaisePropertyChanged(() => PsnId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.TransactionNameCrewPayScaleItem"/>
        /// </summary>
        public string TransactionNameCrewPayScaleItem
        {
            get { return Entity?.TransactionNameCrewPayScaleItem; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionNameCrewPayScaleItem, value))
                {
                    Entity.TransactionNameCrewPayScaleItem = value;
                    RaisePropertyChanged(() => TransactionNameCrewPayScaleItem);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.MiddleName"/>
        /// </summary>
        public string MiddleName
        {
            get { return Entity?.MiddleName; }
            set
            {
                if (Entity != null && !Equals(Entity.MiddleName, value))
                {
                    Entity.MiddleName = value;
                    RaisePropertyChanged(() => MiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.ExpenseInputCurrencyId"/>
        /// </summary>
        public string ExpenseInputCurrencyId
        {
            get { return Entity != null ? Entity.ExpenseInputCurrencyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExpenseInputCurrencyId, value))
                {
                    Entity.ExpenseInputCurrencyId = value;
                    RaisePropertyChanged(() => ExpenseInputCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            // Null both when the entity has no value and when there is no entity, so a null here
            // cannot tell the two cases apart.
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.IsLeaver"/>
        /// </summary>
        public bool? IsLeaver
        {
            get { return Entity != null ? Entity.IsLeaver : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsLeaver, value))
                {
                    Entity.IsLeaver = value;
                    RaisePropertyChanged(() => IsLeaver);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.TransactionDate"/>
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
        /// Kept on the wrapper only: it is never written to the entity and does not call
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isExcluded;
        /// <summary>
        /// Whether the row is left out.
        /// </summary>
        public bool IsExcluded
        {
            get { return _isExcluded; }
            set { Set(() => IsExcluded, ref _isExcluded, value); }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.Category"/>
        /// </summary>
        public string Category
        {
            get { return Entity != null ? Entity.Category : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Category, value))
                {
                    Entity.Category = value;
                    RaisePropertyChanged(() => Category);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Like IsExcluded, this flag lives on the wrapper and is not part of the entity.
        /// </summary>
        private bool _hasMultipleEntries;
        /// <summary>
        /// True when the expense is one of several entries of a group.
        /// </summary>
        public bool HasMultipleEntries
        {
            get { return _hasMultipleEntries; }
            set { Set(() => HasMultipleEntries, ref _hasMultipleEntries, value); }
        }
        /// <summary>
        /// Null until it is assigned, for example by InitialiseAttachments. Until then
        /// IsDocumentAdded is false.
        /// </summary>
        private DocumentDetailCollectionViewModel _attachmentList;
        /// <summary>
        /// The documents attached to the transaction.
        /// </summary>
        public DocumentDetailCollectionViewModel AttachmentList
        {
            get { return _attachmentList; }
            set
            {
                // IsDocumentAdded is raised only when Set reports a change, because the new
                // collection may differ in its IsDirty state from the old one.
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
            // IsDocumentAdded is computed and raises nothing by itself. Callers must run this
            // whenever AttachmentList.IsDirty may have changed, or bound views will keep the old
            // value.
            RaisePropertyChanged(() => IsDocumentAdded);
        }

        /// <summary>
        /// Held on the wrapper only and not stored in the entity.
        /// </summary>
        private DateTime _selectedMonth;
        /// <summary>
        /// The month the list shows.
        /// </summary>
        public DateTime SelectedMonth
        {
            get { return _selectedMonth; }
            set { Set(() => SelectedMonth, ref _selectedMonth, value); }
        }

        /// <summary>
        /// Run when the row's tick (IsSelected) changes.
        /// </summary>
        public Action SelectionChanged { get; set; }

        /// <summary>
        /// Changed through IsSelected to run SelectionChanged, or through SetIsSelected to skip it.
        /// </summary>
        private bool _isSelected;
        /// <summary>
        /// Whether the row is ticked.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // SelectionChanged runs only when the value really changes. Setting the same value
                // twice runs it once.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    SelectionChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Ticks or clears the row without running SelectionChanged.
        /// </summary>
        public void SetIsSelected(bool isSelected)
        {
            // Writes the field directly, bypassing Set, so SelectionChanged is not run.
            // PropertyChanged is still raised, even when the value is unchanged. This lets callers
            // tick many rows without running SelectionChanged once per row.
            _isSelected = isSelected;
            RaisePropertyChanged(() => IsSelected);
        }

        /// <summary>
        /// Sets the transaction date.
        /// </summary>
        public void SetDate(DateTime? date)
        {
            // Goes through the property, so the equality guard, change notification and dirty
            // marking all apply. Nothing happens when there is no entity.
            TransactionDate = date;
        }

        /// <summary>
        /// Loads the documents attached to the transaction (ObaId) into AttachmentList.
        /// </summary>
        public async Task InitialiseAttachments()
        {
            // Each call replaces any earlier collection with a new one. ObaId is read at call
            // time, so it must already be set; a row with no ObaId gives a null SourceId. Uploads
            // are limited to one file. The setter raises IsDocumentAdded at once, before any
            // documents are loaded.
            AttachmentList = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
            {
                SourceId = ObaId,
                VesselId = _vesselId,
                DocumentSubModule = SubModule.CrewExpense,
                Category = DocumentCategory.PettyCashExpense,
                MaxUploadFileCount = 1,
                EtxId = "GLAS00000102"
            });
            // Raised again after the refresh, because the setter's notification came before the
            // documents were loaded and IsDirty may read differently now.
            await AttachmentList.RefreshAsync();
            RaiseIsDocumentAdded();
        }

        /// <summary>
        /// Nothing in this class fills or rebuilds the list. Whoever handles IsPaidInCashChanged
        /// has to keep it in step with IsPaidInCash.
        /// </summary>
        private List<Lookup> _statusList;
        /// <summary>
        /// The statuses the row may take: they depend on IsPaidInCash.
        /// </summary>
        public List<Lookup> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        /// <summary>
        /// Raised when IsPaidInCash changes; the sender is the row.
        /// </summary>
        public event EventHandler IsPaidInCashChanged;

        /// <summary>
        /// The rules of an expenses request row: the crew member, date, amount and status are
        /// needed, and the amount is above zero.
        /// </summary>
        public void ResetAndAddValidationsForCrewExpensesRequest()
        {
            // The old rules are removed first, so calling this more than once does not stack
            // duplicate rules on the same property.
            RemovePropertyValidation(() => CrewId);
            RemovePropertyValidation(() => TransactionDate);
            RemovePropertyValidation(() => TransactionAmount);
            RemovePropertyValidation(() => TransactionStatusId);
            // Whitespace counts as missing: a CrewId of "  " gives "Crew is required."
            AddPropertyValidation(() => CrewId, () => string.IsNullOrWhiteSpace(CrewId) ? "Crew is required." : null);
            AddPropertyValidation(() => TransactionDate, () => TransactionDate == null ? "Date is required." : null);
            // Checked in order: null gives "Amount is required." 0 or -5 gives "Amount must be
            // greater than zero." 0.01 passes.
            AddPropertyValidation(() => TransactionAmount, () => TransactionAmount == null ? "Amount is required." : TransactionAmount <= 0 ? "Amount must be greater than zero." : null);
            // Whitespace counts as missing here as well, so a status of " " fails.
            AddPropertyValidation(() => TransactionStatusId, () => string.IsNullOrWhiteSpace(TransactionStatusId) ? "Status is required." : null);
        }

        /// <summary>
        /// <see cref="OBCrewExpensesDetailResponse.TransactionAmount"/>
        /// </summary>
        public decimal? TransactionAmount
        {
            // Its change notification lets the bound amount rule re-check the new value.
            get { return Entity != null ? Entity.TransactionAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionAmount, value))
                {
                    Entity.TransactionAmount = value;
                    RaisePropertyChanged(() => TransactionAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
