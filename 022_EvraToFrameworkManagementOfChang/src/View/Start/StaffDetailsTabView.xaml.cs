/*
 * Code-behind for the staff details tab. The constructor only loads the XAML that supplies the
 * tab's layout and bindings.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.GridView;
using System.Runtime.CompilerServices;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for StaffDetailsTabView.xaml
    /// </summary>
    public partial class StaffDetailsTabView : UserControl
    {
        public StaffDetailsTabView()
        {
            // This creates the markup's elements, so it must come before any use of them.
            InitializeComponent();
        }
    }
}
