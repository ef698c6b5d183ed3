using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inspection rating header detail, as its views show and edit it.
    /// </summary>
    public class InspectionRatingHeaderDetailViewModel : BaseEntityWrapper<InspectionRatingHeaderDetail>
    {
        #region Constructors

        public InspectionRatingHeaderDetailViewModel(InspectionRatingHeaderDetail entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
