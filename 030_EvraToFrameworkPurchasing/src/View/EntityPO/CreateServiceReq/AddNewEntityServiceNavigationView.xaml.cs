/*
 * Code-behind for a WPF user control. Its layout and bindings live in the XAML markup, and the
 * class adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CreateServiceReq
{
    /// <summary>
    /// Interaction logic for AddNewEntityServiceNavigationView.xaml
    /// </summary>
    public partial class AddNewEntityServiceNavigationView : UserControl
    {
        public AddNewEntityServiceNavigationView()
        {
            // Loads the XAML content. Named elements are unset until this call returns.
            InitializeComponent();
        }
    }
}
