/*
 * Wraps a CrewAllotmentHistorySummary for views and adds no properties of its own. The entity
 * constructor passes its arguments on to BaseEntityWrapper, with a fixed false in third place; the
 * parameterless constructor passes nothing.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew allotment history summary, as its views show and edit it.
    /// </summary>
    public class CrewAllotmentHistorySummaryViewModel : BaseEntityWrapper<CrewAllotmentHistorySummary>
    {
        #region Constructors

        public CrewAllotmentHistorySummaryViewModel(CrewAllotmentHistorySummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public CrewAllotmentHistorySummaryViewModel()
        {
        }

        #endregion
    }
}
