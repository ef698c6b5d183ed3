using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pending certificate order line, as its views show and edit it.
    /// </summary>
    public class PendingCertificateOrderLineViewModel : BaseEntityWrapper<PendingCertificateOrderLine>
    {
        #region Constructors

        public PendingCertificateOrderLineViewModel()
        {
        }

        public PendingCertificateOrderLineViewModel(PendingCertificateOrderLine entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
