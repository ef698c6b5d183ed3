/*
 * WPF user control that adds no code-behind logic and takes its whole layout from the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MakerMaintainer
{
    public partial class AttachSupplierWithMakerNavigationView : UserControl
    {
        #region Constructor
        public AttachSupplierWithMakerNavigationView()
        {
            // Loads the markup into this instance; it must run before any named element is used.
            InitializeComponent();
        }
        #endregion
    }
}
