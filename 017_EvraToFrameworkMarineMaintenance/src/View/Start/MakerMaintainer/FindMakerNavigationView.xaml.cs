/*
 * WPF user control whose visual content is defined wholly in XAML, with no logic here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    public partial class FindMakerNavigationView : UserControl
    {
        #region Constructor
        public FindMakerNavigationView()
        {
            // Loads the XAML so the declared child elements exist before the control is shown.
            InitializeComponent();
        }
        #endregion
    }
}
