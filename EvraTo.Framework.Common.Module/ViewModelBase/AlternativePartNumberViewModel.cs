/*
 * Wraps an AlternativePartNumber entity for binding and adds no properties of its own. Its
 * constructor forwards the entity, the navigation context and both flags to BaseEntityWrapper,
 * with a fixed false as the third base argument.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An alternative part number, as its views show and edit it.
    /// </summary>
    public class AlternativePartNumberViewModel : BaseEntityWrapper<AlternativePartNumber>
    {
        #region Constructors

        public AlternativePartNumberViewModel(AlternativePartNumber entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
