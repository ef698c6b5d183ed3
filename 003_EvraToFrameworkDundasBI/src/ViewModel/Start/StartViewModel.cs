/*
 * Navigation view model titled Shipsure BI that owns one DundasBIViewModel and forwards refresh
 * and cleanup to it.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DundasBI.ViewModel;

namespace EvraTo.Framework.DundasBI.ViewModel.Start
{
    /// <summary>
    ///     StartViewModel class.
    /// </summary>
    public class StartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Created eagerly so ShipsureBi is available to bindings before the first refresh.
        /// </summary>
        private DundasBIViewModel _shipsureBi = new DundasBIViewModel();

        #region Construction

        public StartViewModel() : base("Shipsure BI", "Shipsure BI", new ResourceIcon("CertificatesGeometry"))
        {

        }

        #endregion

        public DundasBIViewModel ShipsureBi
        {
            get => _shipsureBi;
            set => Set(()=> ShipsureBi, ref _shipsureBi, value);
        }

        #region Overrides of BaseNavigationViewModel

        public override async Task RefreshAsync(object parameter)
        {
            // Recreates the child if ShipsureBi was set to null, so the refresh parameter still
            // reaches a view model.
            if (ShipsureBi == null)
            {
                ShipsureBi = new DundasBIViewModel();
            }
            // The call is synchronous and nothing is awaited, so the returned task is already
            // complete when RefreshAsync returns.
            ShipsureBi.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // The child is cleaned up before the base class.
            ShipsureBi?.Cleanup();
            base.Cleanup();
        }

        #endregion
    }
}
