using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A bid request detail to create option, as its views show and edit it.
    /// </summary>
    public class BidRequestDetailToCreateOptionViewModel : BaseEntityWrapper<BidRequestDetailToCreateOption>
    {
        #region Constructors

        public BidRequestDetailToCreateOptionViewModel(BidRequestDetailToCreateOption entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
