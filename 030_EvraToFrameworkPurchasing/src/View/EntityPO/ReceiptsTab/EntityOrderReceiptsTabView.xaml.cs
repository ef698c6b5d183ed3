/*
 * WPF user control with no code-behind logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptsTab;
namespace EvraTo.Framework.Purchasing.View.EntityPO.ReceiptsTab
{
    /// <summary>
    /// Interaction logic for EntityOrderReceiptsTabView.xaml
    /// </summary>
    public partial class EntityOrderReceiptsTabView : UserControl
    {
        public EntityOrderReceiptsTabView()
        {
            // Loads the markup; any code added here should follow this call.
            InitializeComponent();
        }        
    }
}
