/*
 * Code-behind for the onboard crewing landing page user control, which only loads its markup and
 * adds no logic.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.OnboardCrewing.ViewModel;
using EvraTo.Framework.Common;
using EvraTo.Framework.OnboardCrewing.Model;

namespace EvraTo.Framework.OnboardCrewing.View
{
    /// <summary>
    /// Interaction logic for OnboardCrewingLandingPageView.xaml
    /// </summary>
    public partial class OnboardCrewingLandingPageView : UserControl
    {
        /// <summary>
        /// A public parameterless constructor lets XAML create the control.
        /// </summary>
        public OnboardCrewingLandingPageView()
        {
            // Builds the visual tree from the markup; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
