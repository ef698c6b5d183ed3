using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A pos audit log detail response, as its views show and edit it.
    /// </summary>
    public class PosAuditLogDetailResponseViewModel : BaseEntityWrapper<PosAuditLogDetailResponse>
    {
        #region Constructors

        public PosAuditLogDetailResponseViewModel(PosAuditLogDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PosAuditLogDetailResponseViewModel()
        {
        }


        private bool _showViewMoreCommand;
        /// <summary>
        /// True for the log entry that shows the "view more" link.
        /// </summary>
        public bool ShowViewMoreCommand
        {
            get { return _showViewMoreCommand; }
            set { Set(() => ShowViewMoreCommand, ref _showViewMoreCommand, value); }
        }
        #endregion
    }
}
