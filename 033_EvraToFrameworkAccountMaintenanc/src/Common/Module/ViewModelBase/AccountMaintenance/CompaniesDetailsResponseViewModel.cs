using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// The companies and VAT accounts mapped for the VAT report, as the VAT maintainer tab lists
    /// them.
    /// </summary>
    public class CompaniesDetailsResponseViewModel : BaseEntityWrapper<CompanyDetailForVatReport>
    {
        #region Constructors

        public CompaniesDetailsResponseViewModel()
        {
        }

        public CompaniesDetailsResponseViewModel(CompanyDetailForVatReport entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        #endregion
    }
}
