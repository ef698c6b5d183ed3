/*
 * Code-behind for a WPF user control that builds its XAML layout in the constructor and swallows
 * the Backspace key in a combo box's preview key handler.
 */
using System.Windows.Input;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for AddEditBerthDialogView.xaml
    /// </summary>
    public partial class AddEditBerthDialogView : UserControl
    {

        public AddEditBerthDialogView()
        {
            InitializeComponent();
        }

        private void ComboBoxNatSubType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                // Marking the tunneling preview event handled keeps Backspace from reaching the
                // combo box, so the control never acts on that key.
                e.Handled = true;
            }
        }
    }
}
