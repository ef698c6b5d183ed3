using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noon report slip and power output, as its views show and edit it.
    /// </summary>
    public class NoonReportSlipAndPowerOutputViewModel : BaseEntityWrapper<NoonReportSlipAndPowerOutput>
    {
        #region Constructors

        public NoonReportSlipAndPowerOutputViewModel(NoonReportSlipAndPowerOutput entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public NoonReportSlipAndPowerOutputViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new NoonReportSlipAndPowerOutput(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NoonReportSlipAndPowerOutput.CounterRollover"/>
        /// </summary>
        public byte? CounterRollover
        {
            get { return Entity?.CounterRollover; }
            set
            {
                if (Entity != null && !Equals(Entity.CounterRollover, value))
                {
                    Entity.CounterRollover = value;
                    RaisePropertyChanged(() => CounterRollover);
                }
            }
        }

        #endregion
    }
}
