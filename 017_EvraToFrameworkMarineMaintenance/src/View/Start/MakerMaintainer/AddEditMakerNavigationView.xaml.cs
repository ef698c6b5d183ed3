/*
 * WPF user control with no behavior of its own; its content comes entirely from its paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    public partial class AddEditMakerNavigationView : UserControl
    {
        #region Constructor

        public AddEditMakerNavigationView()
        {
            // Builds the element tree from the XAML; without this call the control renders empty.
            InitializeComponent();
        }

        #endregion
    }
}
