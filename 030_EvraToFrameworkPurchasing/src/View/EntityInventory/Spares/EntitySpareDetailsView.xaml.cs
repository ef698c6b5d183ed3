/*
 * WPF user control code-behind that only loads the content defined in its XAML.
 */
#region Namespaces

using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares
{
    /// <summary>
    /// Interaction logic for EntitySpareDetailsView.xaml
    /// </summary>
    public partial class EntitySpareDetailsView : UserControl
    {
        public EntitySpareDetailsView()
        {
            // This loads the XAML markup; without it the control displays nothing.
            this.InitializeComponent();
        }
    }
}
