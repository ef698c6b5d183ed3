using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.AuditLog
{
    /// <summary>
    /// The company's audit log entries.
    /// </summary>
    public class CompanyMaintainerCommonAuditViewModel : CompanyMaintainerCommonTabViewModel<List<CompanyAuditLog>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyMaintainerCommonAuditViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CompanyMaintainerCommonAuditViewModel(INavigationContext navigationContext)
            : base(navigationContext, "AUDIT LOG")
        {
        }

        /// <summary>
        /// The company's audit log entries.
        /// </summary>
        protected override Task<List<CompanyAuditLog>> LoadAsync(string companyId, CancellationToken token)
        {
            return VMService.DataService.PurchasingDataserviceAPI.GetCompanyAuditLogs(companyId, token);
        }
    }
}
