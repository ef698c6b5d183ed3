/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML.
 */
#region Namespaces

using System.Windows.Controls;
#endregion

namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares
{
    /// <summary>
    /// Interaction logic for EntitySparesView.xaml
    /// </summary>
    public partial class EntitySparesView : UserControl
    {
        public EntitySparesView()
        {
            // This runs in the constructor so that named XAML elements exist once construction
            // ends.
            this.InitializeComponent();
        }
    }
}
