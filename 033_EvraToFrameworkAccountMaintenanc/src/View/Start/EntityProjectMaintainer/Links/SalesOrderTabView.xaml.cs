/*
 * Code-behind for a WPF user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.Links
{
    /// <summary>
    /// Interaction logic for SalesOrderTabView.xaml
    /// </summary>
    public partial class SalesOrderTabView : UserControl
    {
        public SalesOrderTabView()
        {
            // Builds the element tree declared in the XAML for this instance.
            InitializeComponent();
        }
    }
}
