/*
 * WPF user control with no code-behind logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO
{
    /// <summary>
    /// Interaction logic for EntityProcurementNavItemView.xaml
    /// </summary>
    public partial class EntityProcurementNavItemView : UserControl
    {
        public EntityProcurementNavItemView()
        {
            // Named XAML elements stay null until this call.
            InitializeComponent();
        }
    }
}
