using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="ReportFormLibrary"/> for the pages that list and show it.
    /// </summary>
    public class ReportFormLibraryViewModel : BaseEntityWrapper<ReportFormLibrary>
    {
        #region Constructors

        public ReportFormLibraryViewModel(ReportFormLibrary entity, INavigationContext context)
            : base(entity ?? new ReportFormLibrary(), context, false)
        {
        }

        public ReportFormLibraryViewModel()
            : base(new ReportFormLibrary(), null, false)
        {
        }

        #endregion
    }
}
