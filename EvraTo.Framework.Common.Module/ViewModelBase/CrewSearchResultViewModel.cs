using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew search result as the crew screens hand it to one another.
    /// </summary>
    public class CrewSearchResultViewModel : BaseEntityWrapper<CrewSearchResult>
    {
        #region Constructors

        public CrewSearchResultViewModel()
        {
        }

        public CrewSearchResultViewModel(CrewSearchResult entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewSearchResult.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
        }

        #endregion
    }
}
