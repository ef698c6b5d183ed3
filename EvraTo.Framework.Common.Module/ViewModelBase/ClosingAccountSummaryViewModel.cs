/*
 * Presents one closing account summary as an expandable row. The account's type, currency, status
 * and completion flag come from the wrapped ClosingAccountSummary, while the heading, row number,
 * expanded state and the editability of the completed box live in the view model's own fields.
 * Entity setters write through only on a real change, notify, and call AddConditionalIsDirty; the
 * display fields use Set and never mark the record dirty. A screen holding several rows listens to
 * IsExpandedChanged and IsCompletedChanged, and calls GetSummaryFooterDetails to fill
 * AccountDetails from the entity's summary details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A closing account summary, as its views show and edit it.
    /// </summary>
    public class ClosingAccountSummaryViewModel : BaseEntityWrapper<ClosingAccountSummary>
    {
        #region Constructors

        /// <summary>
        /// Wraps a summary that is already loaded, with false in the base's new-record slot.
        /// </summary>
        public ClosingAccountSummaryViewModel(ClosingAccountSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty closing account summary; the caller fills it in.
        /// </summary>
        public ClosingAccountSummaryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ClosingAccountSummary(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base; every entity property below checks Entity for null.
        /// </summary>
        public ClosingAccountSummaryViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ClosingAccountSummary.AccountStatus"/>
        /// </summary>
        public OBAccountStatus? AccountStatus
        {
            // Nullable, so it reads null both when no entity is wrapped and when the summary
            // carries no status.
            get { return Entity != null ? Entity.AccountStatus : default(OBAccountStatus?); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountStatus, value))
                {
                    Entity.AccountStatus = value;
                    RaisePropertyChanged(() => AccountStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClosingAccountSummary.AccountType"/>
        /// </summary>
        public OBAccountType AccountType
        {
            // With no entity this reads the enum's default value, which also feeds the fallback
            // Title.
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
        /// <see cref="ClosingAccountSummary.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity != null ? Entity.Currency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClosingAccountSummary.IsCompleted"/>
        /// </summary>
        public bool IsCompleted
        {
            get { return Entity != null ? Entity.IsCompleted : default(bool); }
            set
            {
                // Nothing below runs unless the value really changed, so the dirty mark and the
                // IsCompletedChanged event stay in step.
                if (Entity != null && !Equals(Entity.IsCompleted, value))
                {
                    Entity.IsCompleted = value;
                    RaisePropertyChanged(() => IsCompleted);
                    AddConditionalIsDirty();
                    // Fires after the entity is updated and marked dirty, so listeners that read
                    // IsCompleted see the new value; setting the same value again raises nothing.
                    IsCompletedChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ClosingAccountSummary.OahId"/>
        /// </summary>
        public string OahId
        {
            get { return Entity != null ? Entity.OahId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OahId, value))
                {
                    Entity.OahId = value;
                    RaisePropertyChanged(() => OahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClosingAccountSummary.OblIdAccountStatus"/>
        /// </summary>
        public string OblIdAccountStatus
        {
            get { return Entity != null ? Entity.OblIdAccountStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OblIdAccountStatus, value))
                {
                    Entity.OblIdAccountStatus = value;
                    RaisePropertyChanged(() => OblIdAccountStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClosingAccountSummary.OblIdApprovalStatus"/>
        /// </summary>
        public string OblIdApprovalStatus
        {
            get { return Entity != null ? Entity.OblIdApprovalStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OblIdApprovalStatus, value))
                {
                    Entity.OblIdApprovalStatus = value;
                    RaisePropertyChanged(() => OblIdApprovalStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        #region Display

        /// <summary>
        /// Raised when the user expands the row, so the screen can collapse the others.
        /// </summary>
        public event EventHandler IsExpandedChanged;

        /// <summary>
        /// Raised when the row is marked or unmarked as completed.
        /// </summary>
        public event Action IsCompletedChanged;

        private string _title;
        /// <summary>
        /// The row's heading; the account type and currency until set.
        /// </summary>
        public string Title
        {
            // A stored title wins. Otherwise the heading is rebuilt on each read from the
            // description EnumsHelper gives for AccountType and from Currency: with a description
            // of Wages and a Currency of USD it reads "Wages (USD)", and with no currency it reads
            // "Wages ()". Setting Title back to null restores this computed heading.
            get { return _title ?? string.Format("{0} ({1})", EnumsHelper.GetDescription(AccountType), Currency); }
            set { Set(() => Title, ref _title, value); }
        }

        private int _accountId;
        /// <summary>
        /// The row's number in the list, from 1.
        /// </summary>
        public int AccountId
        {
            get { return _accountId; }
            set { Set(() => AccountId, ref _accountId, value); }
        }

        private bool _isExpanded;
        /// <summary>
        /// Whether the row's details show; expanding it raises <see cref="IsExpandedChanged"/>.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // Set reports whether the field changed, so the event fires only on a change to
                // true; collapsing a row, or expanding one that is already open, raises nothing.
                if (Set(() => IsExpanded, ref _isExpanded, value) && value)
                {
                    IsExpandedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Only stored and announced here; nothing in this class reads it, so whatever enables the
        /// completed box must set it.
        /// </summary>
        private bool _isCompletedEnable;
        /// <summary>
        /// Whether the completed box can be changed.
        /// </summary>
        public bool IsCompletedEnable
        {
            get { return _isCompletedEnable; }
            set { Set(() => IsCompletedEnable, ref _isCompletedEnable, value); }
        }

        /// <summary>
        /// Null until GetSummaryFooterDetails runs or a caller assigns a collection.
        /// </summary>
        private SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> _accountDetails;
        /// <summary>
        /// The account's summary lines.
        /// </summary>
        public SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel> AccountDetails
        {
            get { return _accountDetails; }
            set { Set(() => AccountDetails, ref _accountDetails, value); }
        }

        /// <summary>
        /// Expands or collapses the row without raising <see cref="IsExpandedChanged"/>.
        /// </summary>
        public void SetIsExpanded(bool isExpanded)
        {
            // Writing the field directly skips Set's change check and the IsExpandedChanged event.
            // A handler that collapses the other rows through this method therefore cannot trigger
            // further events, and the view is still notified.
            _isExpanded = isExpanded;
            RaisePropertyChanged(() => IsExpanded);
        }

        /// <summary>
        /// Builds the summary lines from the account's <see cref="ClosingAccountSummary.SummaryDetails"/>.
        /// </summary>
        public void GetSummaryFooterDetails()
        {
            // Builds a fresh collection on every call and replaces the previous one. A missing
            // entity or a null SummaryDetails gives an empty list, and each detail is wrapped with
            // this row's NavigationContext, so two details give two row view models in source
            // order.
            AccountDetails = new SpecialisedObservableCollection<OBCrewAccountTransactionDetailViewModel>(NavigationContext,
                Entity?.SummaryDetails == null ? new List<OBCrewAccountTransactionDetailViewModel>() : Entity.SummaryDetails.Select(x => new OBCrewAccountTransactionDetailViewModel(x, NavigationContext)).ToList());
        }

        #endregion

        #endregion
    }
}
