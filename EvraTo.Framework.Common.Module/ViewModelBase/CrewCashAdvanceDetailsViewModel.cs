/*
 * Wraps a crew cash advance details entity for the views that list and edit advances.
 * TransactionAmount, CashAdvanceRequiredDate and TransactionStatus forward to the entity, and each
 * setter writes, notifies and dirty-marks only when an entity exists and the value actually
 * changes. IsCrewSelected and SelectedPort live on this view model only: they go through Set,
 * never touch the entity and do not call AddConditionalIsDirty. A change of IsCrewSelected also
 * runs the SelectionChanged delegate, so an owning list can react when a row is ticked or
 * unticked.
 */
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew cash advance details, as its views show and edit it.
    /// </summary>
    public class CrewCashAdvanceDetailsViewModel : BaseEntityWrapper<CrewCashAdvanceDetails>
    {
        #region Constructors

        /// <summary>
        /// Sets no entity itself, so the entity-backed properties read as null and ignore writes
        /// until the base holds one.
        /// </summary>
        public CrewCashAdvanceDetailsViewModel()
        {
        }

        public CrewCashAdvanceDetailsViewModel(CrewCashAdvanceDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewCashAdvanceDetails.TransactionAmount"/>
        /// </summary>
        public decimal? TransactionAmount
        {
            // The null-conditional read gives null when there is no entity, the same result as the
            // default(decimal?) form the other getters use.
            get { return Entity?.TransactionAmount; }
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

        /// <summary>
        /// <see cref="CrewCashAdvanceDetails.CashAdvanceRequiredDate"/>
        /// </summary>
        public DateTime? CashAdvanceRequiredDate
        {
            get { return Entity != null ? Entity.CashAdvanceRequiredDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CashAdvanceRequiredDate, value))
                {
                    Entity.CashAdvanceRequiredDate = value;
                    RaisePropertyChanged(() => CashAdvanceRequiredDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held here rather than on the entity, so ticking a row leaves the cash advance record and
        /// its dirty state unchanged.
        /// </summary>
        private bool _isCrewSelected;
        /// <summary>
        /// True when the crew member is ticked in the list.
        /// </summary>
        public bool IsCrewSelected
        {
            get { return _isCrewSelected; }
            set
            {
                // SelectionChanged runs only when Set returns true, which happens when the stored
                // value changed; setting the same tick again does not fire it.
                if (Set(() => IsCrewSelected, ref _isCrewSelected, value))
                {
                    // SelectionChanged is a public delegate field rather than an event, so
                    // assigning it with = replaces any earlier handler while += chains them; the
                    // null check skips the call when nothing is attached.
                    SelectionChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCashAdvanceDetails.TransactionStatus"/>
        /// </summary>
        public OBTransactionStatus? TransactionStatus
        {
            get { return Entity != null ? Entity.TransactionStatus : default(OBTransactionStatus?); }
            set
            {
                // For a nullable enum, Equals compares the boxed enum values, so the same status
                // given again is a no-op, while moving between null and any status is a change.
                if (Entity != null && !Equals(Entity.TransactionStatus, value))
                {
                    Entity.TransactionStatus = value;
                    RaisePropertyChanged(() => TransactionStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run after the row's tick changed.
        /// </summary>
        public Action SelectionChanged;

        /// <summary>
        /// The chosen port is kept only on this view model; nothing in this class copies it into
        /// the entity, and changing it does not mark the record dirty.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.PortLookupWrapper _selectedPort;
        /// <summary>
        /// The port where the cash advance is paid, as chosen in the port lookup.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.PortLookupWrapper SelectedPort
        {
            get { return _selectedPort; }
            set { Set(() => SelectedPort, ref _selectedPort, value); }
        }
        #endregion
    }
}
