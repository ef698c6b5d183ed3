/*
 * Code-behind for a WPF user control that only instantiates the visual content described in its
 * XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Purchasing.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.AddOrderLines
{
    /// <summary>
    /// Interaction logic for AddEntityServiceLineView.xaml
    /// </summary>
    public partial class AddEntityServiceLineView : UserControl
    {
        public AddEntityServiceLineView()
        {
            // Without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
