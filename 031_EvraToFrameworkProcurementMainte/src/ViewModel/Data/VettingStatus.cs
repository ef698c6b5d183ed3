/*
 * Data holder that adds vetting-stage details, such as the people involved, service, template,
 * role, idle time and return flags, to the inherited order status.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// The only constructor passes the navigation context through to OrderStatus.
    /// </summary>
    public class VettingStatus: OrderStatus
    {
        #region Public Property
        public string VettingStatusId { get; set; }

        public string ApproachedBy { get; set; }

        public string ValidatedBy { get; set; }

        public string ServiceName { get; set; }

        public string TemplateName { get; set; }

        public string UserRole { get; set; }

        /// <summary>
        /// Kept as text, not as a date or duration.
        /// </summary>
        public string IdleSince { get; set; }
        public bool IsShowDetailButton { get; set; }

        public bool IsAnyTitleHasFailed { get; set; }

        public string RejectReason { get; set; }

        public bool IsRequestReturnFromPendingSignOff { get; set; }
        public bool IsPreviousStageCompleteForVPToShowCompleteLine { get; set; }

        /// <summary>
        /// Defaults to 0 when it is not assigned.
        /// </summary>
        public int SortOrder { get; set; }

        public bool IsRequestReturnedToVix { get; set; }
        #endregion Public Property

        #region Constructor
        public VettingStatus(INavigationContext context) : base(context)
        {
            
        }
        #endregion Constructor
    }
}
