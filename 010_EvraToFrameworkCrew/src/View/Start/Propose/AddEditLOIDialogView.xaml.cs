/*
 * Code-behind for a WPF user control that does nothing beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Propose
{
    /// <summary>
    ///     Interaction logic for AddEditLOIDialogView.xaml
    /// </summary>
    public partial class AddEditLOIDialogView : UserControl
    {
        public AddEditLOIDialogView()
        {
            // Builds the elements declared in the XAML; without it the control stays empty.
            this.InitializeComponent();
        }
    }
}
