using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    /// <summary>
    /// A payroll summary, as the payroll start view receives it when a linked payroll is opened.
    /// </summary>
    public class PayrollSummaryResponseViewModel : BaseEntityWrapper<PayrollSummaryResponse>
    {
        #region Constructors

        /// <summary>
        /// A new summary; the entity starts empty.
        /// </summary>
        public PayrollSummaryResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PayrollSummaryResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayrollSummaryResponse.ClientId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollSummaryResponse.PayId"/>
        /// </summary>
        public string PayId
        {
            get { return Entity?.PayId; }
            set
            {
                if (Entity != null && !Equals(Entity.PayId, value))
                {
                    Entity.PayId = value;
                    RaisePropertyChanged(() => PayId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
