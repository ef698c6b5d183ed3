/*
 * Minimal WPF user control class that exists only to host its XAML layout.
 */
using System.Runtime;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonVesselDraftView.xaml
    /// </summary>
    public partial class NoonVesselDraftView : UserControl
    {
        public NoonVesselDraftView()
        {
            // The build-generated loader parses the markup into this control.
            InitializeComponent();
        }
    }
}
