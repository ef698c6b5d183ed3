/*
 * Code-behind for a WPF user control whose content, layout and bindings are all declared in its
 * XAML; the class only constructs it.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.AddOrderLines
{
    /// <summary>
    /// Interaction logic for AddEntityOrderLinesNavigationView.xaml
    /// </summary>
    public partial class AddEntityOrderLinesNavigationView : UserControl
    {
        public AddEntityOrderLinesNavigationView()
        {
            // Builds the element tree described by the markup.
            InitializeComponent();
        }
    }
}
