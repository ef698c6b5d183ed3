/*
 * Code-behind for a WPF user control whose only work is loading its XAML layout.
 */
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.AddEditSpares
{
    using System.Windows.Controls;

    public partial class AddEditEntitySparesView : UserControl
    {
        public AddEditEntitySparesView()
        {
            InitializeComponent();
        }
    }
}
