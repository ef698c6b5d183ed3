/*
 * A WPF UserControl with no logic of its own; its grid layout and content are defined entirely in
 * its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Data;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesSeniorMgmtConsDashboard
{
    /// <summary>
    /// Interaction logic for VesSeniorMgmtConsPurchaseOrderDetailGridView.xaml
    /// </summary>
    public partial class VesSeniorMgmtConsPurchaseOrderDetailGridView : UserControl
    {
        public VesSeniorMgmtConsPurchaseOrderDetailGridView()
        {
            // Builds the visual tree from the XAML; nothing else is set up here.
            InitializeComponent();
        }
    }
}
