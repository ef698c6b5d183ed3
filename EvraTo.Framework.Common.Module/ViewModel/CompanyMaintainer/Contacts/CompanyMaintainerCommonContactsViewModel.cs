using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Contacts
{
    /// <summary>
    /// The company's contacts.
    /// </summary>
    public class CompanyMaintainerCommonContactsViewModel : CompanyMaintainerCommonTabViewModel<List<CompanyContact>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerCommonContactsViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaintainerCommonContactsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "CONTACTS")
        {
        }

        /// <summary>
        /// The company's contacts.
        /// </summary>
        protected override Task<List<CompanyContact>> LoadAsync(string companyId, CancellationToken token)
        {
            return VMService.DataService.PurchasingDataserviceAPI.GetContactListByCompanyId(companyId, token);
        }
    }
}
