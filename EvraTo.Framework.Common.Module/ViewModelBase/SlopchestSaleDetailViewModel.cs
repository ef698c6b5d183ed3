using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A slopchest sale detail, as its views show and edit it.
    /// </summary>
    public class SlopchestSaleDetailViewModel : BaseEntityWrapper<SlopchestSaleDetail>
    {
        #region Constructors

        public SlopchestSaleDetailViewModel(SlopchestSaleDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty slopchest sale detail; the caller fills it in.
        /// </summary>
        public SlopchestSaleDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SlopchestSaleDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public SlopchestSaleDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SlopchestSaleDetail.InputAmount"/>
        /// </summary>
        public decimal? InputAmount
        {
            get { return Entity != null ? Entity.InputAmount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.InputAmount, value))
                {
                    Entity.InputAmount = value;
                    RaisePropertyChanged(() => InputAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SlopchestSaleDetail.InputCurrency"/>
        /// </summary>
        public string InputCurrency
        {
            get { return Entity != null ? Entity.InputCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InputCurrency, value))
                {
                    Entity.InputCurrency = value;
                    RaisePropertyChanged(() => InputCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SlopchestSaleDetail.RowGuiId"/>
        /// </summary>
        public System.Guid RowGuiId
        {
            get { return Entity != null ? Entity.RowGuiId : default(System.Guid); }
            set
            {
                if (Entity != null && !Equals(Entity.RowGuiId, value))
                {
                    Entity.RowGuiId = value;
                    RaisePropertyChanged(() => RowGuiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SlopchestSaleDetail.TransactionDate"/>
        /// </summary>
        public DateTime? TransactionDate
        {
            get { return Entity != null ? Entity.TransactionDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionDate, value))
                {
                    Entity.TransactionDate = value;
                    RaisePropertyChanged(() => TransactionDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SlopchestSaleDetail.VesselId"/>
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
        #endregion
    }
}
