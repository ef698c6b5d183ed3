/*
 * Shows the account, date range and voucher of a travel interface error request to views by
 * passing every read and write straight through to the wrapped entity. Each setter writes only
 * when the value differs. It then raises a change notification for that property and calls
 * AddConditionalIsDirty, in that order. With no entity, getters return null and setters do
 * nothing.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel interface error request, as its views show and edit it.
    /// </summary>
    public class TravelInterfaceErrorRequestViewModel : BaseEntityWrapper<TravelInterfaceErrorRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument, where the new-record constructors of the
        /// sibling wrappers build a fresh entity and pass true; both flags go through unchanged and
        /// default to true.
        /// </summary>
        public TravelInterfaceErrorRequestViewModel(TravelInterfaceErrorRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Gives the base no entity; if Entity stays null, every getter returns null and every
        /// setter returns without storing or notifying.
        /// </summary>
        public TravelInterfaceErrorRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TravelInterfaceErrorRequest.Account"/>
        /// </summary>
        public string Account
        {
            get { return Entity != null ? Entity.Account : default(string); }
            set
            {
                // object.Equals compares strings by their text, case-sensitively, so retyping the
                // same account raises nothing and never reaches AddConditionalIsDirty, while
                // changing only its case does; a null entity also stops here.
                if (Entity != null && !Equals(Entity.Account, value))
                {
                    Entity.Account = value;
                    // The entity is updated before the notification, so handlers that read Account
                    // back already see the new value.
                    RaisePropertyChanged(() => Account);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceErrorRequest.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity != null ? Entity.FromDate : default(DateTime?); }
            set
            {
                // Nullable dates box to null or to a DateTime: null over null counts as unchanged,
                // and any difference, even in the time part, counts as a change.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceErrorRequest.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                // ToDate is checked and stored on its own; nothing here compares it with FromDate,
                // so either can be set first.
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceErrorRequest.Voucher"/>
        /// </summary>
        public string Voucher
        {
            get { return Entity != null ? Entity.Voucher : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Voucher, value))
                {
                    Entity.Voucher = value;
                    RaisePropertyChanged(() => Voucher);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
