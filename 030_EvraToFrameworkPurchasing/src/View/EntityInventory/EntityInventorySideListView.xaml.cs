/*
 * Code-behind for a WPF user control whose only logic is its constructor; the layout and any
 * bindings come from the paired XAML markup.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Purchasing.Model;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityInventory
{
    /// <summary>
    /// Interaction logic for EntityInventorySideListView.xaml
    /// </summary>
    public partial class EntityInventorySideListView : UserControl
    {
        public EntityInventorySideListView()
        {
            // Loads the compiled markup into this instance; skipping it leaves the control empty.
            InitializeComponent();
        }
    }
}
