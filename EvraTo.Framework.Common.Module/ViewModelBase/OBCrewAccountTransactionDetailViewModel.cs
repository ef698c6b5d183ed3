using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew account transaction detail, as its views show and edit it.
    /// </summary>
    public class OBCrewAccountTransactionDetailViewModel : BaseEntityWrapper<OBCrewAccountTransactionDetail>
    {
        #region Constructors

        public OBCrewAccountTransactionDetailViewModel(OBCrewAccountTransactionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OBCrewAccountTransactionDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBCrewAccountTransactionDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.TransactionTypeId"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.ObaId"/>
        /// </summary>
        public string ObaId
        {
            get { return Entity?.ObaId; }
            set
            {
                if (Entity != null && !Equals(Entity.ObaId, value))
                {
                    Entity.ObaId = value;
                    RaisePropertyChanged(() => ObaId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.TransactionTypeDescription"/>
        /// </summary>
        public string TransactionTypeDescription
        {
            get { return Entity?.TransactionTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionTypeDescription, value))
                {
                    Entity.TransactionTypeDescription = value;
                    RaisePropertyChanged(() => TransactionTypeDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.AccountCurId"/>
        /// </summary>
        public string AccountCurId
        {
            get { return Entity?.AccountCurId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCurId, value))
                {
                    Entity.AccountCurId = value;
                    RaisePropertyChanged(() => AccountCurId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity?.CrwId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.AccountTypeId"/>
        /// </summary>
        public string AccountTypeId
        {
            get { return Entity?.AccountTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountTypeId, value))
                {
                    Entity.AccountTypeId = value;
                    RaisePropertyChanged(() => AccountTypeId);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.DebitAmount"/>
        /// </summary>
        public decimal? DebitAmount
        {
            get { return Entity?.DebitAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.DebitAmount, value))
                {
                    Entity.DebitAmount = value;
                    RaisePropertyChanged(() => DebitAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.CreditAmount"/>
        /// </summary>
        public decimal? CreditAmount
        {
            get { return Entity?.CreditAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.CreditAmount, value))
                {
                    Entity.CreditAmount = value;
                    RaisePropertyChanged(() => CreditAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.IsMappedToPayrollClient"/>
        /// </summary>
        public bool? IsMappedToPayrollClient
        {
            get { return Entity?.IsMappedToPayrollClient; }
            set
            {
                if (Entity != null && !Equals(Entity.IsMappedToPayrollClient, value))
                {
                    Entity.IsMappedToPayrollClient = value;
                    RaisePropertyChanged(() => IsMappedToPayrollClient);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.IsTransactionInterlinkedWithOtherAccount"/>
        /// </summary>
        public bool? IsTransactionInterlinkedWithOtherAccount
        {
            get { return Entity?.IsTransactionInterlinkedWithOtherAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.IsTransactionInterlinkedWithOtherAccount, value))
                {
                    Entity.IsTransactionInterlinkedWithOtherAccount = value;
                    RaisePropertyChanged(() => IsTransactionInterlinkedWithOtherAccount);
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewAccountTransactionDetail.TransactionDetails"/>
        /// </summary>
        public string TransactionDetails
        {
            get { return Entity?.TransactionDetails; }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionDetails, value))
                {
                    Entity.TransactionDetails = value;
                    RaisePropertyChanged(() => TransactionDetails);
                }
            }
        }

        #endregion
    }
}
