/*
 * Shows the inter-company settlement start page and owns its control view model. Refresh builds a
 * new InterCompanySettlementControlViewModel from the navigation context and then runs the base
 * refresh. Cleanup disposes that control and runs the base cleanup.
 */
using EvraTo.Framework.Common.ViewModel;

using EvraTo.Framework.AccountMaintenance.ViewModel;

using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.InterCompanySettlement
{
    public class InterCompanySettlementStartViewModel : BaseNavigationViewModel
    {

        private InterCompanySettlementControlViewModel _interCompanySettlementControl;
        public InterCompanySettlementControlViewModel InterCompanySettlementControl
        {
            get { return _interCompanySettlementControl; }
            set
            {
                Set(() => InterCompanySettlementControl, ref _interCompanySettlementControl, value);
            }
        }

        public InterCompanySettlementStartViewModel()
            : base("Inter-Company Settlement", "Inter-Company Settlement", new ResourceIcon("InterCompanySettlementGeometry"))
        {

        }
        /// <summary>
        /// Each refresh replaces the control outright. The old instance is not cleaned up here;
        /// Cleanup does that only for the instance held at the end.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            InterCompanySettlementControl = new InterCompanySettlementControlViewModel(NavigationContext, false);

            base.Refresh(parameter);
        }
        /// <summary>
        /// The field is nulled after its own Cleanup, so a second call to this method skips it.
        /// </summary>
        public override void Cleanup()
        {
            if (_interCompanySettlementControl != null)
            {
                _interCompanySettlementControl.Cleanup();
                _interCompanySettlementControl = null;
            }
            base.Cleanup();
        }
    }
}
