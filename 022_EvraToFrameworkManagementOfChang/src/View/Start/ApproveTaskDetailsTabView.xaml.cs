/*
 * Code-behind for a WPF user control whose visual content comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for ApproveTaskDetailsTabView.xaml
    /// </summary>
    public partial class ApproveTaskDetailsTabView : UserControl
    {
        public ApproveTaskDetailsTabView()
        {
            // Creates the XAML-declared elements and connects the named fields to them.
            InitializeComponent();
        }
    }
}
