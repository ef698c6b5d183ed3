using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    /// <summary>
    /// A bank of the download payment file dialog's bank list.
    /// </summary>
    public class BankDetailsViewModel : BaseEntityWrapper<BankDetails>
    {
        public BankDetailsViewModel(BankDetails entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        public BankDetailsViewModel()
        {
        }

        /// <summary>
        /// <see cref="BankDetails.abgId"/>
        /// </summary>
        public string abgId => Entity?.abgId;
    }
}
