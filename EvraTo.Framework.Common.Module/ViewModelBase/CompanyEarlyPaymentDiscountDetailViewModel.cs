/*
 * Presents one early-payment discount row (days, discount, company, flags) for binding, reading
 * and writing each value on the wrapped entity. Value-typed getters fall back to their defaults,
 * false or 0, when there is no entity. Each setter writes, notifies and calls
 * AddConditionalIsDirty only when the value changes. UpdateCount serves code that edits the entity
 * without these setters: it re-raises notifications so views refresh, but leaves the dirty state
 * alone. Only an existing entity can be wrapped; there is no empty-record constructor.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company early payment discount detail, as its views show and edit it.
    /// </summary>
    public class CompanyEarlyPaymentDiscountDetailViewModel : BaseEntityWrapper<CompanyEarlyPaymentDiscountDetail>
    {
        /// <summary>
        /// Re-announces the row's values after its office list was written to the entity directly.
        /// </summary>
        public void UpdateCount()
        {
            // IsForAllOffice is raised by name because a direct edit of the entity bypasses its
            // setter.
            RaisePropertyChanged(() => IsForAllOffice);
            // Announcing Entity itself makes bindings that go through Entity re-read its members
            // at once.
            RaisePropertyChanged(() => Entity);
        }

        #region Constructors

        public CompanyEarlyPaymentDiscountDetailViewModel(CompanyEarlyPaymentDiscountDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyEarlyPaymentDiscountDetail.IsForAllOffice"/>
        /// </summary>
        public bool IsForAllOffice
        {
            // No entity reads as false, which a view cannot tell apart from a real false value.
            get { return Entity != null ? Entity.IsForAllOffice : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsForAllOffice, value))
                {
                    Entity.IsForAllOffice = value;
                    RaisePropertyChanged(() => IsForAllOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyEarlyPaymentDiscountDetail.Discount"/>
        /// </summary>
        public decimal Discount
        {
            get { return Entity != null ? Entity.Discount : default(decimal); }
            set
            {
                // Decimal equality ignores scale, so assigning 5.00m over 5.0m is no change:
                // nothing is written and no notification fires.
                if (Entity != null && !Equals(Entity.Discount, value))
                {
                    Entity.Discount = value;
                    RaisePropertyChanged(() => Discount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyEarlyPaymentDiscountDetail.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyEarlyPaymentDiscountDetail.Days"/>
        /// </summary>
        public int Days
        {
            // Days is not range-checked; zero or negative values are stored as given.
            get { return Entity != null ? Entity.Days : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.Days, value))
                {
                    Entity.Days = value;
                    RaisePropertyChanged(() => Days);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyEarlyPaymentDiscountDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Marking the row deleted only flips the flag and the dirty state; nothing here
                // removes the row from a list.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyEarlyPaymentDiscountDetail.PddId"/>
        /// </summary>
        public string PddId
        {
            get { return Entity != null ? Entity.PddId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PddId, value))
                {
                    Entity.PddId = value;
                    RaisePropertyChanged(() => PddId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
