/*
 * Wraps a crew member team response for its views and adds no properties of its own. Both
 * constructors only reach the base; the first passes false as the third argument, with both flags
 * defaulting to true.
 */
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member team response, as its views show and edit it.
    /// </summary>
    public class CrewMemberTeamResponseViewModel : BaseEntityWrapper<CrewMemberTeamResponse>
    {
        #region Constructors

        public CrewMemberTeamResponseViewModel(CrewMemberTeamResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CrewMemberTeamResponseViewModel()
        {
        }

        #endregion
    }
}
