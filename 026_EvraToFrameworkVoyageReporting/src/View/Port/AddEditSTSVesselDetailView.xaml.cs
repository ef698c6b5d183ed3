/*
 * Code-behind for a WPF user control whose constructor loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port
{
    public partial class AddEditSTSVesselDetailView : UserControl
    {
        public AddEditSTSVesselDetailView()
        {
            InitializeComponent();
        }
    }
}
