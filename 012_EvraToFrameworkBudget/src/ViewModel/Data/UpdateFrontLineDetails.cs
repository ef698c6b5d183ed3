using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    /// <summary>
    /// Message body a budget grid sends when its totals change: the footer rows to show on the
    /// budget option details, and whether the change came from an inclusion/exclusion (the
    /// receiver then reloads its items).
    /// </summary>
    public class UpdateFrontLineDetails
    {
        public SpecialisedObservableCollection<FooterDataTemplate> FooterList { get; set; }

        public bool IsInlcusionExclusion { get; set; }
    }
}
