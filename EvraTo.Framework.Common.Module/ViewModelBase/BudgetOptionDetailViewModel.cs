/*
 * Wraps one BudgetOptionDetail entity so views can bind to its fields. Each getter reads straight
 * from the entity. Each setter writes to the entity, then raises a change notice for that
 * property, then calls AddConditionalIsDirty. A setter does nothing when Entity is null or when
 * object.Equals finds the new value equal to the stored one, so rebinding an unchanged value
 * raises no notice. The wrapper keeps no copy of its own: every value lives on the entity given to
 * or created in a constructor, so anyone else holding that entity sees the same changes.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget option detail, as its views show and edit it.
    /// </summary>
    public class BudgetOptionDetailViewModel : BaseEntityWrapper<BudgetOptionDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base, so any entity comes only from the base's own parameterless
        /// setup. While Entity is null the properties below return defaults and ignore writes.
        /// </summary>
        public BudgetOptionDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity and forwards the dirty-marking and delete-confirmation flags.
        /// Its third base argument is false, where the new-record constructor passes true.
        /// </summary>
        public BudgetOptionDetailViewModel(BudgetOptionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetOptionDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetOptionDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetOptionDetail.BudgetOptionId"/>
        /// </summary>
        public string BudgetOptionId
        {
            // The null-conditional read gives null when there is no Entity, the same as the
            // default(string) the other getters return.
            get { return Entity?.BudgetOptionId; }
            set
            {
                // object.Equals compares strings ordinally, so changing "a1" to "A1" counts as a
                // change, while writing the same text again is skipped.
                if (Entity != null && !Equals(Entity.BudgetOptionId, value))
                {
                    // The entity is updated before the notice, so handlers that read
                    // BudgetOptionId during RaisePropertyChanged already see the new value.
                    Entity.BudgetOptionId = value;
                    RaisePropertyChanged(() => BudgetOptionId);
                    // Reached only after a real change, so a skipped write never calls
                    // AddConditionalIsDirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionDetail.BudgetOptionStatus"/>
        /// </summary>
        public string BudgetOptionStatus
        {
            get { return Entity != null ? Entity.BudgetOptionStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOptionStatus, value))
                {
                    Entity.BudgetOptionStatus = value;
                    RaisePropertyChanged(() => BudgetOptionStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionDetail.BidRequestType"/>
        /// </summary>
        public BudgetBidRequestType BidRequestType
        {
            // With no Entity the enum's default, its zero value, is returned.
            get { return Entity != null ? Entity.BidRequestType : default(BudgetBidRequestType); }
            set
            {
                // Both enum values are boxed and compared by value, so reassigning the current
                // request type is skipped.
                if (Entity != null && !Equals(Entity.BidRequestType, value))
                {
                    Entity.BidRequestType = value;
                    RaisePropertyChanged(() => BidRequestType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionDetail.BidRequestNumber"/>
        /// </summary>
        public string BidRequestNumber
        {
            get { return Entity != null ? Entity.BidRequestNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BidRequestNumber, value))
                {
                    Entity.BidRequestNumber = value;
                    RaisePropertyChanged(() => BidRequestNumber);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="BudgetOptionDetail.BidBudgetMonth"/>
        /// </summary>
        public decimal? BidBudgetMonth
        {
            // null comes back both when the entity holds null and when there is no Entity, so the
            // two cases look alike to a binding.
            get { return Entity != null ? Entity.BidBudgetMonth : default(decimal?); }
            set
            {
                // Decimal equality ignores scale, so writing 12.0 over a stored 12.00 counts as no
                // change and the stored 12.00 is kept.
                if (Entity != null && !Equals(Entity.BidBudgetMonth, value))
                {
                    Entity.BidBudgetMonth = value;
                    RaisePropertyChanged(() => BidBudgetMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionDetail.BudgetCurrency"/>
        /// </summary>
        public string BudgetCurrency
        {
            get { return Entity != null ? Entity.BudgetCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetCurrency, value))
                {
                    Entity.BudgetCurrency = value;
                    RaisePropertyChanged(() => BudgetCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionDetail.ManagementTypeId"/>
        /// </summary>
        public string ManagementTypeId
        {
            get { return Entity != null ? Entity.ManagementTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ManagementTypeId, value))
                {
                    Entity.ManagementTypeId = value;
                    RaisePropertyChanged(() => ManagementTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionDetail.BidRequestId"/>
        /// </summary>
        public string BidRequestId
        {
            get { return Entity != null ? Entity.BidRequestId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BidRequestId, value))
                {
                    Entity.BidRequestId = value;
                    RaisePropertyChanged(() => BidRequestId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOptionDetail.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            get { return Entity != null ? Entity.ChartHeaderId : default(string); }
            set
            {
                // Like every setter here, it leaves the entity untouched when Entity is null, so a
                // write made before an entity exists is lost without any error.
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
