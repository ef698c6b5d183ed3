/*
 * WPF UserControl code-behind with no state or logic; its constructor only loads the XAML layout.
 */
using System.Windows.Controls;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.CompleteTask;

namespace EvraTo.Framework.ManagementOfChange.View.Start.CompleteTask
{
    /// <summary>
    /// Interaction logic for CompleteTaskView.xaml
    /// </summary>
    public partial class CompleteTaskView : UserControl
    {
        public CompleteTaskView()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
            
        }
    }
}
