using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's payroll contract details, as the crew payroll pages list them.
    /// </summary>
    public class PayrollContractDetailsViewModel : BaseEntityWrapper<PayrollContractDetails>
    {
        #region Constructors

        public PayrollContractDetailsViewModel(PayrollContractDetails entity, INavigationContext context)
            : base(entity ?? new PayrollContractDetails(), context, false)
        {
        }

        public PayrollContractDetailsViewModel(PayrollContractDetails entity, INavigationContext context, bool isNew)
            : base(entity ?? new PayrollContractDetails(), context, isNew)
        {
        }

        /// <summary>
        /// A new, empty contract; the caller fills it in.
        /// </summary>
        public PayrollContractDetailsViewModel(INavigationContext context)
            : base(new PayrollContractDetails(), context, false)
        {
        }

        public PayrollContractDetailsViewModel()
            : base(new PayrollContractDetails(), null, false)
        {
        }

        #endregion
    }
}
