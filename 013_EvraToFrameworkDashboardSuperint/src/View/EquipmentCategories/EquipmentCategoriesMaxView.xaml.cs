/*
 * Code-behind for a WPF user control; its constructor only loads the control's XAML-defined
 * content through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.EquipmentCategories
{
    /// <summary>
    /// Interaction logic for EquipmentCategoriesMaxView.xaml
    /// </summary>
    public partial class EquipmentCategoriesMaxView : UserControl
    {
        public EquipmentCategoriesMaxView()
        {
            InitializeComponent();
        }
    }
}
