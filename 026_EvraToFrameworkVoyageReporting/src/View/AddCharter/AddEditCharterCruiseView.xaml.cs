/*
 * Code-behind for a WPF user control whose constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.AddCharter
{
    /// <summary>
    /// Interaction logic for AddEditCharterCruiseView.xaml
    /// </summary>
    public partial class AddEditCharterCruiseView : UserControl
    {
        public AddEditCharterCruiseView()
        {
            // Without this call the XAML-defined content and named elements stay unbuilt.
            this.InitializeComponent();
        }
    }
}
