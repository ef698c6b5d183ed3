/*
 * Wraps a crew transaction detail response so views can show and edit it. Each entity-backed
 * property reads through to the wrapped entity, and writes back only when the value really
 * changes; it then raises the property's change notice and calls AddConditionalIsDirty. Other
 * state is held only here and never reaches the entity: row visibility, whether the account is
 * open, threshold limits and the attachment list. The first constructor forwards every
 * PropertyChanged of the row to the IsCollectionChanged callback, so an owner can react to any
 * edit on any row.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew transaction detail response, as its views show and edit it.
    /// </summary>
    public class CrewTransactionDetailResponseViewModel : BaseEntityWrapper<CrewTransactionDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, where the travel wrapper's new-record
        /// constructor passes true.
        /// </summary>
        public CrewTransactionDetailResponseViewModel(CrewTransactionDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The lambda reads IsCollectionChanged when each event fires, not when this line runs,
            // so the owner can assign the callback after construction. A null callback is skipped.
            // Every raised notice reaches it, including view-only ones such as IsVisible and
            // IsDocumentAdded.
            PropertyChanged += (sender, e) => IsCollectionChanged?.Invoke();
        }

        /// <summary>
        /// Attaches no PropertyChanged forwarding, so IsCollectionChanged never fires for an
        /// instance built this way. If Entity stays null, every getter returns its type's default
        /// and every entity-backed setter does nothing.
        /// </summary>
        public CrewTransactionDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewTransactionDetailResponse.AccountStatus"/>
        /// </summary>
        public string AccountStatus
        {
            // With no entity, the getter yields null rather than throwing; the same pattern
            // repeats for every entity-backed property below.
            get { return Entity != null ? Entity.AccountStatus : default(string); }
            set
            {
                // The guard makes re-assigning an equal value a no-op: no write, no notice and no
                // AddConditionalIsDirty call. The entity is written before the notice is raised,
                // so listeners read the new value.
                if (Entity != null && !Equals(Entity.AccountStatus, value))
                {
                    Entity.AccountStatus = value;
                    RaisePropertyChanged(() => AccountStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTransactionDetailResponse.AccountType"/>
        /// </summary>
        public string AccountType
        {
            get { return Entity != null ? Entity.AccountType : default(string); }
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
        /// <see cref="CrewTransactionDetailResponse.DatId"/>
        /// </summary>
        public string DatId
        {
            get { return Entity != null ? Entity.DatId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DatId, value))
                {
                    Entity.DatId = value;
                    RaisePropertyChanged(() => DatId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTransactionDetailResponse.IsDeleted"/>
        /// </summary>
        public bool? IsDeleted
        {
            // For the nullable flag, null and false are different values, so moving between them
            // counts as a change, while null to null does not.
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
        /// <see cref="CrewTransactionDetailResponse.IsReceipt"/>
        /// </summary>
        public bool IsReceipt
        {
            // A non-nullable flag, so a missing entity reads as false.
            get { return Entity != null ? Entity.IsReceipt : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsReceipt, value))
                {
                    Entity.IsReceipt = value;
                    RaisePropertyChanged(() => IsReceipt);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTransactionDetailResponse.ObaId"/>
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
        /// <see cref="CrewTransactionDetailResponse.TransactionBaseAmount"/>
        /// </summary>
        public decimal? TransactionBaseAmount
        {
            get { return Entity != null ? Entity.TransactionBaseAmount : default(decimal?); }
            set
            {
                // Equals on decimals compares numeric value, not scale. A stored 1.0 followed by
                // an assigned 1.00 is treated as equal, so the entity keeps 1.0 and nothing is
                // raised.
                if (Entity != null && !Equals(Entity.TransactionBaseAmount, value))
                {
                    Entity.TransactionBaseAmount = value;
                    RaisePropertyChanged(() => TransactionBaseAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTransactionDetailResponse.TransactionInputAmount"/>
        /// </summary>
        public decimal? TransactionInputAmount
        {
            get { return Entity != null ? Entity.TransactionInputAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionInputAmount, value))
                {
                    Entity.TransactionInputAmount = value;
                    RaisePropertyChanged(() => TransactionInputAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTransactionDetailResponse.TransactionMonth"/>
        /// </summary>
        public DateTime? TransactionMonth
        {
            get { return Entity != null ? Entity.TransactionMonth : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in Kind is not written.
                if (Entity != null && !Equals(Entity.TransactionMonth, value))
                {
                    Entity.TransactionMonth = value;
                    RaisePropertyChanged(() => TransactionMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTransactionDetailResponse.VesselId"/>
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
        /// Run when a value of the row changes.
        /// </summary>
        public Action IsCollectionChanged { get; set; }

        /// <summary>
        /// Stays null until assigned, and then IsDocumentAdded reads false.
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
                // Set's bool result is true only when the reference changed. IsDocumentAdded is
                // then re-announced because it is computed from this list.
                if (Set(() => AttachmentList, ref _attachmentList, value))
                {
                    // Later changes to the list's own IsDirty are not observed here; whoever
                    // changes the list must call RaiseIsDocumentAdded themselves.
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
            // Because of the constructor's handler, this notice also invokes IsCollectionChanged.
            RaisePropertyChanged(() => IsDocumentAdded);
        }

        /// <summary>
        /// View-only state; like the next two fields it is not stored on the entity and does not
        /// call AddConditionalIsDirty.
        /// </summary>
        private bool _isVisible;
        /// <summary>
        /// Whether the row shows in the tab on view (earnings or deductions).
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => IsVisible, ref _isVisible, value); }
        }

        /// <summary>
        /// Only holds the flag; the code here enforces no rule from it.
        /// </summary>
        private bool _isAccountOpen;
        /// <summary>
        /// Whether the account period of the row is open, so the row may be edited.
        /// </summary>
        public bool IsAccountOpen
        {
            get { return _isAccountOpen; }
            set { Set(() => IsAccountOpen, ref _isAccountOpen, value); }
        }

        /// <summary>
        /// Replacing the whole list raises a notice, but adding to or removing from the existing
        /// list does not.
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
        /// <see cref="CrewTransactionDetailResponse.InterlinkedObaId"/>
        /// </summary>
        public string InterlinkedObaId
        {
            // Follows the same read-through and change-only write pattern as the entity properties
            // above.
            get { return Entity != null ? Entity.InterlinkedObaId : default(string); }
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
        /// <see cref="CrewTransactionDetailResponse.InterlinkDatId"/>
        /// </summary>
        public string InterlinkDatId
        {
            get { return Entity != null ? Entity.InterlinkDatId : default(string); }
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

        #endregion
    }
}
