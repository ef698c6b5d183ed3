/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EditOrderDetail
{
    /// <summary>
    /// Interaction logic for EditEntityOrderDetailNavigationView.xaml
    /// </summary>
    public partial class EditEntityOrderDetailNavigationView : UserControl
    {
        public EditEntityOrderDetailNavigationView()
        {
            // Builds the content declared in the XAML; skipping it leaves the control empty.
            InitializeComponent();
        }
    }
}
