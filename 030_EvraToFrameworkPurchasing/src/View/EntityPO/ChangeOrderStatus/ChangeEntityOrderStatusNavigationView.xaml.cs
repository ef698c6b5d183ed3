/*
 * Code-behind for a user control whose layout and bindings come from its paired XAML; the class
 * only loads that markup when it is constructed.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ChangeOrderStatus
{
    /// <summary>
    /// Interaction logic for ChangeEntityOrderStatusNavigationView.xaml
    /// </summary>
    public partial class ChangeEntityOrderStatusNavigationView : UserControl
    {
        public ChangeEntityOrderStatusNavigationView()
        {
            InitializeComponent();
        }
    }
}
