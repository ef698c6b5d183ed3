/*
 * A WPF user control whose code-behind holds only the constructor; layout and behaviour come from
 * its XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.Purchasing.View.Start.SubViews
{
    public partial class OrderSDocAndMDNavigationView : UserControl
    {
        public OrderSDocAndMDNavigationView()
        {
            InitializeComponent();
        }
    }
}
