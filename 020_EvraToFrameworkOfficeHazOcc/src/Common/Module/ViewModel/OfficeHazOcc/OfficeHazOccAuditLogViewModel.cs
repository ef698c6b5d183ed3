using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// One audit log line of an office report: who changed which field, from what to what, and when.
    /// </summary>
    public class OfficeHazOccAuditLogViewModel : BaseEntityWrapper<OfficeHazOccAuditLog>
    {
        #region Constructors

        public OfficeHazOccAuditLogViewModel(OfficeHazOccAuditLog entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public OfficeHazOccAuditLogViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
