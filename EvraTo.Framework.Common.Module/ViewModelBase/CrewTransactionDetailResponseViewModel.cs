using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew transaction detail response, as its views show and edit it.
    /// </summary>
    public class CrewTransactionDetailResponseViewModel : BaseEntityWrapper<CrewTransactionDetailResponse>
    {
        #region Constructors

        public CrewTransactionDetailResponseViewModel(CrewTransactionDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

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
            get { return Entity != null ? Entity.AccountStatus : default(string); }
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


        private bool _isCollectionChanged;
        /// <summary>
        /// Whether the row's list was changed.
        /// </summary>
        public bool IsCollectionChanged
        {
            get { return _isCollectionChanged; }
            set { Set(() => IsCollectionChanged, ref _isCollectionChanged, value); }
        }
        #endregion
    }
}
