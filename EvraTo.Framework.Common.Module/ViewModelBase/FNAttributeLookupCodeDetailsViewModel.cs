using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A FN attribute lookup code details, as its views show and edit it.
    /// </summary>
    public class FNAttributeLookupCodeDetailsViewModel : BaseEntityWrapper<FNAttributeLookupCodeDetails>
    {
        #region Constructors

        public FNAttributeLookupCodeDetailsViewModel(FNAttributeLookupCodeDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
