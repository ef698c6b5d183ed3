/*
 * Code-behind for a WPF user control whose construction loads its layout from the paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.Findings
{
    public partial class ActionsAddEditView : UserControl
    {
        public ActionsAddEditView()
        {
            // Creates the elements named in the markup, so it has to run before any code uses
            // them.
            InitializeComponent();
        }

        private void PathButtonWorkBasket_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
