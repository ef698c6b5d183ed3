using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Client
{
    /// <summary>
    /// Interaction logic for ClientAuditTabView.xaml
    /// </summary>
    public partial class ClientAuditTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of <see cref="ClientAuditTabView"/> class.
        /// </summary>
        public ClientAuditTabView()
        {
            // Builds the audit log grid and its header runs from the XAML; fields named there stay
            // null until this call returns.
            InitializeComponent();
        }
    }
}
