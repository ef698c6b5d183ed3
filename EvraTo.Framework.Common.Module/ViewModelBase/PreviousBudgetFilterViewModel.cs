using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A previous budget filter, as its views show and edit it.
    /// </summary>
    public class PreviousBudgetFilterViewModel : BaseEntityWrapper<PreviousBudgetFilter>
    {
        #region Constructors

        public PreviousBudgetFilterViewModel(PreviousBudgetFilter entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PreviousBudgetFilterViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PreviousBudgetFilter(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public PreviousBudgetFilterViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PreviousBudgetFilter.IsCopyFromActual"/>
        /// </summary>
        public bool IsCopyFromActual
        {
            get { return Entity != null ? Entity.IsCopyFromActual : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCopyFromActual, value))
                {
                    Entity.IsCopyFromActual = value;
                    RaisePropertyChanged(() => IsCopyFromActual);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.ViewId"/>
        /// </summary>
        public string ViewId
        {
            get { return Entity?.ViewId; }
            set
            {
                if (Entity != null && !Equals(Entity.ViewId, value))
                {
                    Entity.ViewId = value;
                    RaisePropertyChanged(() => ViewId);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.BudgetOptionID"/>
        /// </summary>
        public string BudgetOptionID
        {
            get { return Entity?.BudgetOptionID; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOptionID, value))
                {
                    Entity.BudgetOptionID = value;
                    RaisePropertyChanged(() => BudgetOptionID);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.IsFromFinance"/>
        /// </summary>
        public bool IsFromFinance
        {
            get { return Entity != null ? Entity.IsFromFinance : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFromFinance, value))
                {
                    Entity.IsFromFinance = value;
                    RaisePropertyChanged(() => IsFromFinance);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.VesTypeID"/>
        /// </summary>
        public string VesTypeID
        {
            get { return Entity?.VesTypeID; }
            set
            {
                if (Entity != null && !Equals(Entity.VesTypeID, value))
                {
                    Entity.VesTypeID = value;
                    RaisePropertyChanged(() => VesTypeID);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.VesSubGrpID"/>
        /// </summary>
        public string VesSubGrpID
        {
            get { return Entity?.VesSubGrpID; }
            set
            {
                if (Entity != null && !Equals(Entity.VesSubGrpID, value))
                {
                    Entity.VesSubGrpID = value;
                    RaisePropertyChanged(() => VesSubGrpID);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.ClientId"/>
        /// </summary>
        public string ClientId
        {
            get { return Entity?.ClientId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientId, value))
                {
                    Entity.ClientId = value;
                    RaisePropertyChanged(() => ClientId);
                }
            }
        }

        #endregion
    }
}
