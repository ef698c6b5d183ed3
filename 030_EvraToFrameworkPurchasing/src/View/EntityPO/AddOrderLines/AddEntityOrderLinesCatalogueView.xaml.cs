/*
 * Code-behind for a WPF user control that adds no behaviour beyond building its markup-defined
 * content when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows;

namespace EvraTo.Framework.Purchasing.View.EntityPO.AddOrderLines
{
    /// <summary>
    /// Interaction logic for AddEntityOrderLinesCatalogueView.xaml
    /// </summary>
    public partial class AddEntityOrderLinesCatalogueView : UserControl
    {
        public AddEntityOrderLinesCatalogueView()
        {
            // Must run before any named element from the markup is touched, since this call
            // creates those elements.
            InitializeComponent();
        }
    }
}
