/*
 * Holds the fields of a travel interface audit request: an InvStartDate and InvEndDate pair,
 * CmpId, Voucher and AccountCode pass through to the wrapped request, and CompanyName is kept only
 * in this wrapper. Pass-through setters change the request only when one exists and the value
 * differs, then raise the notice and call AddConditionalIsDirty. CompanyName goes through Set
 * instead and is never written to the request. The constructors cover a given request, the same
 * with the arguments reordered, a fresh empty request, and the base's parameterless path.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel interface audit request, as its views show and edit it.
    /// </summary>
    public class TravelInterfaceAuditRequestViewModel : BaseEntityWrapper<TravelInterfaceAuditRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument, where the constructor that creates an empty
        /// request passes true. The reordered overload forwards here, which leaves
        /// showDeleteConfirmation at true.
        /// </summary>
        public TravelInterfaceAuditRequestViewModel(TravelInterfaceAuditRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The same, with the context first.
        /// </summary>
        public TravelInterfaceAuditRequestViewModel(INavigationContext navigationContext, TravelInterfaceAuditRequest entity, bool isStartMarkingDirty = true)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public TravelInterfaceAuditRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new TravelInterfaceAuditRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor; the null checks in the entity-backed setters
        /// turn writes into no-ops when no request is set.
        /// </summary>
        public TravelInterfaceAuditRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TravelInterfaceAuditRequest.InvStartDate"/>
        /// </summary>
        public DateTime? InvStartDate
        {
            // Entity?. yields null for a missing request, the same result as the ternary form used
            // in the other wrappers.
            get { return Entity?.InvStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.InvStartDate, value))
                {
                    Entity.InvStartDate = value;
                    RaisePropertyChanged(() => InvStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceAuditRequest.InvEndDate"/>
        /// </summary>
        public DateTime? InvEndDate
        {
            get { return Entity?.InvEndDate; }
            set
            {
                // The two dates are not ordered against each other; an end before the start is
                // stored as given.
                if (Entity != null && !Equals(Entity.InvEndDate, value))
                {
                    Entity.InvEndDate = value;
                    RaisePropertyChanged(() => InvEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceAuditRequest.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity?.CmpId; }
            set
            {
                // CmpId is not linked to CompanyName; setting one leaves the other as it was.
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceAuditRequest.Voucher"/>
        /// </summary>
        public string Voucher
        {
            get { return Entity?.Voucher; }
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

        /// <summary>
        /// <see cref="TravelInterfaceAuditRequest.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity?.AccountCode; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Backing field for CompanyName. It starts null and is not part of the request entity, and
        /// nothing in this class copies it there.
        /// </summary>
        private string _companyName;

        /// <summary>
        /// The name of the company searched for, which the audit export prints in its header.
        /// </summary>
        public string CompanyName
        {
            get { return _companyName; }
            // Goes through Set rather than the entity pattern, so no AddConditionalIsDirty call
            // follows a change of name.
            set { Set(() => CompanyName, ref _companyName, value); }
        }

        #endregion
    }
}
