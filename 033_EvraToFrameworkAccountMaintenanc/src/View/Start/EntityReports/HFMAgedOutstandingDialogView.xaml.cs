using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class HFMAgedOutstandingDialogView : UserControl, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Creates the WPF control from its XAML markup, with no logic of its own.
        /// </summary>
        public HFMAgedOutstandingDialogView()
        {
            InitializeComponent();
        }
    }
}
