/*
 * WPF user control code-behind whose only logic is loading its XAML layout, with documentation
 * warnings turned off for the file.
 */
#pragma warning disable CS1591
#pragma warning disable SA1648
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddEditSpares
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EntityPartPurchaseHistoryTabView.xaml
    /// </summary>
    public partial class EntityPartPurchaseHistoryTabView : UserControl
    {
        public EntityPartPurchaseHistoryTabView()
        {
            // Loads the XAML markup; without this call the control shows nothing.
            this.InitializeComponent();
        }
    }
}
