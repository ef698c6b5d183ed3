/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.TugOperation
{
    /// <summary>
    /// Interaction logic for AddEditPortCallTugView.xaml
    /// </summary>
    public partial class AddEditPortCallTugView : UserControl
    {
        public AddEditPortCallTugView()
        {
            // Builds the XAML content; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
