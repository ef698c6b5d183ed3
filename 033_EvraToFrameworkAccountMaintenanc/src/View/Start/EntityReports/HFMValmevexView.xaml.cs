/*
 * WPF user control code-behind holding only the constructor that loads its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class HFMValmevexView : UserControl, System.Windows.Markup.IComponentConnector
    {
        public HFMValmevexView()
        {
            InitializeComponent();
        }
    }
}
