using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// A crew service type response, as its views show and edit it.
    /// </summary>
    public class CrewServiceTypeResponseViewModel : BaseEntityWrapper<CrewServiceTypeResponse>
    {
        #region Constructors

        public CrewServiceTypeResponseViewModel(CrewServiceTypeResponse entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
