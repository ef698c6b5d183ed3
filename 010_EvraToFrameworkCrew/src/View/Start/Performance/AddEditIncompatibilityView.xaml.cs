/*
 * Code-behind for a WPF user control that loads its XAML layout and keeps Backspace from reaching
 * a combo box.
 */
using Telerik.Windows.Controls;
using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    public partial class AddEditIncompatibilityView : UserControl
    {
        public AddEditIncompatibilityView()
        {
            InitializeComponent();
        }

        private void ComboBoxVesselTypeAdvance_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Marking the preview event handled stops Backspace before the combo box acts on it.
            if(e.Key == Key.Back)
                e.Handled = true;
        }
    }
}
