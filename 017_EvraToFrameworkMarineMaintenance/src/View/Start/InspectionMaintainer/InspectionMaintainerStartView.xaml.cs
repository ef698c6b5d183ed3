/*
 * Hosts a WPF user control whose content comes entirely from its XAML markup, with no logic of its
 * own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer
{
    /// <summary>
    /// Interaction logic for InspectionMaintainerStartView.xaml
    /// </summary>
    public partial class InspectionMaintainerStartView : UserControl
    {
        public InspectionMaintainerStartView()
        {
            // Builds the controls declared in the markup.
            InitializeComponent();
        }
    }
}
