using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
    }
}
