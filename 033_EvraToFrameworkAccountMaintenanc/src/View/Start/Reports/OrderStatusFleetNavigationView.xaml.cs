using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for OrderStatusFleetNavigationView.xaml
    /// </summary>
    public partial class OrderStatusFleetNavigationView : UserControl
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public OrderStatusFleetNavigationView()
        {
            // InitializeComponent must run first; until it does, the named controls declared in
            // the XAML, such as the lookups and date pickers, are null.
            InitializeComponent();
        }
    }
}
