/*
 * Navigation view model that passes "Overview" as both of its first two base arguments, along with
 * a ResourceIcon named by a resource key. It adds no behaviour of its own.
 */
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start
{
     public class DocumentManagerDashboardViewModel : EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel
    {
        public DocumentManagerDashboardViewModel() : base("Overview", "Overview", new EvraTo.Framework.Common.Model.Icons.ResourceIcon("CertificatesGeometry"))
        {
        }

        /// <summary>
        /// Ignores its parameter, so a refresh of this view model reloads nothing.
        /// </summary>
        protected override void Refresh(object parameter)
        {
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
