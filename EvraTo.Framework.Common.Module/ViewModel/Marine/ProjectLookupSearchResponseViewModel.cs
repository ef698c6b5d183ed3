/*
 * Presents one row of a marine project search for the lookup list. Four read-only properties pass
 * the entity's fields through with a null-conditional read, so each yields null when there is no
 * entity, and nothing here writes back to the entity.
 */
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine
{
    /// <summary>
    /// A marine project as the project lookup lists and selects it.
    /// </summary>
    public class ProjectLookupSearchResponseViewModel : BaseScrollItem<ProjectLookupSearchResponse>
    {
        public ProjectLookupSearchResponseViewModel()
        {
        }

        public ProjectLookupSearchResponseViewModel(ProjectLookupSearchResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public string ProjectId => Entity?.ProjectId;

        public string Description => Entity?.Description;

        public string ProjectCode => Entity?.ProjectCode;

        public string Category => Entity?.Category;
    }
}
