/*
 * Backs a WPF list navigation control whose constructor only loads its XAML layout, with no code
 * logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Interaction logic for MappedVesselListNavigationView.xaml
    /// </summary>
    public partial class MappedVesselListNavigationView : UserControl
    {
        public MappedVesselListNavigationView()
        {
            // Named elements from the XAML exist only after this call builds the control's visual
            // tree.
            InitializeComponent();
        }
    }
}
