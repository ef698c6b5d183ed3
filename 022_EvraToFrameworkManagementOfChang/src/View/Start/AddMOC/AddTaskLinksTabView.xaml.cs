/*
 * Code-behind for a WPF user control whose only logic is loading the layout declared in its paired
 * XAML.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    /// <summary>
    /// Interaction logic for AddTaskLinksTabView.xaml
    /// </summary>
    public partial class AddTaskLinksTabView : UserControl
    {
        public AddTaskLinksTabView()
        {
            // Builds the element tree from the paired XAML; without this call the control would
            // show nothing.
            InitializeComponent();
        }
    }
}
