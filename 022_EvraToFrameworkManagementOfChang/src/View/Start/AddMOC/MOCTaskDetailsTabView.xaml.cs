/*
 * WPF user control code-behind with no logic beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for MOCTaskDetailsTabView.xaml
    /// </summary>
    public partial class MOCTaskDetailsTabView : UserControl
    {
        public MOCTaskDetailsTabView()
        {
            // Builds the markup's element tree, so it must run before any named element is used.
            InitializeComponent();
        }
    }
}
