/*
 * WPF user control whose constructor only builds the content defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TaskManager
{
    /// <summary>
    /// Interaction logic for ReassignTaskDialogView.xaml
    /// </summary>
    public partial class ReassignTaskDialogView : UserControl
    {
        public ReassignTaskDialogView()
        {
            // Must run first, because named XAML elements stay null until it returns.
            InitializeComponent();
        }
    }
}
