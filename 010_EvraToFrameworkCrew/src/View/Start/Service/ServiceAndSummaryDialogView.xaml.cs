/*
 * WPF user control code-behind whose only logic is building its XAML-defined content when
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for ServiceAndSummaryDialogView.xaml
    /// </summary>
    public partial class ServiceAndSummaryDialogView : UserControl
    {
        public ServiceAndSummaryDialogView()
        {
            // Loads the compiled XAML for this control; named elements from the markup stay unset
            // until this call returns.
            this.InitializeComponent();
        }
    }
}
