/*
 * Code-behind for a WPF user control; its only behavior is loading the markup-defined layout on
 * construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.AddActivity
{
    /// <summary>
    /// Interaction logic for AddEditBreakInPassageView.xaml
    /// </summary>
    public partial class AddEditBreakInPassageView : System.Windows.Controls.UserControl
    {
        public AddEditBreakInPassageView()
        {
            // Builds the XAML-declared elements.
            InitializeComponent();
        }
    }
}
