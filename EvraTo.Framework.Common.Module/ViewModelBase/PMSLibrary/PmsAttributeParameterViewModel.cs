using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary
{
    /// <summary>
    /// A pms attribute parameter, as its views show and edit it.
    /// </summary>
    public class PmsAttributeParameterViewModel : BaseEntityWrapper<PmsAttributeParameter>
    {
        #region Constructors

        public PmsAttributeParameterViewModel(PmsAttributeParameter entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
