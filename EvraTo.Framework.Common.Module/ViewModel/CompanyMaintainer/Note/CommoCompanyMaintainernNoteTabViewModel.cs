using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Note
{
    /// <summary>
    /// The company's notes.
    /// </summary>
    public class CommoCompanyMaintainernNoteTabViewModel : CompanyMaintainerCommonTabViewModel<List<MDMCompanyNotesDetails>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommoCompanyMaintainernNoteTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public CommoCompanyMaintainernNoteTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "NOTES")
        {
        }

        /// <summary>
        /// The company's notes.
        /// </summary>
        protected override Task<List<MDMCompanyNotesDetails>> LoadAsync(string companyId, CancellationToken token)
        {
            return VMService.DataService.ShipsureMaintainerService.GetCmpNotesByCmpId(companyId);
        }
    }
}
