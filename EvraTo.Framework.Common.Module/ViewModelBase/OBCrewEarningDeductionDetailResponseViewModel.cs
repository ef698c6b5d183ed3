/*
 * Wraps an OBCrewEarningDeductionDetailResponse for use as a row in a vessel transaction list.
 * Entity-backed properties write through to the entity, notify and call AddConditionalIsDirty only
 * when Entity exists and the value differs. Row state such as selection, exclusion, month, crew
 * status and threshold limits lives only in the wrapper and goes through Set. The vessel id and
 * transaction type, captured by one constructor, drive InitialiseAttachments, which builds and
 * refreshes AttachmentList. CrewFullName joins the non-blank first, middle and last names with
 * single spaces, for example "Ana", null and "Silva" give "Ana Silva"; the name setters only
 * notify their own property.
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
    /// An OB crew earning deduction detail response, as its views show and edit it.
    /// </summary>
    public class OBCrewEarningDeductionDetailResponseViewModel : BaseEntityWrapper<OBCrewEarningDeductionDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity without a vessel id or transaction type, so InitialiseAttachments called
        /// on such a row passes a null VesselId and the enum's default value to the attachment
        /// list.
        /// </summary>
        public OBCrewEarningDeductionDetailResponseViewModel(OBCrewEarningDeductionDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves _vesselId, _transactionType and OldTransctionAmount at their defaults.
        /// </summary>
        public OBCrewEarningDeductionDetailResponseViewModel()
        {
        }

        /// <summary>
        /// A row of the vessel's list for the given transaction type.
        /// </summary>
        public OBCrewEarningDeductionDetailResponseViewModel(OBCrewEarningDeductionDetailResponse entity, INavigationContext navigationContext, string vesselId, bool isStartMarkingDirty, OBTransactionType transactionType)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // These are the only assignments to these readonly fields, and they are used only by
            // InitialiseAttachments to set up the attachment parameters.
            _vesselId = vesselId;
            _transactionType = transactionType;
            // The amount is captured once, at construction, and OldTransctionAmount has a private
            // setter that is not assigned anywhere else, so it keeps the loaded value while
            // TransactionAmount is edited; a null entity leaves it null.
            OldTransctionAmount = entity?.TransactionAmount;
        }

        private readonly string _vesselId;
        private readonly OBTransactionType _transactionType;

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.InterlinkDatId"/>
        /// </summary>
        public string InterlinkDatId
        {
            // Returns null when there is no Entity; the setter drops the value in that case.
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.FirstName"/>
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.SurName"/>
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.RankDescription"/>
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.DepartmentName"/>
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.LastUpdated"/>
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.LastRunning"/>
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.MiddleName"/>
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.TransactionTypeId"/>
        /// </summary>
        public string TransactionTypeId
        {
            get { return Entity?.TransactionTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionTypeId, value))
                {
                    Entity.TransactionTypeId = value;
                    RaisePropertyChanged(() => TransactionTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.TransactionNameCrewPayScaleItem"/>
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.AccountCurrencyId"/>
        /// </summary>
        public string AccountCurrencyId
        {
            get { return Entity?.AccountCurrencyId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCurrencyId, value))
                {
                    Entity.AccountCurrencyId = value;
                    RaisePropertyChanged(() => AccountCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.InputCurrencyId"/>
        /// </summary>
        public string InputCurrencyId
        {
            get { return Entity?.InputCurrencyId; }
            set
            {
                if (Entity != null && !Equals(Entity.InputCurrencyId, value))
                {
                    Entity.InputCurrencyId = value;
                    RaisePropertyChanged(() => InputCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.AccountType"/>
        /// </summary>
        public OBAccountType AccountType
        {
            // With no Entity the enum getter returns default(OBAccountType), the enum's zero
            // value, rather than null.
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool?); }
            set
            {
                // Null, false and true are three distinct values here, so a change from null to
                // false is reported and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.IsLeaver"/>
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.SetId"/>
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
        /// <see cref="OBCrewEarningDeductionDetailResponse.TransactionAmount"/>
        /// </summary>
        public decimal? TransactionAmount
        {
            get { return Entity != null ? Entity.TransactionAmount : default(decimal?); }
            set
            {
                // Equals on decimal? compares the numeric values, so writing 10.0 over 10 counts
                // as equal and raises nothing; null against 0 counts as a change.
                if (Entity != null && !Equals(Entity.TransactionAmount, value))
                {
                    Entity.TransactionAmount = value;
                    RaisePropertyChanged(() => TransactionAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Wrapper-only flag; changing it does not call AddConditionalIsDirty and nothing on the
        /// entity records it.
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
        /// Only this setter writes the field; RaiseIsDocumentAdded and InitialiseAttachments
        /// re-announce the value but never change it.
        /// </summary>
        private bool _isDocumentAdded;
        /// <summary>
        /// Whether a document was added to the row.
        /// </summary>
        public bool IsDocumentAdded
        {
            get { return _isDocumentAdded; }
            set { Set(() => IsDocumentAdded, ref _isDocumentAdded, value); }
        }

        /// <summary>
        /// <see cref="OBCrewEarningDeductionDetailResponse.TransactionDate"/>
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
        /// A new attachment collection instance is assigned by InitialiseAttachments on every call.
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
                // IsDocumentAdded is re-announced only when Set reports a different collection
                // instance.
                if (Set(() => AttachmentList, ref _attachmentList, value))
                {
                    RaiseIsDocumentAdded();
                }
            }
        }

        /// <summary>
        /// Tells the views that IsDocumentAdded may have changed.
        /// </summary>
        public void RaiseIsDocumentAdded()
        {
            // This only raises the notification, so bound views re-read IsDocumentAdded;
            // _isDocumentAdded keeps whatever its setter last stored.
            RaisePropertyChanged(() => IsDocumentAdded);
        }

        /// <summary>
        /// Wrapper-only; the class itself never reads it.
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

        private bool _isSelected;
        /// <summary>
        /// Whether the row is ticked.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // SelectionChanged runs only when Set reports an actual change, so re-ticking an
                // already ticked row fires nothing.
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
            // This bypasses Set, so it raises the notification even when the value is unchanged,
            // letting code tick many rows without a SelectionChanged call for each one.
            _isSelected = isSelected;
            RaisePropertyChanged(() => IsSelected);
        }

        /// <summary>
        /// Sets the transaction date.
        /// </summary>
        public void SetDate(DateTime? date)
        {
            // Goes through the TransactionDate setter, so it notifies and calls
            // AddConditionalIsDirty only when the date differs, and does nothing when there is no
            // Entity.
            TransactionDate = date;
        }

        /// <summary>
        /// Loads the documents attached to the transaction (ObaId) into AttachmentList.
        /// </summary>
        public async Task InitialiseAttachments()
        {
            // The transaction type chooses the storage slot: SalesToCrew uses CrewMonthlyWages
            // with SlopChestDocuments, and every other type uses OnboardCrewing with
            // OnboardCrewingTransactions. A null Entity gives a null SourceId. At most one file
            // may be uploaded. Assigning through the property raises IsDocumentAdded once here.
            AttachmentList = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
            {
                SourceId = Entity?.ObaId,
                VesselId = _vesselId,
                DocumentSubModule = _transactionType == OBTransactionType.SalesToCrew ? SubModule.CrewMonthlyWages : SubModule.OnboardCrewing,
                Category = _transactionType == OBTransactionType.SalesToCrew ? DocumentCategory.SlopChestDocuments : DocumentCategory.OnboardCrewingTransactions,
                MaxUploadFileCount = 1,
                EtxId = "GLAS00000102"
            });
            // The collection is assigned before it is filled, so the views bind to AttachmentList
            // first and then see its contents once the refresh completes.
            await AttachmentList.RefreshAsync();
            // Raised again after loading, so anything bound to IsDocumentAdded re-reads it once
            // the attachments are in.
            RaiseIsDocumentAdded();
        }

        /// <summary>
        /// Wrapper-only; this class stores it and does not read it.
        /// </summary>
        private CrewPayrollVCAStatusResponse _crewStatus;
        /// <summary>
        /// The crew member's payroll status on the vessel.
        /// </summary>
        public CrewPayrollVCAStatusResponse CrewStatus
        {
            get { return _crewStatus; }
            set { Set(() => CrewStatus, ref _crewStatus, value); }
        }

        /// <summary>
        /// The crew member's first, middle and last names.
        /// </summary>
        public string CrewFullName => string.Join(" ", new[] { FirstName, MiddleName, SurName }.Where(x => !string.IsNullOrWhiteSpace(x)));

        private bool _isCashAdvancePayment;
        /// <summary>
        /// Whether the row pays a cash advance.
        /// </summary>
        public bool IsCashAdvancePayment
        {
            get { return _isCashAdvancePayment; }
            set { Set(() => IsCashAdvancePayment, ref _isCashAdvancePayment, value); }
        }

        /// <summary>
        /// Wrapper-only; this class stores the list and does not check amounts against it itself.
        /// </summary>
        private List<TransactionThresholdLimit> _thresholdLimits;
        /// <summary>
        /// The limits the transaction amount is checked against.
        /// </summary>
        public List<TransactionThresholdLimit> ThresholdLimits
        {
            get { return _thresholdLimits; }
            set { Set(() => ThresholdLimits, ref _thresholdLimits, value); }
        }

        /// <summary>
        /// The transaction amount as loaded, before any edit.
        /// </summary>
        public decimal? OldTransctionAmount { get; private set; }

        #endregion
    }
}
