/*
 * Code-behind for a WPF user control whose constructor builds its markup-defined UI and adds no
 * further behaviour.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.POTextMaintainer
{
    /// <summary>
    /// Interaction logic for PurchOrderTextNavigationView.xaml
    /// </summary>
    public partial class PurchOrderTextNavigationView : UserControl
    {
        public PurchOrderTextNavigationView()
        {
            InitializeComponent();
        }
    }
}
