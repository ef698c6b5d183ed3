/*
 * Code-behind for a WPF user control; the constructor only loads the content declared in the
 * matching XAML, and the class holds no other logic.
 */
using Telerik.Windows.Controls.GridView;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using System.Windows.Markup;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for ApproveTabView.xaml
    /// </summary>
    public partial class ApproveTabView : UserControl
    {
        public ApproveTabView()
        {
            // Named XAML elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
