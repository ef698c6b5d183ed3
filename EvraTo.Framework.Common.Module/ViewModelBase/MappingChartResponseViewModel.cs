/*
 * Wraps a mapping chart response and adds no properties of its own. The full constructor hands the
 * entity, the navigation context and the dirty-tracking and delete-confirmation flags to the base,
 * and both flags default to true.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mapping chart response, as its views show and edit it.
    /// </summary>
    public class MappingChartResponseViewModel : BaseEntityWrapper<MappingChartResponse>
    {
        #region Constructors

        public MappingChartResponseViewModel(MappingChartResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor, so Entity is whatever that leaves.
        /// </summary>
        public MappingChartResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
