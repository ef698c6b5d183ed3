/*
 * WPF user control code-behind whose constructor only loads the paired XAML markup that defines
 * the control's layout and bindings.
 */
using System.Windows;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for AddEditEngineSynopsisDialogView.xaml
    /// </summary>
    public partial class AddEditEngineSynopsisDialogView : System.Windows.Controls.UserControl
    {
        public AddEditEngineSynopsisDialogView()
        {
            InitializeComponent();
        }
    }
}
