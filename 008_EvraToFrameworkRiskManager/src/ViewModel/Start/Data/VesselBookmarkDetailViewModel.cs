/*
 * Wraps one linked plan record and exposes its fields read-only for display.
 */
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    /// <summary>
    /// A shipboard emergency plan linked to a risk assessment, as the general tab reads it.
    /// </summary>
    public class VesselBookmarkDetailViewModel : BaseEntityWrapper<VesselBookmarkDetail>
    {
        #region Constructor

        public VesselBookmarkDetailViewModel(VesselBookmarkDetail entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        #endregion Constructor

        #region Public Property

        /// <summary>
        /// Each property reads the wrapped entity when called. While Entity is null, all of them
        /// return null.
        /// </summary>
        public string BklId => Entity?.BklId;

        public string BklNumber => Entity?.BklNumber;

        public string BklTitle => Entity?.BklTitle;

        public string BklType => Entity?.BklType;

        public string BklDocumentUrl => Entity?.BklDocumentUrl;

        #endregion Public Property
    }
}
