/*
 * WPF user control whose code-behind does nothing but build the content declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer.AddSpare
{
    /// <summary>
    /// Interaction logic for FindGenericSparesDialogView.xaml
    /// </summary>
    public partial class FindGenericSparesDialogView : UserControl
    {
        public FindGenericSparesDialogView ()
        {
            // Generated from the XAML; removing it leaves an empty control with unset named
            // fields.
            InitializeComponent();
        }
    }
}
