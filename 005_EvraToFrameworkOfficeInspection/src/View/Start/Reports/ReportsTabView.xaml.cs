/*
 * Code-behind for a WPF user control whose content is defined entirely by its paired XAML.
 */
using System.Windows.Controls;


namespace EvraTo.Framework.OfficeInspection.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for ReportsTabView.xaml
    /// </summary>
    public partial class ReportsTabView : UserControl
    {
        public ReportsTabView()
        {
            InitializeComponent();
        }
    }
}
