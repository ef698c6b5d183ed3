using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A monthly currency history, as its views show and edit it.
    /// </summary>
    public class MonthlyCurrencyHistoryViewModel : BaseEntityWrapper<MonthlyCurrencyHistory>
    {
        #region Constructors

        public MonthlyCurrencyHistoryViewModel(MonthlyCurrencyHistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MonthlyCurrencyHistory.RateMonth"/>
        /// </summary>
        public string RateMonth
        {
            get { return Entity != null ? Entity.RateMonth : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RateMonth, value))
                {
                    Entity.RateMonth = value;
                    RaisePropertyChanged(() => RateMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
