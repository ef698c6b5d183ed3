/*
 * Code-behind for a WPF user control; the constructor runs InitializeComponent so the elements and
 * bindings from its XAML exist.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityPaymentChargeIndicator
{
    /// <summary>
    /// Interaction logic for EntityPaymentChargeIndicatorStartItemView.xaml
    /// </summary>
    public partial class EntityPaymentChargeIndicatorStartItemView : UserControl
    {
        public EntityPaymentChargeIndicatorStartItemView()
        {
            InitializeComponent();
        }
    }
}
