/*
 * Exposes an audit request's filter fields to views through pass-through properties over the
 * wrapped MtsInterfaceAuditRequest. The fields are an invoice date range, the posting entity and
 * account, the customer or supplier entity and account, and an invoice number. The constructors
 * wrap an existing entity (in either argument order) or a fresh empty entity with true in the
 * new-record slot. Each setter writes only when an entity exists and the value differs, then
 * raises a change notification and calls AddConditionalIsDirty; getters return null without an
 * entity.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mts interface audit request, as its views show and edit it.
    /// </summary>
    public class MtsInterfaceAuditRequestViewModel : BaseEntityWrapper<MtsInterfaceAuditRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity through unchanged, null included, with false in the new-record slot;
        /// the context-first overload ends up here with showDeleteConfirmation at its default of
        /// true.
        /// </summary>
        public MtsInterfaceAuditRequestViewModel(MtsInterfaceAuditRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The same, with the context first.
        /// </summary>
        public MtsInterfaceAuditRequestViewModel(INavigationContext navigationContext, MtsInterfaceAuditRequest entity, bool isStartMarkingDirty = true)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MtsInterfaceAuditRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MtsInterfaceAuditRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MtsInterfaceAuditRequest.InvFromDate"/>
        /// </summary>
        public DateTime? InvFromDate
        {
            get { return Entity?.InvFromDate; }
            set
            {
                // The two dates are set independently, and nothing here checks that InvFromDate is
                // not after InvToDate, so a reversed range is stored as given.
                if (Entity != null && !Equals(Entity.InvFromDate, value))
                {
                    Entity.InvFromDate = value;
                    RaisePropertyChanged(() => InvFromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceAuditRequest.InvToDate"/>
        /// </summary>
        public DateTime? InvToDate
        {
            get { return Entity?.InvToDate; }
            set
            {
                if (Entity != null && !Equals(Entity.InvToDate, value))
                {
                    Entity.InvToDate = value;
                    RaisePropertyChanged(() => InvToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceAuditRequest.PostingEntity"/>
        /// </summary>
        public string PostingEntity
        {
            get { return Entity?.PostingEntity; }
            set
            {
                if (Entity != null && !Equals(Entity.PostingEntity, value))
                {
                    Entity.PostingEntity = value;
                    RaisePropertyChanged(() => PostingEntity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceAuditRequest.InvoiceNo"/>
        /// </summary>
        public string InvoiceNo
        {
            get { return Entity?.InvoiceNo; }
            set
            {
                // InvoiceNo is matched by value, so assigning the current number again leaves both
                // the notification and the dirty state untouched.
                if (Entity != null && !Equals(Entity.InvoiceNo, value))
                {
                    Entity.InvoiceNo = value;
                    RaisePropertyChanged(() => InvoiceNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceAuditRequest.PostingAccount"/>
        /// </summary>
        public string PostingAccount
        {
            get { return Entity?.PostingAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.PostingAccount, value))
                {
                    Entity.PostingAccount = value;
                    RaisePropertyChanged(() => PostingAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceAuditRequest.CusSuppEntity"/>
        /// </summary>
        public string CusSuppEntity
        {
            get { return Entity?.CusSuppEntity; }
            set
            {
                // CusSuppEntity and CusSuppAccount are independent; changing the entity leaves the
                // account as it was.
                if (Entity != null && !Equals(Entity.CusSuppEntity, value))
                {
                    Entity.CusSuppEntity = value;
                    RaisePropertyChanged(() => CusSuppEntity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceAuditRequest.CusSuppAccount"/>
        /// </summary>
        public string CusSuppAccount
        {
            get { return Entity?.CusSuppAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.CusSuppAccount, value))
                {
                    Entity.CusSuppAccount = value;
                    RaisePropertyChanged(() => CusSuppAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
