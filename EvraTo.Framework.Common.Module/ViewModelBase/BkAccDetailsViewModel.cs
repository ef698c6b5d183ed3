/*
 * Wraps a BkAccDetails entity for views. Each of its four string properties reads through to the
 * entity. On a real change, each setter writes the entity first, then raises a property change and
 * calls AddConditionalIsDirty. With no entity, every getter returns null and every setter drops
 * the value.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A bank account's details.
    /// </summary>
    public class BkAccDetailsViewModel : BaseEntityWrapper<BkAccDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument. The dirty-marking and delete-confirmation flags
        /// go through unchanged and both default to true.
        /// </summary>
        public BkAccDetailsViewModel(BkAccDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BkAccDetails.BankAccNo"/>
        /// </summary>
        public string BankAccNo
        {
            get { return Entity?.BankAccNo; }
            set
            {
                // Equals(null, null) is true, so clearing an already-null field does nothing.
                // String equality is ordinal, so changing "abc" to "ABC" counts as a change and is
                // stored.
                if (Entity != null && !Equals(Entity.BankAccNo, value))
                {
                    // The entity is written before the notification, so a handler that reads
                    // BankAccNo in response gets the new value.
                    Entity.BankAccNo = value;
                    RaisePropertyChanged(() => BankAccNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BkAccDetails.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity?.AccId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BkAccDetails.BankName"/>
        /// </summary>
        public string BankName
        {
            get { return Entity?.BankName; }
            set
            {
                if (Entity != null && !Equals(Entity.BankName, value))
                {
                    Entity.BankName = value;
                    RaisePropertyChanged(() => BankName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BkAccDetails.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity?.Currency; }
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

        #endregion
    }
}
