/*
 * WPF code-behind for a user control whose content comes from its XAML file; it adds no behaviour
 * of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for AddEditNavigationSynopsisDialogView.xaml
    /// </summary>
    public partial class AddEditNavigationSynopsisDialogView : UserControl
    {
        public AddEditNavigationSynopsisDialogView()
        {
            // Loads the paired XAML markup; without this call the control would show none of its
            // declared content.
            InitializeComponent();
        }
    }
}
