/*
 * Code-behind for a WPF user control that has no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    /// <summary>
    /// Interaction logic for CompanyMaintainerContactsView.xaml
    /// </summary>
    public partial class CompanyMaintainerContactsView : UserControl
    {
        public CompanyMaintainerContactsView()
        {
            // Builds the visual tree from the paired XAML, and named elements stay null until it
            // runs.
            InitializeComponent();
        }
    }
}
